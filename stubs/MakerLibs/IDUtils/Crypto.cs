// Stands in for IDUtils.MyClass.Crypto, where the code hides one of its own strings (the EDM secret key).
namespace IDUtils.MyClass
{
    public static class Crypto
    {
        /// <summary>
        /// The hidden string is not decoded here and no decoder is written: the input is handed back unchanged
        /// (null stays null). Nothing in a run depends on the result.
        /// </summary>
        public static string SifreyiCozAES(string cipherText, string key)
        {
            return cipherText;
        }
    }
}
