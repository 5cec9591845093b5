// Stand-in for the debug framework's command result, as 002_SdfConsole reads it. Not the real
// framework: see ConsoleCommander.
using System;

namespace Microsoft.Devices.SurfaceDebugFramework.ConsoleShared
{
    public class ConsoleCmdResult
    {
        public bool Success { get; set; }
        public string Content { get; set; }
        public byte[] Raw { get; set; }
        public Exception Error { get; set; }
        public TimeSpan ExecutionTime { get; set; }
    }
}
