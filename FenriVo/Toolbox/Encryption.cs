namespace FenriVo.Toolbox
{
    /// <summary>
    /// The library's triple DES encryption with its own built-in key, for records that encrypt a
    /// few fields of their own.
    /// </summary>
    public class Encryption : FenriVo.Security.Encryption
    {
        public Encryption() : base(TestKey)
        {
        }

        public string StringEncrypt(string input)
        {
            return Encrypt(input);
        }

        public string StringDecrypt(string input)
        {
            return Decrypt(input);
        }
    }
}
