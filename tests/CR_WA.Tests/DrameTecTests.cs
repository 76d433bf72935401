/*
 * Runs DrameTec.exe under mono as a child process in a fresh temp folder for each test, with
 * stdout and stdin redirected. The tests check its console output and the files it leaves: the
 * encrypted size, the verbose dump, the prompts of the keep option, argument errors and a failed
 * decryption. Run reads all output, then waits up to 60 s for the exit; a test that must feed
 * stdin calls Start directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CR_WA.Tests
{
    public class DrameTecTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "drametec_" + Guid.NewGuid().ToString("N"));

        public DrameTecTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        private Process Start(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DrameTec.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = dir, UseShellExecute = false,
                RedirectStandardOutput = true, RedirectStandardInput = true,
            };
            return Process.Start(psi);
        }

        private string Run(params string[] args)
        {
            using (Process p = Start(args))
            {
                // Output is read to the end before waiting, so a full stdout pipe cannot hold the
                // child back from exiting while the test waits on it.
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                return output;
            }
        }

        [Fact]
        public void Encrypt_WritesOneBlockPerStartedChunk()
        {
            File.WriteAllBytes(Path.Combine(dir, "x.bin"), new byte[200]);
            string output = Run("x.bin");
            Assert.Contains("x.sbin\n wrote.", output);
            // 200 bytes: chunks of 117 and 83 bytes, each a 128-byte block of the 1024-bit key.
            Assert.Equal(256, new FileInfo(Path.Combine(dir, "x.sbin")).Length);
        }

        [Fact]
        public void Verbose_DumpsBytes_And_KeepWaitsForEnter()
        {
            File.WriteAllBytes(Path.Combine(dir, "v.bin"), new byte[] { 0xAB, 0xCD });
            Assert.Contains("0000 : AB CD", Run("-v", "v.bin"));

            using (Process p = Start("-k", "v.bin"))
            {
                // The process still running after 3 s shows that -k waits for input. Two newlines
                // are sent, one for each prompt counted below, and closing stdin ends any further
                // input.
                Assert.False(p.WaitForExit(3000));
                p.StandardInput.Write("\n\n");
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(2, output.Split(new[] { "please push enter key." }, StringSplitOptions.None).Length - 1);
            }
        }

        [Fact]
        public void ArgumentErrors_AreReported()
        {
            // Each of the three arguments fails a different check, and all three messages appear,
            // so one bad argument does not stop the others from being reported.
            string output = Run("none.bin", "a.cs", "x.txt");
            Assert.Contains("none.bin is not exists.", output);
            Assert.Contains("File name too short.", output);
            Assert.Contains("It is not target file.", output);
        }

        [Fact]
        public void Decrypt_ReportsTheKeyError()
        {
            // No key is set up for this run, so decrypting y.sbin fails; y.bin is the file the
            // decryption would write, seeded here to show it is left unchanged.
            File.WriteAllBytes(Path.Combine(dir, "y.sbin"), new byte[128]);
            File.WriteAllBytes(Path.Combine(dir, "y.bin"), new byte[] { 1, 2, 3 });
            string output = Run("y.sbin");
            Assert.Contains("Now Decrypting... y.sbin", output);
            Assert.Contains("before set private key or public key.", output);
            // a failed decryption leaves the output that was there
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "y.bin")));
        }
    }
}
