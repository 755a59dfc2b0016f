// Stand-in for AESsvr of the maker's BFDX.Cryptography library (not available): AES (CBC, PKCS7 padding) through System.Security.Cryptography.
using System;
using System.Security.Cryptography;

namespace BFDX.Cryptography
{
    public class AESsvr
    {
        /// <summary>The key: 16, 24 or 32 bytes.</summary>
        public byte[] Key { get; set; }

        /// <summary>The initialisation vector: 16 bytes.</summary>
        public byte[] IV { get; set; }

        /// <summary>The data encrypted under Key and IV, padded to whole blocks.</summary>
        public byte[] Encrypt(byte[] data)
        {
            using (Aes aes = Create())
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }

        /// <summary>The data decrypted under Key and IV, or null where it does not decrypt (wrong key, broken padding, not whole blocks).</summary>
        public byte[] Decrypt(byte[] data)
        {
            try
            {
                using (Aes aes = Create())
                using (ICryptoTransform transform = aes.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                // Mono's answer to data that is not whole blocks.
                return null;
            }
        }

        private Aes Create()
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Key;
            aes.IV = IV;
            return aes;
        }
    }
}
