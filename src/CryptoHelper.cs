namespace secret
{
    using System;
    using System.Security.Cryptography;
    using System.Text;
    public class CryptoHelper
    {
        // Base64 of DES-CBC, PKCS7, key and IV the key's 8 bytes; UTF-8 plain text.
        public static string DecryptDES(string text, string key)
        {
            using (DES des = DES.Create())
            {
                des.Key = des.IV = Encoding.UTF8.GetBytes(key);
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
