using System;
using System.IO;
using Xunit;

namespace Tests
{
    [Collection("stand-in server")]
    public class EKPubSvcTests
    {
        readonly StandInServer server;

        public EKPubSvcTests(StandInServer server)
        {
            this.server = server;
        }

        [Fact]
        public void RecordsEachDeviceWithItsKeyAndSerialNumbers()
        {
            // A new random folder under the temp path keeps these key files apart from those of
            // other runs.
            string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var devices = new[] { (Key: new byte[] { 1, 2, 3, 250 }, Board: "MB0001", Device: "DUT0001"), (Key: new byte[] { 9, 8, 7 }, Board: "MB0002", Device: "DUT0002") };
            foreach (var device in devices)
            {
                string keyFile = Path.Combine(work, device.Device + ".ekpub");
                File.WriteAllBytes(keyFile, device.Key);

                var run = Programs.Run("examples/EKPubExample", "EKPubExample.exe", keyFile, device.Board, device.Device);

                Assert.True(run.ExitCode == 0, run.Output);
            }

            string[] records = File.ReadAllLines(server.RecordsFile);
            foreach (var device in devices)
            {
                Assert.Contains(string.Join("\t", Convert.ToBase64String(device.Key), device.Board, device.Device), records);
            }
        }
    }
}
