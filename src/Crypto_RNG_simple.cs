using System;
using System.Security.Cryptography;

namespace _github_com_prirerel.generate_ecc_keys_with_xml_creator
{
    static class Crypto_RNG_simple
    {
        // A short id from the date and time plus a random part, safe in a file name.
        public static string rnd_id_datetime_simple()
        {
            byte[] rnd_bytes = new byte[4];
            using (RandomNumberGenerator the_rng = RandomNumberGenerator.Create())
            {
                the_rng.GetBytes(rnd_bytes);
            }
            uint rnd_part = BitConverter.ToUInt32(rnd_bytes, 0) % 1000000;
            return DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + rnd_part.ToString("000000");
        }
    }
}
