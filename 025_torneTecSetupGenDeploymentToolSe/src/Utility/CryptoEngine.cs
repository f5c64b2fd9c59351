/*
 * Decrypts a file laid out as an 8-byte header, an 8-byte salt, then AES-256-CBC cipher text, and
 * returns the plain text. Decrypt splits the file. DeriveKeyAndIV turns the built-in passphrase
 * and the salt into a 32-byte key and a 16-byte IV by chaining MD5 digests. DecipherTextUsingAes
 * decrypts the bytes and reads them as text. Any failure is logged and yields null instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
    /// <summary>
    /// Class managing the decryption
    /// </summary>
    public class CryptoEngine
    {
        /// <summary>
        /// Together with each file's salt, this value determines key and IV, so changing it makes
        /// every existing encrypted file undecryptable.
        /// </summary>
        private const string AesPassPhrase = "<AES_PASSPHRASE>";

        #region port from OpenSSL lib (https://stackoverflow.com/a/26022325)
        /// <summary>
        /// Each round hashes the previous digest, then password, then salt, and appends the 16-byte
        /// result. D1 = MD5(pw+salt), D2 = MD5(D1+pw+salt), D3 = MD5(D2+pw+salt). Three rounds
        /// reach 48 bytes: bytes 0 to 31 become the key and 32 to 47 the IV.
        /// </summary>
        private static void DeriveKeyAndIV(string passphrase,  byte[] salt, out byte[] key, out byte[] iv)
        {
            var concatenatedHashes = new List<byte>(48);

            key = new byte[32];
            iv = new byte[16];

            byte[] password = Encoding.UTF8.GetBytes(passphrase);
            byte[] currentHash = Array.Empty<byte>();

            var md5 = MD5.Create();
            bool enoughBytesForKey = false;
            while (!enoughBytesForKey)
            {
                var preHash = new byte[currentHash.Length + password.Length + salt.Length];

                Buffer.BlockCopy(currentHash, 0, preHash, 0, currentHash.Length);
                Buffer.BlockCopy(password, 0, preHash, currentHash.Length, password.Length);
                Buffer.BlockCopy(salt, 0, preHash, currentHash.Length + password.Length, salt.Length);

                currentHash = md5.ComputeHash(preHash);
                concatenatedHashes.AddRange(currentHash);

                if (concatenatedHashes.Count >= 48)
                {
                    enoughBytesForKey = true;
                }
            }

            concatenatedHashes.CopyTo(0, key, 0, 32);
            concatenatedHashes.CopyTo(32, iv, 0, 16);

            // Clear disposes the MD5 instance, which is not wrapped in a using block.
            md5.Clear();
        }

        private static string DecipherTextUsingAes(byte[] cipherText, byte[] key, byte[] iv)
        {
            // Empty arrays are rejected the same way as null, always with ArgumentNullException.
            if (cipherText == null || cipherText.Length == 0)
            {
                throw new ArgumentNullException("cipherText");
            }

            if (key == null || key.Length == 0)
            {
                throw new ArgumentNullException("key");
            }

            if (iv == null || iv.Length == 0)
            {
                throw new ArgumentNullException("iv");
            }

            string? plaintext = null;
            using (var aesAlgorithm = Aes.Create())
            {
                aesAlgorithm.Mode = CipherMode.CBC;
                aesAlgorithm.KeySize = 256;
                aesAlgorithm.BlockSize = 128;
                aesAlgorithm.Key = key;
                aesAlgorithm.IV = iv;
                // With zero padding, no padding check happens on decryption, so a wrong key yields
                // unreadable text instead of a padding exception.
                aesAlgorithm.Padding = PaddingMode.Zeros;

                var decryptor = aesAlgorithm.CreateDecryptor(aesAlgorithm.Key, aesAlgorithm.IV);

                using (var msDecrypt = new MemoryStream(cipherText))
                {
                    using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (var srDecrypt = new StreamReader(csDecrypt))
                        {
                            // StreamReader decodes as UTF-8 unless a byte order mark indicates
                            // another encoding.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }
        #endregion

        /// <summary>
        /// This method decrypts the given file.
        /// </summary>
        /// <param name="encryptedFile">encrypted file</param>
        /// <param name="logger">message logger</param>
        /// <returns>string (must be converted into xml doc)</returns>
        public static string? Decrypt(string encryptedFile, IMessageLogger logger)
        {
            string? plaintext = null;
            try
            {
                // Read the whole file and then close it
                byte[] bytes = File.ReadAllBytes(encryptedFile);

                // The first 8 bytes hold the magic, the next 8 bytes hold the salt
                byte[] salt = new byte[8];
                // A file under 16 bytes throws here or at the allocation below, and the catch
                // turns that into a logged null result.
                Buffer.BlockCopy(bytes, 8, salt, 0, salt.Length);

                // Extract the cipher text following the magic and the salt
                byte[] cipherText = new byte[bytes.Length - salt.Length - 8];
                // The cipher text is everything after the first 16 bytes; for example, a 1040-byte
                // file gives 1024 bytes.
                Buffer.BlockCopy(bytes, salt.Length + 8, cipherText, 0, cipherText.Length);

                // Generate 48 bytes to read key from.
                DeriveKeyAndIV(AesPassPhrase, salt, out byte[] key, out byte[] iv);

                // Decipher content of a file
                plaintext = DecipherTextUsingAes(cipherText, key, iv);
            }
            catch(Exception ex)
            {
                // Every failure ends here, including ArgumentNullException for a file of exactly
                // 16 bytes, which leaves the cipher text empty.
                logger.LogError(ex, string.Format(Resources.DecryptionFailed, encryptedFile));
            }

            return plaintext;
        }
    }
}
