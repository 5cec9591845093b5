using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the solution's built programs the way a user does: each exe under Mono, from its own
    /// bin folder, and the server stand-in under dotnet.
    /// </summary>
    static class Programs
    {
        public static readonly string Root = FindRoot();
        static readonly string Configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;

        static string FindRoot()
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "EmbeddedControllerTools.sln")))
            {
                folder = folder.Parent;
            }
            return folder.FullName;
        }

        public static string Output(string projectFolder, string framework, string file)
        {
            return Path.Combine(Root, projectFolder, "bin", Configuration, framework, file);
        }

        public static Process Start(string fileName, string arguments)
        {
            var start = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            return Process.Start(start);
        }

        /// <summary>Runs an exe under Mono and returns its exit code and what it printed.</summary>
        public static (int ExitCode, string Output) Run(string projectFolder, string exe, params string[] args)
        {
            using (Process process = Start("mono", $"\"{Output(projectFolder, "net48", exe)}\" {string.Join(" ", args)}"))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                Assert.True(process.WaitForExit(120000), $"{exe} did not end");
                return (process.ExitCode, output);
            }
        }
    }

    /// <summary>
    /// The server stand-in, on the port that the App.config files name, recording EK public keys
    /// in a file of its own.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        public readonly string RecordsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
        readonly Process server;

        public StandInServer()
        {
            server = Programs.Start("dotnet", $"\"{Programs.Output("stubs/ServiceStandIn", "net10.0", "ServiceStandIn.dll")}\" 8731 \"{RecordsFile}\"");
            var listening = new ManualResetEventSlim();
            // The first line says that it listens; the end of its output says that it could not.
            server.OutputDataReceived += (sender, line) => listening.Set();
            server.BeginOutputReadLine();
            Assert.True(listening.Wait(60000) && !server.HasExited, "the server stand-in did not start: " + (server.HasExited ? server.StandardError.ReadToEnd() : ""));
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            File.Delete(RecordsFile);
        }
    }

    [CollectionDefinition("stand-in server")]
    public class StandInServerCollection : ICollectionFixture<StandInServer>
    {
    }
}
