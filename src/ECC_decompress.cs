using System;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;

namespace net_prirerel_azim_wallet
{
    static class ECC_decompress
    {
        // "<qx>~<flag>" in hex, flag "2" for an even y and "1" for an odd y; out "QX~<qx>~QY~<qy>".
        public static string decompress_hex_in_hex_out_secp256k1(string qx_flag)
        {
            return hex_out(decompress_point("secp256k1", qx_flag));
        }

        public static string decompress_hex_in_hex_out_nistp256(string qx_flag)
        {
            return hex_out(decompress_point("nistp256", qx_flag));
        }

        // The full public key "<qx_b58>~<qy_b58>" for "secp256k1" and "nistp256" alike.
        public static string decompress_hex_in_b58_out_secp256k1(string qx_flag, string curve_name)
        {
            return b58_out(decompress_point(curve_name, qx_flag));
        }

        // The compressed key in base 58, "<qx_b58>~<flag_b58>", to the full key in base 58.
        public static string decompress_b58_in_b58_out_secp256k1(string qx_flag_b58, string curve_name)
        {
            base58_class my_base58 = new base58_class();
            string[] qx_flag_array = qx_flag_b58.Split(new string[] { "~" }, StringSplitOptions.None);
            string the_qx = ECC_CLASS.hex_64(new BigInteger(my_base58.Decode_out_bint(qx_flag_array[0])));
            string the_flag = my_base58.Decode_out_bint(qx_flag_array[1]);
            return b58_out(decompress_point(curve_name, the_qx + "~" + the_flag));
        }

        static ECPoint decompress_point(string curve_name, string qx_flag)
        {
            string[] qx_flag_array = qx_flag.Split(new string[] { "~" }, StringSplitOptions.None);
            ECDomainParameters the_domain = ECC_CLASS.domain_by_name(curve_name);
            // "2" is the code's flag for an even y, as in the 02 prefix; anything else is odd.
            string the_prefix = "03";
            if (qx_flag_array[1] == "2") { the_prefix = "02"; }
            byte[] point_bytes = Org.BouncyCastle.Utilities.Encoders.Hex.Decode(the_prefix + ECC_CLASS.hex_64(new BigInteger(qx_flag_array[0], 16)));
            return the_domain.Curve.DecodePoint(point_bytes).Normalize();
        }

        static string hex_out(ECPoint the_q)
        {
            return "QX~" + ECC_CLASS.hex_64(the_q.AffineXCoord.ToBigInteger()) + "~QY~" + ECC_CLASS.hex_64(the_q.AffineYCoord.ToBigInteger());
        }

        static string b58_out(ECPoint the_q)
        {
            base58_class my_base58 = new base58_class();
            return my_base58.Encode_in_hex("0" + ECC_CLASS.hex_64(the_q.AffineXCoord.ToBigInteger())) + "~" + my_base58.Encode_in_hex("0" + ECC_CLASS.hex_64(the_q.AffineYCoord.ToBigInteger()));
        }
    }
}
