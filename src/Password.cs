/*
 * Hashes a password by taking the SHA-256 digest of its ASCII bytes and decoding that digest back
 * into a string with ASCII, so equal inputs always give equal strings.
 */
using System.Linq;
using System.Text;

namespace Tabunganku
{
    public class Password
    {
        /// <summary>
        /// Hash Password from User Input
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string HashPassword(string input)
        {
            byte[] entrada = System.Text.Encoding.ASCII.GetBytes(input);
            entrada = new System.Security.Cryptography.SHA256Managed().ComputeHash(entrada);

            string result = System.Text.Encoding.ASCII.GetString(entrada);

            return result;
        }

    }
}
