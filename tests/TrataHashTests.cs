/*
 * Checks the MD5 helpers and the console program: a known input's lowercase hex digest, a
 * verification that matches a hash in either letter case, and a run of the built assembly that is
 * fed input and checked for its output and exit code.
 */
using System.Diagnostics;
using Xunit;

namespace CSharp_MD5 {
    public class TrataHashTests {
        [Fact]
        public void GeraMD5HashDaHexMinusculo() {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", TrataHash.GeraMD5Hash("abc"));
        }

        [Fact]
        public void VerificaMD5HashAceitaSenhaCertaERecusaOutra() {
            // The uppercase digest must still match, so verification ignores hex case.
            Assert.True(TrataHash.VerificaMD5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.False(TrataHash.VerificaMD5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
        }

        [Fact]
        public void ProgramaMostraHashESaiComCodigo1SemVerificar() {
            string dll = typeof(TrataHash).Assembly.Location;
            ProcessStartInfo inicio = new ProcessStartInfo("dotnet", "\"" + dll + "\"") {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process processo = Process.Start(inicio)) {
                processo.StandardInput.WriteLine("abc");
                processo.StandardInput.WriteLine("n");
                // Closing input tells the program nothing more is coming.
                processo.StandardInput.Close();
                // All output is read before WaitForExit so a full pipe can't stall the child.
                string saida = processo.StandardOutput.ReadToEnd();
                processo.WaitForExit();
                Assert.Contains("900150983cd24fb0d6963f7d28e17f72", saida);
                // Answering "n" should end with exit code 1.
                Assert.Equal(1, processo.ExitCode);
            }
        }
    }
}
