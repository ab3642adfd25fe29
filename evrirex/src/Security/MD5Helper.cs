/*
 * Computes MD5 digests of a string's UTF-8 bytes or of a file's contents as 32-character lowercase
 * hex.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Security
{
    /// <summary>
    /// MD5 摘要
    /// </summary>
    public class MD5Helper
    {
        private static string ToHex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        //字符串的 MD5（UTF-8），小写十六进制
        public static string GetMD5(string s)
        {
            using (MD5 md5 = MD5.Create())
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(s)));
        }

        //文件的 MD5，小写十六进制
        public static string GetMD5HashFromFile(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(path))
                return ToHex(md5.ComputeHash(fs));
        }
    }
}
