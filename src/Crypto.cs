/*
 * Encrypts and decrypts UTF-8 text with AES-256-CBC and PKCS7 padding, taking both the key and the
 * IV from one secret string through aes_by_secret and secret_to_size. Each public method builds
 * its own Aes object and transform for the call and disposes them. No state is shared between
 * calls.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace net_prirerel_azim_wallet
{
    static class Crypto
    {
        // AES-256-CBC; key and IV are the secret text cut or padded with "0" to 32 and 16
        // characters. The cipher text is in base 64.
        public static string AES_Encrypt_by_secret_with_custom_padding(string plain_text, string the_secret)
        {
            using (Aes the_aes = aes_by_secret(the_secret))
            using (ICryptoTransform the_encryptor = the_aes.CreateEncryptor())
            {
                byte[] plain_bytes = Encoding.UTF8.GetBytes(plain_text);
                return Convert.ToBase64String(the_encryptor.TransformFinalBlock(plain_bytes, 0, plain_bytes.Length));
            }
        }

        // A wrong secret either throws on the padding or gives text that fails the caller's check.
        public static string AES_Decrypt_by_secret_with_custom_padding(string cipher_text, string the_secret)
        {
            using (Aes the_aes = aes_by_secret(the_secret))
            using (ICryptoTransform the_decryptor = the_aes.CreateDecryptor())
            {
                // FromBase64String throws a FormatException on text that is not valid base 64,
                // before any decryption runs.
                byte[] cipher_bytes = Convert.FromBase64String(cipher_text);
                return Encoding.UTF8.GetString(the_decryptor.TransformFinalBlock(cipher_bytes, 0, cipher_bytes.Length));
            }
        }

        static Aes aes_by_secret(string the_secret)
        {
            Aes the_aes = Aes.Create();
            the_aes.KeySize = 256;
            the_aes.Mode = CipherMode.CBC;
            the_aes.Padding = PaddingMode.PKCS7;
            // The key is the UTF-8 bytes of 32 characters, so it is 32 bytes only when those
            // characters are single-byte in UTF-8. Any other length is rejected by the Key setter.
            the_aes.Key = Encoding.UTF8.GetBytes(secret_to_size(the_secret, 32));
            // The IV comes from the same sized text. For a 64-character hex secret, the key is its
            // first 32 characters and the IV its first 16.
            the_aes.IV = Encoding.UTF8.GetBytes(secret_to_size(the_secret, 16));
            return the_aes;
        }

        static string secret_to_size(string the_secret, int the_len)
        {
            string tmp_str = the_secret;
            while (tmp_str.Length < the_len)
            {
                tmp_str = tmp_str + "0";
            }
            // The secret is padded or cut to the length. For example, "abc" with a length of 16
            // becomes "abc" plus thirteen "0" characters, and a 64-character secret is cut to its
            // first the_len characters.
            return tmp_str.Substring(0, the_len);
        }
    }
}
