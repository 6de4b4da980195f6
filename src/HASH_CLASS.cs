/*
 * Hashes UTF-8 text with SHA256 or MD5 and returns the digest as lowercase hex through the shared
 * to_hex.
 */
using System.Security.Cryptography;
using System.Text;

namespace net_prirerel_azim_wallet
{
    static class HASH_CLASS
    {
        // lowercase hex digest of the UTF-8 text
        public static string HASH_SHA256(string the_text)
        {
            using (SHA256 the_hash = SHA256.Create())
            {
                return to_hex(the_hash.ComputeHash(Encoding.UTF8.GetBytes(the_text)));
            }
        }

        /// <summary>
        /// MD5 gives 32 hex characters, against 64 for SHA256. The trust tests join the two with
        /// "~" to fingerprint a message.
        /// </summary>
        public static string HASH_MD5(string the_text)
        {
            using (MD5 the_hash = MD5.Create())
            {
                return to_hex(the_hash.ComputeHash(Encoding.UTF8.GetBytes(the_text)));
            }
        }

        static string to_hex(byte[] the_bytes)
        {
            StringBuilder hex_str = new StringBuilder(the_bytes.Length * 2);
            for (int i = 0; i < the_bytes.Length; i++)
            {
                // "x2" keeps two digits per byte, so 0x0A becomes "0a" and the length stays fixed.
                hex_str.Append(the_bytes[i].ToString("x2"));
            }
            return hex_str.ToString();
        }
    }
}
