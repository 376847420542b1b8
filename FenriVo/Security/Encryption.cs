using System;
using System.Security.Cryptography;
//
// TripleDES implementation example
//

namespace FenriVo.Security
{
    /// <summary>
    /// encapsulates methods for encrypting and decrypting strings using the .net built in triple DES implementation
    /// </summary>
    public class Encryption
    {
        public static string TestKey = "REPLACE_WITH_24CHAR_KEY!";
        public string Key;

        /// <summary>
        /// constructor takes the tripleDES key as an ASCII string
        /// </summary>
        /// <param name="Key">ASCII key</param>
        public Encryption(string Key)
        {
            this.Key = Key;
        }

        /// <summary>
        /// encrypts an input ASCII UTF8 string, returning the result as a string
        /// </summary>
        /// <param name="input">ASCII UTF8 string</param>
        /// <returns>Base64 encoded encrypted data</returns>
        public string Encrypt(string input)
        {
            if (input == null) return null;
            byte[] plainText = System.Text.Encoding.UTF8.GetBytes(input);
            TripleDESCryptoServiceProvider cryptoTransformer = new TripleDESCryptoServiceProvider();
            cryptoTransformer.Key = System.Text.Encoding.UTF8.GetBytes(Key);
            cryptoTransformer.Mode = CipherMode.ECB;
            cryptoTransformer.Padding = PaddingMode.PKCS7;
            ICryptoTransform encryptor = cryptoTransformer.CreateEncryptor();
            byte[] cipherBytes = encryptor.TransformFinalBlock(plainText, 0, plainText.Length);
            cryptoTransformer.Clear();
            return Convert.ToBase64String(cipherBytes, 0, cipherBytes.Length);
        }

        public string Decrypt(string input)
        {
            if (input == null)
                return null;
            if (input == "")
                input = this.Encrypt("");
            byte[] inputBytes = Convert.FromBase64String(input);
            TripleDESCryptoServiceProvider cryptoTransformer = new TripleDESCryptoServiceProvider();
            cryptoTransformer.Key = System.Text.Encoding.UTF8.GetBytes(Key);
            cryptoTransformer.Mode = CipherMode.ECB;
            cryptoTransformer.Padding = PaddingMode.PKCS7;
            ICryptoTransform decryptor = cryptoTransformer.CreateDecryptor();
            byte[] resultArray = decryptor.TransformFinalBlock(inputBytes, 0, inputBytes.Length);
            cryptoTransformer.Clear();
            return System.Text.Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// generates a new ASCII tripleDES key, which can be used in the constructor
        /// </summary>
        /// <returns>ASCII key string</returns>
        public string NewKey()
        {
            TripleDESCryptoServiceProvider new3des = (TripleDESCryptoServiceProvider)TripleDES.Create();
            byte[] keyBytes = new3des.Key;
            char[] keyChars = new char[keyBytes.Length];
            for (int i = 0; i < keyBytes.Length; i++)
                keyChars[i] = (char)('!' + keyBytes[i] % ('~' - '!' + 1));
            return new string(keyChars);
        }
    }
}
