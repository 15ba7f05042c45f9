/*
 * Hashes a file with MD5 and formats the 16-byte digest as 32 lower-case hex characters, two per
 * byte.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZalreVex
{
    public static class Util
    {
        /// <summary>
        /// The MD5 of a file's bytes, as lower-case hex.
        /// </summary>
        public static string GetMD5(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(path))
            {
                StringBuilder hex = new StringBuilder();
                // The "x2" format pads each byte to two digits, so 0x0A gives "0a", not "a".
                foreach (byte b in md5.ComputeHash(stream))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}
