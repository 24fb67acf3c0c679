/*
 * Hashes text with MD5 into lowercase hex, and verifies text by hashing it again and comparing
 * with a stored hash regardless of letter case.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace CSharp_MD5 {
    public class TrataHash {
        public static string GeraMD5Hash(string texto) {
            using MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Bytes come from Encoding.Default, so hashes match only under the same default
            // encoding.
            byte[] hashMD5 = md5.ComputeHash(Encoding.Default.GetBytes(texto));
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < hashMD5.Length; i++) {
                // x2 writes each byte as two lowercase hex digits, e.g. 10 becomes 0a.
                stringBuilder.Append(hashMD5[i].ToString("x2"));
            }
            return stringBuilder.ToString();
        }

        public static bool VerificaMD5Hash(string texto, string valorHashArmazenado) {
            string valorHashTexto = GeraMD5Hash(texto);
            StringComparer comparator = StringComparer.OrdinalIgnoreCase;
            if (0 == comparator.Compare(valorHashTexto, valorHashArmazenado)) {
                return true;
            } else {
                return false;
            }
        }
    }
}
