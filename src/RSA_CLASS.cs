/*
 * Signs and verifies UTF-8 messages with RSA, SHA256 and PKCS#1 v1.5 padding, taking keys as the
 * framework's RSA XML text. Each call creates and disposes its own RSA object.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace net_prirerel_azim_wallet
{
    static class RSA_CLASS
    {
        // "[A] SHA256_RSA_2048": keys in the framework's RSA XML form, the signature in base 64.
        public static string sign_data_b64(string the_message, string private_key)
        {
            using (RSA the_rsa = RSA.Create())
            {
                // The XML must hold the private parameters. With only a public key, SignData
                // throws, and sign_data_b64 does not catch it.
                the_rsa.FromXmlString(private_key);
                byte[] the_sign = the_rsa.SignData(Encoding.UTF8.GetBytes(the_message), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                return Convert.ToBase64String(the_sign);
            }
        }

        public static bool sign_data_b64_check(string the_message, string sign_b64, string public_key)
        {
            try
            {
                using (RSA the_rsa = RSA.Create())
                {
                    the_rsa.FromXmlString(public_key);
                    return the_rsa.VerifyData(Encoding.UTF8.GetBytes(the_message), Convert.FromBase64String(sign_b64), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception)
            {
                // Bad XML, bad base 64 and a failed verification all end as false here.
                return false;
            }
        }
    }
}
