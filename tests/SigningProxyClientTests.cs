using System.IO;
using System.Security.Cryptography.Pkcs;
using Xunit;

namespace Tests
{
    [Collection("stand-in server")]
    public class SigningProxyClientTests
    {
        const string Folder = "004_SurfaceSigningProxyClient";
        const string Exe = "SurfaceSigningProxyClient.exe";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty folder; the
        /// last test relies on this.
        /// </summary>
        readonly string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        [Fact]
        public void SignsEachFileForTheProduct()
        {
            foreach (var content in new[] { new byte[] { 1, 2, 3 }, new byte[300000] })
            {
                string file = Path.Combine(work, $"fw-hdr{content.Length}.bin");
                File.WriteAllBytes(file, content);

                var run = Programs.Run(Folder, Exe, "Board7", file);

                Assert.Equal(0, run.ExitCode);
                var signed = new SignedCms();
                signed.Decode(File.ReadAllBytes(file + ".p7b"));
                signed.CheckSignature(true);
                Assert.Equal(content, signed.ContentInfo.Content);
                // The subject carries the product name, which shows that Board7 reached the server
                // as szProduct.
                Assert.Equal("CN=Board7", signed.SignerInfos[0].Certificate.Subject);
            }
        }

        [Fact]
        public void NoArgumentsShowsTheUsage()
        {
            var run = Programs.Run(Folder, Exe);

            Assert.Contains("Usage:   SurfaceSigningProxyClient <Product>  <ToBeSignedFile.bin>", run.Output);
            Assert.DoesNotContain("ERROR", run.Output);
        }

        [Fact]
        public void OneArgumentPrintsTheErrorAndUsageAndWritesNothing()
        {
            string file = Path.Combine(work, "image.bin");
            File.WriteAllBytes(file, new byte[] { 1 });

            var run = Programs.Run(Folder, Exe, file);

            Assert.Contains("ERROR: Invalid number of command line arguments.", run.Output);
            Assert.Contains("Usage:", run.Output);
            // The folder holding only the input file shows that no .p7b was written.
            Assert.Equal(new[] { file }, Directory.GetFiles(work));
        }
    }
}
