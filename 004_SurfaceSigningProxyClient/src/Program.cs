/*
 * Command-line tool that sends a file's bytes and a product name to a remote signing service, then
 * saves the returned bytes beside the input file. Main classifies the arguments with
 * ParseCommandLineArgs and then either prints help or calls SignFile. SignFile reads the input
 * with ReadFile, calls Sign on the service client, closes the client and writes the reply with
 * WriteFile. The only shared state is the static flag that controls the loop in SignFile.
 */
using System;
using SurfaceSigningProxyClient.ServiceReference1;
using System.ServiceModel;

namespace SurfaceSigningProxyClient
{
    class Program
    {
        // Input/Output methods
        static byte[] ReadFile(string szFileName)
        {
            // The file is opened read-only, so a missing file throws here. The whole file goes
            // into one array, and Convert.ToInt32 throws OverflowException for a length above
            // int.MaxValue.
            System.IO.FileStream f = new System.IO.FileStream(szFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            byte[] dataToSign = new byte[f.Length];
            f.Read(dataToSign, 0, Convert.ToInt32(f.Length));
            f.Close();
            return dataToSign;
        }
        static void WriteFile(byte[] pData, string szFileName)
        {
            // FileMode.Create replaces any existing file of the same name, so running the tool
            // again overwrites an earlier output.
            System.IO.FileStream f = new System.IO.FileStream(szFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            f.Write(pData, 0, pData.Length);
            f.Close();
        }

        // Command Line Argument Functionality
        enum CommandToRun
        {
            SHOW_USAGE = 0,
            SIGN = 1,
            UNKNOWN = 2,
        }
        static CommandToRun ParseCommandLineArgs(string[] args)
        {
            CommandToRun retVal = CommandToRun.UNKNOWN;

            // check for proper command line args
            foreach (string arg in args)
            {
                // A help flag anywhere in the list wins, and the comparison ignores case:
                // {"file.bin", "-H"} yields SHOW_USAGE even though a file name comes first.
                if (string.Equals(arg, "-h", StringComparison.OrdinalIgnoreCase))            // generic argument check
                {
                    retVal = CommandToRun.SHOW_USAGE;
                    break;
                }
                else if (string.Equals(arg, "/h", StringComparison.OrdinalIgnoreCase))       // windows generic argument check
                {
                    retVal = CommandToRun.SHOW_USAGE;
                    break;
                }
                else if (string.Equals(arg, "/?", StringComparison.OrdinalIgnoreCase))       // windows generic argument check
                {
                    retVal = CommandToRun.SHOW_USAGE;
                    break;
                }
                else if (string.Equals(arg, "-?", StringComparison.OrdinalIgnoreCase))       // generic argument check
                {
                    retVal = CommandToRun.SHOW_USAGE;
                    break;
                }
            }

            // no command line args - tool just clicked with no args... show usage
            if (args.Length == 0)
            {
                retVal = CommandToRun.SHOW_USAGE;
            }

            // Every result other than SHOW_USAGE becomes SIGN, so callers only see SHOW_USAGE or
            // SIGN. The argument count is not checked here but later, in SignFile.
            if (retVal != CommandToRun.SHOW_USAGE)    // checks only make sense to run if usage not printed
            {
                retVal = CommandToRun.SIGN;
            }

            return retVal;
        }
        static void ShowUsage()
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("------------------------------------------------------------------");

            Console.WriteLine("Usage:   SurfaceSigningProxyClient <Product>  <ToBeSignedFile.bin>");
            Console.WriteLine("");
            Console.WriteLine("         <product>            -- Product platform.");
            Console.WriteLine("         <ToBeSignedFile.bin> -- File to sign.");
            Console.WriteLine("");
            Console.WriteLine("");
            Console.WriteLine("         [-h]  -- Show Usage");
            Console.WriteLine("         [/?]  -- Show Usage");
            Console.WriteLine("------------------------------------------------------------------");
            return;
        }
        static void SignFile(string[] args)
        {
            Console.WriteLine("SurfaceSigningProxyClient");

            // The body runs once because fDoOnce is false; the return inside exits early on bad
            // arguments.
            do
            {
                // The client is created before the argument check, which is why the error path
                // below also closes it.
                var client = new SurfaceProxySigningServerClient();

                // Exactly two arguments are needed, product first and file second; {"prod"} prints
                // the error and usage instead of signing.
                if (args.Length != 2)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("ERROR: Invalid number of command line arguments.");
                    ShowUsage();
                    client.Close();
                    return;
                }

                // Read input file into array
                byte[] dataToSign = ReadFile(args[1]);

                // Sign the file
                byte[] signedData = client.Sign(args[0], dataToSign);
                // The client is closed right after the call, before any local file write, so a
                // failing write does not leave the connection open.
                client.Close();

                // Save signed file
                String szFileOut = args[1];
                // The suffix is appended to the full input path: "fw.bin" becomes "fw.bin.p7b" in
                // the same folder.
                szFileOut += ".p7b";
                WriteFile(signedData, szFileOut);

            } while (fDoOnce == true);        
        }

        // Typical entry point
        static void Main(string[] args)
        {
            CommandToRun cmd = ParseCommandLineArgs(args);

            if (cmd == CommandToRun.SHOW_USAGE)
            {
                ShowUsage();
            }
            else
            {
                // Because the parser returns only SHOW_USAGE or SIGN, this branch runs SignFile
                // whenever help was not requested.
                if (cmd == CommandToRun.SIGN)
                {
                    SignFile(args);
                }
            }
        }

        // Private Class Data
        private static bool fDoOnce = false;
    }
}
