using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;

namespace net_prirerel_azim_wallet
{
    static class ECC_Recovery_pubkey
    {
        // The public point d·G as "QX^<qx>^QY^<qy>"; d may carry a leading "0".
        public static string secp_recovery(string d_hex, bool upper_case, bool zero_pad)
        {
            return point_from_d("secp256k1", d_hex, upper_case, zero_pad);
        }

        public static string nistp_recovery(string d_hex, bool upper_case, bool zero_pad)
        {
            return point_from_d("nistp256", d_hex, upper_case, zero_pad);
        }

        static string point_from_d(string curve_name, string d_hex, bool upper_case, bool zero_pad)
        {
            ECDomainParameters the_domain = ECC_CLASS.domain_by_name(curve_name);
            ECPoint the_q = the_domain.G.Multiply(new BigInteger(d_hex, 16)).Normalize();
            string the_qx = the_q.AffineXCoord.ToBigInteger().ToString(16);
            string the_qy = the_q.AffineYCoord.ToBigInteger().ToString(16);
            if (zero_pad)
            {
                the_qx = ECC_CLASS.hex_64(the_q.AffineXCoord.ToBigInteger());
                the_qy = ECC_CLASS.hex_64(the_q.AffineYCoord.ToBigInteger());
            }
            if (upper_case)
            {
                the_qx = the_qx.ToUpper();
                the_qy = the_qy.ToUpper();
            }
            else
            {
                the_qx = the_qx.ToLower();
                the_qy = the_qy.ToLower();
            }
            return "QX^" + the_qx + "^QY^" + the_qy;
        }
    }
}
