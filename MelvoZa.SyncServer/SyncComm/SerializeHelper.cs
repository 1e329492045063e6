using System.Security.Cryptography;
using System.Text;

namespace MelvoZa.SyncComm
{
    public static class SerializeHelper
    {
        /// <summary>
        /// MD5 of the UTF-8 text as 32 upper-case hex digits.
        /// </summary>
        public static string MD5Encrypt32(string text)
        {
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(text ?? ""));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
