// Stand-in for the debug framework's console commander, which 002_SdfConsole drives. Not the real
// framework, and no device is behind it: commands go to a loopback device stand-in that answers the
// payload it was sent for every command id that the controller's CommandId enum defines, and refuses
// every other id.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using SurfaceCommonHeaders;

namespace Microsoft.Devices.SurfaceDebugFramework.ConsoleShared
{
    public class ConsoleCommander
    {
        public bool VerboseOutput { get; private set; }
        public bool MeasureOutput { get; private set; }

        /// <summary>
        /// Runs one command line: [-v] [-m] Controller Command [payload bytes in hex]. A malformed
        /// line throws an ArgumentException that names what is wrong.
        /// </summary>
        public ConsoleCmdResult Execute(string[] args)
        {
            int next = 0;
            for (; next < args.Length && (args[next] == "-v" || args[next] == "-m"); next++)
            {
                if (args[next] == "-v")
                {
                    VerboseOutput = true;
                }
                else
                {
                    MeasureOutput = true;
                }
            }
            if (args.Length - next < 2)
            {
                throw new ArgumentException("Usage: [-v] [-m] <Controller> <Command> [payload bytes in hex]");
            }

            Type controller = typeof(StandardTypes).Assembly.GetTypes()
                .FirstOrDefault(type => !type.IsNested
                    && string.Equals(type.Name, args[next], StringComparison.OrdinalIgnoreCase)
                    && type.GetNestedType("CommandId")?.IsEnum == true);
            if (controller == null)
            {
                throw new ArgumentException($"Unknown controller '{args[next]}'.");
            }
            Type commandIds = controller.GetNestedType("CommandId");
            int command = ParseCommand(commandIds, args[next + 1]);
            byte[] payload = args.Skip(next + 2).Select(ParsePayloadByte).ToArray();

            var result = new ConsoleCmdResult();
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                result.Raw = LoopbackDevice(commandIds, command, payload);
                result.Success = true;
                result.Content = $"{controller.Name}.{Enum.GetName(commandIds, command)} answered {result.Raw.Length} bytes: {BitConverter.ToString(result.Raw).Replace("-", " ")}";
            }
            catch (NotSupportedException e)
            {
                result.Success = false;
                result.Raw = new byte[0];
                result.Error = e;
                result.Content = e.Message;
            }
            result.ExecutionTime = watch.Elapsed;
            return result;
        }

        // The command is a member of the CommandId enum, with or without its CommandId prefix, or a
        // number, decimal or 0x hex.
        static int ParseCommand(Type commandIds, string text)
        {
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
            {
                return number;
            }
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            string name = Enum.GetNames(commandIds).FirstOrDefault(member => member == text || member == "CommandId" + text);
            if (name == null)
            {
                throw new ArgumentException($"Unknown command '{text}' for controller {commandIds.DeclaringType.Name}.");
            }
            return (int)Enum.Parse(commandIds, name);
        }

        static byte ParsePayloadByte(string text)
        {
            if (!byte.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte value))
            {
                throw new ArgumentException($"Payload byte '{text}' is not a hex byte.");
            }
            return value;
        }

        // The device stand-in: answers the payload for a command id that the controller defines.
        static byte[] LoopbackDevice(Type commandIds, int command, byte[] payload)
        {
            if (!Enum.IsDefined(commandIds, command))
            {
                throw new NotSupportedException($"Controller {commandIds.DeclaringType.Name} does not support command {command} (0x{command:X2}).");
            }
            return (byte[])payload.Clone();
        }
    }
}
