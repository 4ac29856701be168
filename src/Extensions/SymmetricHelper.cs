using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Configuration;

namespace EventPlannerModule.Extensions
{
    /// <summary>
    /// Encrypts values kept in the browser's cookies: AES with a random IV, signed with HMAC-SHA256, both keys derived
    /// from the site's machine key, so only this site can read or make them
    /// </summary>
    public static class SymmetricHelper
    {
        /// <summary>
        /// True when the site has its own machine key to derive the keys from
        /// </summary>
        public static bool CanSafelyEncrypt
        {
            get { return MachineKey != null; }
        }

        public static string Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = DeriveKey("encrypt");
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                byte[] data = aes.IV.Concat(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length)).ToArray();
                return HttpServerUtility.UrlTokenEncode(data.Concat(Sign(data)).ToArray());
            }
        }

        /// <summary>
        /// The text Encrypt was given; throws a CryptographicException when the value wasn't made by Encrypt on this site
        /// </summary>
        public static string Decrypt(string cipherText)
        {
            byte[] all = HttpServerUtility.UrlTokenDecode(cipherText) ?? new byte[0];
            if (all.Length < 48) throw new CryptographicException("The value is too short");
            byte[] data = all.Take(all.Length - 32).ToArray();
            if (!Sign(data).SequenceEqual(all.Skip(data.Length))) throw new CryptographicException("The value's signature doesn't match");
            using (var aes = Aes.Create())
            {
                aes.Key = DeriveKey("encrypt");
                aes.IV = data.Take(16).ToArray();
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
            }
        }

        private static byte[] Sign(byte[] data)
        {
            using (var hmac = new HMACSHA256(DeriveKey("sign")))
            {
                return hmac.ComputeHash(data);
            }
        }

        private static byte[] DeriveKey(string purpose)
        {
            if (!CanSafelyEncrypt) throw new InvalidOperationException("The site has no machine key");
            using (var sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(purpose + ":" + MachineKey));
            }
        }

        /// <summary>
        /// The decryption key of the site's machineKey configuration, unless it is generated automatically
        /// </summary>
        private static string MachineKey
        {
            get
            {
                var section = WebConfigurationManager.GetSection("system.web/machineKey") as MachineKeySection;
                var key = section == null ? null : section.DecryptionKey;
                return string.IsNullOrEmpty(key) || key.StartsWith("AutoGenerate", StringComparison.OrdinalIgnoreCase) ? null : key;
            }
        }
    }
}
