/*
 * Encrypts a string with Triple DES, using the MD5 hash of the key string as the key, and returns
 * Base64 text.
 */
using Crestron.SimplSharp.Cryptography;
using System;
using System.Text;

namespace DCGwEoIPProcessor
{
    public class Encryptor
    {
        public string EncryptMD5(string toEncrypt, string key)
        {
            byte[] keyArray;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);

            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, a valid two-key Triple DES key length.
            keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(key));

            hashmd5.Clear();

            var tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // ECB with PKCS7 uses no IV, so the same input and key always give the same output
            // string for EncCheck to compare.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            var cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
    }
}
