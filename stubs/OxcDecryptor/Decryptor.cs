// Stand-in for the outside Masc.OxcDecryptor library, written for this program: an .oxc file is
// AES-256-CBC with the key SHA-256(password) and the IV in its first 16 bytes.
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Masc.OxcDecryptor
{
    public static class Decryptor
    {
        public static Stream Decrypt(string path, string password)
        {
            byte[] data = File.ReadAllBytes(path);
            using (var aes = Aes.Create())
            using (var sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                byte[] iv = new byte[16];
                System.Array.Copy(data, iv, 16);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    return new MemoryStream(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
        }
    }
}
