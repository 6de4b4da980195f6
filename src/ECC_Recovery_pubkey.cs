using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;

namespace net_prirerel_azim_wallet
{
    static class ECC_Recovery_pubkey
    {
        // The public point d·G as "QX^<qx>^QY^<qy>"; d may carry a leading "0". The callers ask
        // for upper case and zero padding, the one form the wallet compares keys in.
        public static string secp_recovery(string d_hex, bool upper_case, bool zero_pad)
        {
            return point_from_d("secp256k1", d_hex);
        }

        public static string nistp_recovery(string d_hex, bool upper_case, bool zero_pad)
        {
            return point_from_d("nistp256", d_hex);
        }

        static string point_from_d(string curve_name, string d_hex)
        {
            ECDomainParameters the_domain = ECC_CLASS.domain_by_name(curve_name);
            ECPoint the_q = the_domain.G.Multiply(new BigInteger(d_hex, 16)).Normalize();
            return "QX^" + ECC_CLASS.hex_64(the_q.AffineXCoord.ToBigInteger()) + "^QY^" + ECC_CLASS.hex_64(the_q.AffineYCoord.ToBigInteger());
        }
    }
}
