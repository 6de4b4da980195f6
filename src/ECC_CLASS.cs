/*
 * Generates, stores, signs with and verifies elliptic-curve keys on secp256k1 or NIST P-256
 * through BouncyCastle. random_key_pairs_sequence builds caret-separated key text.
 * save_key_pairs_in_hex_with_aes256 splits that text by position, writes its numbers in base 58,
 * encrypts the private part with Crypto under a SHA256-derived secret, and writes the result as
 * XML through txt_log. Signing reads the private scalar from base 58. Verifying reads the public
 * point as two base-58 coordinates joined by "~". Both resolve the curve through domain_by_name,
 * which the recovery and decompression classes share along with hex_64.
 */
using System;
using System.Text;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;
using Org.BouncyCastle.Security;

namespace net_prirerel_azim_wallet
{
    static class ECC_CLASS
    {
        // A fresh random key pair as "curvename^<curve>^D^<d>^QX^<qx>^QY^<qy>^".
        public static string random_key_pairs_sequence(string curve_name)
        {
            ECDomainParameters the_domain = domain_by_name(curve_name);
            ECKeyPairGenerator the_generator = new ECKeyPairGenerator();
            // SecureRandom supplies the randomness, and the domain fixes the curve from which d
            // and Q are drawn.
            the_generator.Init(new ECKeyGenerationParameters(the_domain, new SecureRandom()));
            AsymmetricCipherKeyPair the_pair = the_generator.GenerateKeyPair();
            BigInteger the_d = ((ECPrivateKeyParameters)the_pair.Private).D;
            // Normalize turns the point into affine form, so AffineXCoord and AffineYCoord give
            // the real x and y rather than projective values.
            ECPoint the_q = ((ECPublicKeyParameters)the_pair.Public).Q.Normalize();
            // Split on "^", this text puts the curve at index 1, D at 3, QX at 5 and QY at 7.
            // save_key_pairs_in_hex_with_aes256 reads fields by those indexes.
            return "curvename^" + curve_name + "^D^" + hex_64(the_d) + "^QX^" + hex_64(the_q.AffineXCoord.ToBigInteger()) + "^QY^" + hex_64(the_q.AffineYCoord.ToBigInteger()) + "^";
        }

        // Writes <wallet_id>_keys.txt from the "curvename^..^D^..^QX^..^QY^<flag>^" text. The
        // private key and the anonymous id are kept under AES with a key salted by the
        // anonymous id, the SHA256 of the compressed public key in base 58.
        public static void save_key_pairs_in_hex_with_aes256(string wallet_id, string wallet_secret, bool expose_private_key, string the_keys)
        {
            base58_class my_base58 = new base58_class();
            // StringSplitOptions.None keeps empty fields, so the indexes stay fixed. Index 7 here
            // is the y-parity flag of the input text, not a full y.
            string[] keys_array = the_keys.Split(new string[] { "^" }, StringSplitOptions.None);
            string curve_name = keys_array[1];
            string algorithm_id = "";
            if (curve_name == "secp256k1") { algorithm_id = "B"; }
            // Any other curve name leaves algorithm_id empty and is still written.
            if (curve_name == "nistp256") { algorithm_id = "C"; }
            // The leading "0" matters because BigInteger.Parse with AllowHexSpecifier reads a top
            // digit of 8 to F as a sign. "8A" parses as -118, while "08A" parses as 138.
            string prvkey_b58 = my_base58.Encode_in_hex("0" + keys_array[3]);
            // The flag "1" or "2" needs no "0" prefix, since it parses positive. The result is the
            // "<qx_b58>~<flag_b58>" form that decompress_b58_in_b58_out_secp256k1 takes.
            string pubkey_b58 = my_base58.Encode_in_hex("0" + keys_array[5]) + "~" + my_base58.Encode_in_hex(keys_array[7]);
            // The hash covers the base-58 text, not the point bytes, and yields 64 lowercase hex
            // characters.
            string anonymous_id = HASH_CLASS.HASH_SHA256(pubkey_b58);
            // With a wallet_secret of "s" and an anonymous id of h, the secret is SHA256("s~h").
            // Crypto uses its first 32 hex characters as the key and its first 16 as the IV.
            string aes_secret = HASH_CLASS.HASH_SHA256(wallet_secret + "~" + anonymous_id);

            string xml = "";
            xml += "<azim_wallet_keys>" + Environment.NewLine;
            xml += xml_element("algorithm_id", algorithm_id);
            xml += xml_element("public_key_b58", pubkey_b58);
            xml += xml_element("private_key_aes", Crypto.AES_Encrypt_by_secret_with_custom_padding(prvkey_b58, aes_secret));
            xml += xml_element("anonymous_id_aes", Crypto.AES_Encrypt_by_secret_with_custom_padding(anonymous_id, aes_secret));
            if (expose_private_key)
            {
                // The wallet secret is written exactly as the caller passed it, outside the AES
                // layer.
                xml += xml_element("wallet_secret", wallet_secret);
            }
            xml += "</azim_wallet_keys>" + Environment.NewLine;

            txt_log my_log = new txt_log();
            // log_it_over replaces any file of that name under Program.my_app_path.
            my_log.log_it_over(xml, wallet_id + "_keys.txt");
        }

        // ECDSA over SHA256 of the message; the signature in base 64 (DER).
        public static string sign_data_b58param_b64ret(string the_message, string prvkey_b58, string pubkey_b58, string curve_name)
        {
            base58_class my_base58 = new base58_class();
            // Decode_out_bint returns decimal text, which the string constructor reads in base 10.
            BigInteger the_d = new BigInteger(my_base58.Decode_out_bint(prvkey_b58));
            ISigner the_signer = SignerUtilities.GetSigner("SHA-256withECDSA");
            the_signer.Init(true, new ECPrivateKeyParameters(the_d, domain_by_name(curve_name)));
            byte[] msg_bytes = Encoding.UTF8.GetBytes(the_message);
            the_signer.BlockUpdate(msg_bytes, 0, msg_bytes.Length);
            return Convert.ToBase64String(the_signer.GenerateSignature());
        }

        // True only when the signature verifies with the full public key "<qx_b58>~<qy_b58>";
        // false for anything that isn't a signature.
        public static bool sign_data_b58param_b64ret_check(string the_message, string sign_b64, string pubkey_b58, string curve_name)
        {
            try
            {
                base58_class my_base58 = new base58_class();
                // A key without a "~" makes pubkey_array[1] throw. The catch below turns that into
                // false.
                string[] pubkey_array = pubkey_b58.Split(new string[] { "~" }, StringSplitOptions.None);
                ECDomainParameters the_domain = domain_by_name(curve_name);
                BigInteger the_qx = new BigInteger(my_base58.Decode_out_bint(pubkey_array[0]));
                BigInteger the_qy = new BigInteger(my_base58.Decode_out_bint(pubkey_array[1]));
                // ValidatePoint throws when (x, y) is not on the curve, so an off-curve key yields
                // false rather than a check against a bogus point.
                ECPoint the_q = the_domain.Curve.ValidatePoint(the_qx, the_qy);
                ISigner the_signer = SignerUtilities.GetSigner("SHA-256withECDSA");
                the_signer.Init(false, new ECPublicKeyParameters(the_q, the_domain));
                byte[] msg_bytes = Encoding.UTF8.GetBytes(the_message);
                the_signer.BlockUpdate(msg_bytes, 0, msg_bytes.Length);
                return the_signer.VerifySignature(Convert.FromBase64String(sign_b64));
            }
            catch (Exception)
            {
                // Parse, decode, curve and signature-format failures all return false. A caller
                // sees the same result for malformed input and for a wrong signature.
                return false;
            }
        }

        // "secp256k1" or "nistp256", the curve names the wallet uses.
        internal static ECDomainParameters domain_by_name(string curve_name)
        {
            string bc_name = curve_name;
            // BouncyCastle names P-256 "secp256r1". "secp256k1" passes through unchanged.
            if (curve_name == "nistp256") { bc_name = "secp256r1"; }
            X9ECParameters the_curve = ECNamedCurveTable.GetByName(bc_name);
            // GetByName returns null for a name it does not know.
            if (the_curve == null) { throw new ArgumentException("Unknown curve: " + curve_name); }
            return new ECDomainParameters(the_curve);
        }

        // 64 uppercase hex digits, zero-padded.
        internal static string hex_64(BigInteger the_number)
        {
            // ToString(16) drops leading zeros, so 0xABC becomes "ABC" and is padded to 61 zeros
            // followed by "ABC". A value longer than 64 digits is returned as it is.
            string hex_str = the_number.ToString(16).ToUpper();
            while (hex_str.Length < 64)
            {
                hex_str = "0" + hex_str;
            }
            return hex_str;
        }

        static string xml_element(string tag_name, string the_value)
        {
            // The tag, the value and the closing tag each sit on their own line. That is why the
            // tests look for the tag, then Environment.NewLine, then the value.
            return "<" + tag_name + ">" + Environment.NewLine + the_value + Environment.NewLine + "</" + tag_name + ">" + Environment.NewLine;
        }
    }
}
