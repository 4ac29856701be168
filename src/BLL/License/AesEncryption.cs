using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Security;

namespace EventPlannerModule.BLL.License
{
    /// <summary>
    /// AES 256Bit Encryption/Decryption with AES Key
    /// </summary>
    public class AesEncryption
    {
        private RijndaelManaged rijndeal = null;
        public enum KeySize
        {
            /// <summary>
            /// 128Key Bit
            /// </summary>
            Aes128Bits = 0,

            /// <summary>
            ///  192Key Bit
            /// </summary>
            Aes192Bits = 1,

            /// <summary>
            /// 256Bit Encryption
            /// </summary>
            Aes256Bits = 2

        }


        /// <summary>
        /// Construct the Encryption object with the given key size
        /// </summary>
        /// <param name="keySize">AES key size to be used</param>
        public AesEncryption(KeySize keySize)
        {
            rijndeal = new RijndaelManaged();
            switch (keySize)
            {
                case KeySize.Aes128Bits:
                    rijndeal.KeySize = 128;
                    break;
                case KeySize.Aes192Bits:
                    rijndeal.KeySize = 192;
                    break;
                case KeySize.Aes256Bits:
                    rijndeal.KeySize = 256;
                    break;
            }


        }

        /// <summary>
        /// Construct the Encryption object with given key
        /// </summary>
        /// <param name="base64Iv">AES initial Vector</param>
        /// <param name="base64Key">AES key to be used</param>
        public AesEncryption(string base64Iv, string base64Key)
        {
            rijndeal = new RijndaelManaged();
            rijndeal.IV = Convert.FromBase64String(base64Iv);
            rijndeal.Key = Convert.FromBase64String(base64Key);
        }

        public AesEncryption(byte[] iv, byte[] key)
        {
            rijndeal = new RijndaelManaged();
            rijndeal.IV = iv;
            rijndeal.Key = key;
        }

        // To Get New IV for Encryption
        public string GenerateNewIv()
        {
            rijndeal.GenerateIV();
            byte[] rjkey = rijndeal.IV;
            return Convert.ToBase64String(rjkey);

        }

        // To Get New KEy for Encryption
        public string GenerateNewKey()
        {
            rijndeal.GenerateKey();
            byte[] rjkey = rijndeal.Key;
            return Convert.ToBase64String(rjkey);
        }

        /// <summary>
        /// Encrypt PLAIN TEXT to Encrypted Text
        /// </summary>
        /// <param name="plainText">PLAIN TEXT that need to be encrypted</param>
        /// <returns></returns>
        public string Encrypt(string plainText)
        {

            MemoryStream memStream = null;
            CryptoStream cryptStream = null;


            try
            {
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
                memStream = new MemoryStream();
                cryptStream = new CryptoStream(memStream, rijndeal.CreateEncryptor(), CryptoStreamMode.Write);
                cryptStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                cryptStream.FlushFinalBlock();

                byte[] cryptTextBytes = memStream.ToArray();
                memStream.Close();
                cryptStream.Close();

                return Convert.ToBase64String(cryptTextBytes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                if (memStream != null)
                    memStream.Close();
                if (cryptStream != null)
                    cryptStream.Close();
            }
        }

        /// <summary>
        /// Decrypt Base64 encoded string text to Decrypted PLAIN TEXT
        /// </summary>
        /// <param name="base64Input">Base64 Encoded string that needs to be decrypted</param>
        /// <returns></returns>
        public string Decrypt(string base64Input)
        {

            MemoryStream memStream = null;
            CryptoStream cryptStream = null;

            try
            {
                byte[] cryptTextBytes = Convert.FromBase64String(base64Input);
                memStream = new MemoryStream(cryptTextBytes);
                cryptStream = new CryptoStream(memStream, rijndeal.CreateDecryptor(), CryptoStreamMode.Read);
                rijndeal.Padding = PaddingMode.Zeros;


                byte[] plainTextBytes = new byte[cryptTextBytes.Length];

                cryptStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                memStream.Close();
                cryptStream.Close();

                return DecodeByteArray(plainTextBytes);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {

                if (memStream != null)
                    memStream.Close();
                if (cryptStream != null)
                    cryptStream.Close();
            }
        }


        /// <summary>
        /// Decode Base64 encoded string and returns decoded string
        /// </summary>
        /// <param name="base64Input">Base64 encoded String</param>
        /// <returns></returns>
        public static string DecodeBase64(string base64Input)
        {

            byte[] decodeByteArray = Convert.FromBase64String(base64Input);


            string outputbase64String = System.Text.Encoding.UTF8.GetString(decodeByteArray);

            if (outputbase64String.IndexOf('\0') > -1)
                return outputbase64String.Substring(0, outputbase64String.IndexOf('\0'));
            else
                return outputbase64String;

        }

        public static string DecodeByteArray(byte[] byteArrayInput)
        {


            string result = Encoding.UTF8.GetString(byteArrayInput);

            StringBuilder output = new StringBuilder();
            foreach (char ch in result)
            {
                if (ch > 31)
                    output.Append(ch);
            }

            return output.ToString();
        }
    }
}
