/*
 * Encrypts and decrypts strings with TripleDES under a key given as text, turning UTF-8 text into
 * Base64 and back. Both directions build a fresh provider with the same key, ECB mode and PKCS7
 * padding, so a string decrypts only with an instance that holds the same key text. A null input
 * returns null in both directions.
 */
using System;
using System.Text;
using System.Security.Cryptography;

internal sealed class TripleDesCipher
{
    private readonly string _key;

    internal TripleDesCipher(string Key)
    {
        _key = Key;
    }

    internal string Encrypt(string input)
    {
        if (input == null) return null;
        // Get the bytes of the string
        var bytesToBeEncrypted = Encoding.UTF8.GetBytes(input);

        var algorithm = new TripleDESCryptoServiceProvider();
        // The UTF-8 bytes of the key text become the key, so the text must encode to a length
        // TripleDES accepts, 16 or 24 bytes, or setting Key throws.
        algorithm.Key = Encoding.UTF8.GetBytes(_key);
        algorithm.Mode = CipherMode.ECB;
        algorithm.Padding = PaddingMode.PKCS7;

        var encryptedBytes = algorithm.CreateEncryptor().TransformFinalBlock(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);

        // Clear releases the provider's key material once the transform is done.
        algorithm.Clear();

        return Convert.ToBase64String(encryptedBytes, 0, encryptedBytes.Length);
    }

    internal string Decrypt(string input)
    {
        if (input == null) return null;
        // An empty input is replaced by the encryption of "", so decrypting "" returns "" instead
        // of working on zero bytes.
        if(input == string.Empty) input = Encrypt("");

        var bytesToBeDecrypted = Convert.FromBase64String(input);

        var algorithm = new TripleDESCryptoServiceProvider();
        algorithm.Key = Encoding.UTF8.GetBytes(_key);
        algorithm.Mode = CipherMode.ECB;
        algorithm.Padding = PaddingMode.PKCS7;

        var decryptedBytes = algorithm.CreateDecryptor().TransformFinalBlock(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
        algorithm.Clear();

        return Encoding.UTF8.GetString(decryptedBytes);
    }

    internal string GenerateKey()
    {
        var s = new TripleDESCryptoServiceProvider();
        return Encoding.ASCII.GetString(s.Key);

    }
}
