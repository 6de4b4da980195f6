using System.Globalization;
using System.Numerics;

namespace net_prirerel_azim_wallet
{
    class base58_class
    {
        const string b58_alphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";

        // The number the hex text stands for, written in base 58. Callers prefix "0" so the
        // number is read as positive.
        public string Encode_in_hex(string hex_str)
        {
            BigInteger the_number = BigInteger.Parse(hex_str, NumberStyles.AllowHexSpecifier);
            if (the_number.IsZero) { return b58_alphabet.Substring(0, 1); }
            string b58_str = "";
            while (the_number > 0)
            {
                int the_digit = (int)(the_number % 58);
                b58_str = b58_alphabet[the_digit] + b58_str;
                the_number = the_number / 58;
            }
            return b58_str;
        }

        // The number back, as a decimal BigInteger string.
        public string Decode_out_bint(string b58_str)
        {
            BigInteger the_number = BigInteger.Zero;
            for (int i = 0; i < b58_str.Length; i++)
            {
                int the_digit = b58_alphabet.IndexOf(b58_str[i]);
                if (the_digit < 0) { throw new System.FormatException("Invalid base 58 character: " + b58_str[i]); }
                the_number = the_number * 58 + the_digit;
            }
            return the_number.ToString();
        }
    }
}
