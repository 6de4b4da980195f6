/*
 * Checks the hex private key in Program.keys_prvkey_d on the curve picked by rb_sign_b or
 * rb_sign_c before it may be saved. The curve's recovery helper turns D into X and Y, which are
 * reduced to X plus a Y parity digit and then decompressed again, and both results are logged side
 * by side unless process output is hidden. Only keys_qc decides the outcome: a pass fills
 * txt_keys_d_generate and enables btn_keys_continue, and a failure clears the public key fields
 * and that text.
 */
using System;
using System.Numerics;
using System.Windows.Forms;

namespace net_prirerel_azim_wallet
{
    public partial class Form1 : Form
    {
        private void btn_keys_validate_Click(object sender, EventArgs e)
        {
            //RND keys validation
            //---------------------------------------------------------------------------
            string algoritm_id = "";
            // D is the eight txt_keys_d_n boxes joined in order, rebuilt by
            // rnd_txt_keys_d_2_private_key in Form1.try.cs.
            string d_data = Program.keys_prvkey_d;
            string my_delimeter = "^";
            string[] my_delimeter_array = new string[] { my_delimeter };
            //
            string rx = "";
            string ry = "";
            //
            string d_data_ori = d_data;
            //
            string my_first_byte = "89ABCDEF";
            //
            string my_d_first_byte = d_data_ori.Substring(0, 1);
            int my_d_first_byte2 = my_first_byte.IndexOf(my_d_first_byte.ToUpper());
            // With NumberStyles.AllowHexSpecifier, BigInteger reads a leading hex digit of 8 to F
            // as a sign, so such a value gets a "0" prefix: "A1..." becomes "0A1...". Only the
            // recovery call sees this copy; the log, keys_qc and the stored text keep d_data as
            // typed.
            if (my_d_first_byte2 >= 0) { d_data_ori = "0" + d_data_ori; }
            //
            //RND several methods of signature
            if (rb_sign_a.Checked) { }
            if (rb_sign_b.Checked)
            {
                algoritm_id = "secp256k1";
                string rnd_recovery_qc = ECC_Recovery_pubkey.secp_recovery(d_data_ori, true, true);
                // Elements 1 and 3 of the "^"-separated result are taken as X and Y. If neither
                // curve option is checked, rx and ry stay empty and the parse of ry below throws.
                string[] qc_array = rnd_recovery_qc.Split(my_delimeter_array, StringSplitOptions.None);
                rx = qc_array[1];
                ry = qc_array[3];
            }
            if (rb_sign_c.Checked)
            {
                algoritm_id = "nistp256";
                string rnd_recovery_qc = ECC_Recovery_pubkey.nistp_recovery(d_data_ori, true, true);
                string[] qc_array = rnd_recovery_qc.Split(my_delimeter_array, StringSplitOptions.None);
                rx = qc_array[1];
                ry = qc_array[3];
            }
            //
            string my_gen_qx_qy = rx + "~";
            //
            string qy2 = "";
            // Even if a top digit of 8 to F makes this parse negative, the value only shifts by a
            // power of 16, so IsEven still matches the unsigned Y.
            BigInteger number = BigInteger.Parse(ry, System.Globalization.NumberStyles.AllowHexSpecifier);

            if (number.IsEven)
            {
                // An even Y is written as "2" and an odd Y as "1", which gives a compressed text
                // such as "X~2".
                qy2 = "2";
            }
            else
            {
                qy2 = "1";
            }
            my_gen_qx_qy = my_gen_qx_qy + qy2;
            //
            string rnd_decompress_qx = "";
            string rnd_decompress_qy = "";
            string rx_qy_merged = "";
            //
            if (rb_sign_a.Checked) { }
            if (rb_sign_b.Checked)
            {
                // The decompressor takes the "X~parity" text and returns a "~"-separated result;
                // elements 1 and 3 are read as the rebuilt X and Y.
                rx_qy_merged = ECC_decompress.decompress_hex_in_hex_out_secp256k1(my_gen_qx_qy);
                string[] x_qy1 = new String[] { "~" };
                string[] a_array1 = rx_qy_merged.Split(x_qy1, StringSplitOptions.None);
                rnd_decompress_qx = a_array1[1];
                rnd_decompress_qy = a_array1[3];
            }
            if (rb_sign_c.Checked)
            {
                rx_qy_merged = ECC_decompress.decompress_hex_in_hex_out_nistp256(my_gen_qx_qy);
                string[] x_qy2 = new String[] { "~" };
                string[] a_array2 = rx_qy_merged.Split(x_qy2, StringSplitOptions.None);
                rnd_decompress_qx = a_array2[1];
                rnd_decompress_qy = a_array2[3];
            }
            //
            //
            if (chk_keys_hide_process.Checked == false)
            {
                ui_monitor(2, "algorithm: ECC-" + algoritm_id);
                ui_monitor(1, "private_key [D], public_key [Q~]: ");
                ui_monitor(1, d_data);
                ui_monitor(1, my_gen_qx_qy);
            }
            //
            if (chk_keys_hide_process.Checked == false)
            {
                ui_monitor(2, "public_key [QX, recovery, decompress]: ");
                ui_monitor(1, rx);
                ui_monitor(1, rnd_decompress_qx);
                // The passed lines print only on a match. A mismatch prints nothing more and does
                // not change the keys_qc verdict below.
                if (rnd_decompress_qx == rx)
                {
                    ui_monitor(1, "QX, __recovery: qc_passed");
                    ui_monitor(1, "QX, decompress: qc_passed");
                }
            }
            //
            if (chk_keys_hide_process.Checked == false)
            {
                ui_monitor(2, "public_key [QY, recovery, decompress]: ");
                ui_monitor(1, ry);
                ui_monitor(1, rnd_decompress_qy);
                if (rnd_decompress_qy == ry)
                {
                    ui_monitor(1, "QY, __recovery: qc_passed");
                    ui_monitor(1, "Qy, decompress: qc_passed");
                }
            }
            //
            //RND-keys-STEP-3: generated keys Q.C. before forfilling
            //---------------------------------------------------------------------------
            if (keys_qc(algoritm_id, "hex", d_data, my_gen_qx_qy) == true)
            {
                Program.keys_pubkey_qx = rnd_decompress_qx;
                // QY stores only the parity digit "1" or "2". btn_wallet_keys_expose_Click in
                // Form1.b.cs later writes the full Y under the same QY label.
                Program.keys_pubkey_qy = qy2;
                // Setting this text raises txt_keys_d_generate_TextChanged, which enables save and
                // disables load.
                txt_keys_d_generate.Text = "curvename^" + algoritm_id + "^D^" + Program.keys_prvkey_d + "^QX^" + Program.keys_pubkey_qx + "^QY^" + Program.keys_pubkey_qy + "^";
                //
                lbl_keys_qc_msg.Text = "Passed..";
                lbl_keys_qc_msg.ForeColor = System.Drawing.Color.Green;
                btn_keys_continue.Enabled = true;
                //
                ui_monitor(1, "Keys QC: Passed..");
            }
            else
            {
                Program.keys_pubkey_qx = "";
                Program.keys_pubkey_qy = "";
                // Emptying it disables save through the same handler.
                txt_keys_d_generate.Text = "";
                //
                lbl_keys_qc_msg.Text = "Failed!";
                lbl_keys_qc_msg.ForeColor = System.Drawing.Color.Red;
                btn_keys_continue.Enabled = false;
                //
                ui_monitor(1, "Keys QC: failed!");
            }
        }
    }
}
