/*
 * Runs a ConsoleCommander on the command-line arguments and prints the command's content, adding
 * raw bytes and elapsed time when the commander's flags ask for them. The outcome becomes the exit
 * code: 0 on success, 1 on a failed result or any thrown exception. Verbose mode prints the full
 * exception text instead of only its message.
 */
using System;
using System.Linq;

using SDF = Microsoft.Devices.SurfaceDebugFramework.ConsoleShared;
namespace SdfConsole {
    class Program    {
        static int Main(string[] args) {
            SDF.ConsoleCommander commander = new SDF.ConsoleCommander();
            try {
                SDF.ConsoleCmdResult result = commander.Execute(args);
                int code = 0;

                if (result.Success) {
                    if (commander.VerboseOutput) {
                        Console.WriteLine("Success! Content:");
                    }
                    Console.WriteLine(result.Content);
                    if (commander.VerboseOutput
                        && result.Raw != null
                        && result.Raw.Length > 0) {
                        // Raw bytes print as comma-joined decimal numbers, so {1,255} gives "Raw:
                        // 1,255".
                        Console.WriteLine("Raw: "+string.Join(",",result.Raw));
                    }
                } else {
                    code = 1;
                    // A null Raw is swapped for an empty array, so this failure line still prints.
                    Console.WriteLine(
                        $"Fail! Content:{Environment.NewLine}{result.Content}{Environment.NewLine}Raw: {string.Join(",",result.Raw ?? Array.Empty<byte>())}{Environment.NewLine}Error: {(commander.VerboseOutput ? result.Error?.ToString() : result.Error?.Message)}");
                }

                if (commander.MeasureOutput) {
                    Console.WriteLine($" -- Elapsed: {result.ExecutionTime} --");
                }
                return code;
            } catch (Exception e) {
                // The commander is built outside the try, so its VerboseOutput flag can still
                // choose how much error detail to show here.
                string errorContent = commander.VerboseOutput ? e.ToString() : e.Message;
                Console.WriteLine("Fail! Error: "+errorContent);
                return 1;
            }
        }
    }
}
