/*
 * Decrypts Base64 DES ciphertext with a fixed key and IV and returns the UTF-8 text. Blank input
 * or any failure, such as bad Base64 or padding, gives "".
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Security
{
    /// <summary>
    /// DES 解密（本地保存的客显正则）
    /// </summary>
    public class DESHelper
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("evrirex8");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("evrirex8");

        //空或不是密文时返回 ""
        public static string Decrypt(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return "";
            try
            {
                byte[] data = Convert.FromBase64String(s);
                using (DES des = DES.Create())
                using (MemoryStream ms = new MemoryStream())
                {
                    // The CryptoStream is disposed before ms is read, because disposal writes the
                    // final block and strips the padding.
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                        cs.Write(data, 0, data.Length);
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch
            {
                return "";
            }
        }
    }
}
