/*
 * Hashes text as UTF-8 with MD5 and returns the 16-byte digest as 32 lowercase hex characters, one
 * x2 pair per byte, so byte 10 becomes 0a.
 */
using System.Security.Cryptography;
using System.Text;

namespace AccStore
{
    public static class SecureIt
    {
        public static string MD5String(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
