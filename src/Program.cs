/*
 * Reads a password from the console and prints its MD5 hash. If the user answers S or s, it reads
 * the password again and reports whether that hash matches the first one.
 */
using System;

namespace CSharp_MD5 {
    class Program {
        static void Main(string[] args) {
            Console.WriteLine("Informe a Senha: ");
            string senhaUsuario = Console.ReadLine() ?? "";

            string hashSenha = TrataHash.GeraMD5Hash(senhaUsuario);

            Console.WriteLine("O Hash gerado para a senha é : " + hashSenha);

            Console.WriteLine("\nDeseja verificar o hash da senha ? Pression 'S' para verificar.");
            string linhaResposta = Console.ReadLine();
            // An empty line or end of input becomes a space, so the code never indexes an empty
            // string and takes the exit branch.
            char resposta = string.IsNullOrEmpty(linhaResposta) ? ' ' : linhaResposta[0];
            if (resposta == 'S' || resposta == 's') {
                Console.WriteLine("\nInforme novamente a senha: ");
                string senhaUsuario2 = Console.ReadLine() ?? "";
                bool verificaSenha = TrataHash.VerificaMD5Hash(senhaUsuario2, hashSenha);
                Console.WriteLine("--------------------");
                if (verificaSenha) {
                    Console.WriteLine("\nO valor do HASH Confere...");
                } else {
                    Console.WriteLine("\nO valor do HASH não Confere ");
                }
                Console.WriteLine("--------------------");
                // Waits for a key so the result stays visible before Main returns.
                Console.ReadKey();
            } else {
                // Any answer other than S or s ends the process with exit code 1.
                Environment.Exit(1);
            }
        }
    }
}
