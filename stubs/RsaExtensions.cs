// Stand-in for Z.ExtensionMethods' RSA string extensions: real RSA with a key kept in a named key container.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    public static class RsaExtensions
    {
        // An empty name would make a new key each time, so it falls back to one fixed container.
        private static RSACryptoServiceProvider Provider(string key)
        {
            var parameters = new CspParameters { KeyContainerName = string.IsNullOrEmpty(key) ? "DefaultRsaKey" : key };
            return new RSACryptoServiceProvider(parameters) { PersistKeyInCsp = true };
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Provider(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Provider(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }
    }
}
