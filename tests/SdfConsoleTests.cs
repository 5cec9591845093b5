using Xunit;

namespace Tests
{
    public class SdfConsoleTests
    {
        static (int ExitCode, string Output) SdfConsole(params string[] args)
        {
            return Programs.Run("002_SdfConsole", "SdfConsole.exe", args);
        }

        [Fact]
        public void DefinedCommandAnswersItsPayloadVerbosely()
        {
            var run = SdfConsole("-v", "System", "GetBoardId", "21", "43", "FF");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(new[] { "Success! Content:", "System.CommandIdGetBoardId answered 3 bytes: 21 43 FF", "Raw: 33,67,255" }, run.Output.TrimEnd().Split('\n'));
        }

        [Fact]
        public void UndefinedCommandNumberFails()
        {
            // Controller names match without regard to case; 85 parses as decimal and is not a
            // defined id, so the loopback refuses it.
            var run = SdfConsole("system", "85");

            Assert.Equal(1, run.ExitCode);
            Assert.StartsWith("Fail! Content:\nController System does not support command 85", run.Output);
            Assert.Contains("\nRaw: \nError: Controller System does not support command 85", run.Output);
        }

        [Fact]
        public void UnknownControllerFails()
        {
            var run = SdfConsole("NoSuchController", "1");

            Assert.Equal(1, run.ExitCode);
            Assert.StartsWith("Fail! Error: Unknown controller 'NoSuchController'", run.Output);
        }

        [Fact]
        public void MeasureOutputPrintsTheElapsedTime()
        {
            var run = SdfConsole("-m", "Kip", "0x35", "01");

            Assert.Equal(0, run.ExitCode);
            Assert.Matches(@"^Kip\.CommandIdToggleLidState answered 1 bytes: 01\n -- Elapsed: \d\d:\d\d:\d\d\.\d+ --\n$", run.Output);
        }
    }
}
