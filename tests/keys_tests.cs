/*
 * Drives the wallet form through xUnit to check key generation on both curves, the bitwise edits
 * of the private key's eight 32-bit pieces, and saving and loading a key file. The wallet_ui
 * helpers open the form, click controls by name and read their text. The assertions also check
 * Program's static fields. The save test reopens forms on the same Program.my_app_path, so the key
 * file written first is the one the later refusal and load steps find.
 */
using System;
using System.IO;
using System.Numerics;
using System.Windows.Forms;
using net_prirerel_azim_wallet;
using Xunit;
using static wallet_tests.wallet_ui;

namespace wallet_tests
{
    public class keys_tests
    {
        /// <summary>
        /// Joins txt_keys_d_1 to txt_keys_d_8 in order. With 8 hex digits each, this makes the
        /// 64-digit d.
        /// </summary>
        static string pieces(Form1 the_form)
        {
            string the_d = "";
            for (int i = 1; i <= 8; i++) { the_d += ctl<TextBox>(the_form, "txt_keys_d_" + i).Text; }
            return the_d;
        }

        static uint piece(Form1 the_form, int the_index)
        {
            // Reads one piece as base-16 text. Non-hex text makes Convert throw.
            return Convert.ToUInt32(ctl<TextBox>(the_form, "txt_keys_d_" + the_index).Text, 16);
        }

        [Theory]
        [InlineData("rb_sign_b", "secp256k1")]
        [InlineData("rb_sign_c", "nistp256")]
        public void generate_and_validate_keys_on_each_curve(string curve_button, string curve_name)
        {
            Form1 the_form = open_form();
            click(the_form, "btn_wallet_need");
            ctl<RadioButton>(the_form, curve_button).Checked = true;
            click(the_form, "btn_keys_generate");
            string the_d = pieces(the_form);
            Assert.Matches("^[0-9A-F]{64}$", the_d);
            // The form keeps Program.keys_prvkey_d equal to the joined pieces.
            Assert.Equal(the_d, Program.keys_prvkey_d);
            // Continue stays disabled until validation has passed.
            Assert.False(ctl<Button>(the_form, "btn_keys_continue").Enabled);

            click(the_form, "btn_keys_validate");
            Assert.Contains("Keys QC: Passed..", monitor(the_form));
            Assert.True(ctl<Button>(the_form, "btn_keys_continue").Enabled);
            string[] the_keys = ctl<TextBox>(the_form, "txt_keys_d_generate").Text.Split('^');
            // The generated text follows random_key_pairs_sequence's layout, but field 7 holds the
            // y-parity flag rather than QY.
            Assert.Equal(new[] { "curvename", curve_name, "D", the_d, "QX" }, new[] { the_keys[0], the_keys[1], the_keys[2], the_keys[3], the_keys[4] });
            Assert.Contains(the_keys[7], new[] { "1", "2" });
            the_form.Close();
        }

        [Fact]
        public void key_pieces_and_or_xor_not_and_rotations_change_the_private_key()
        {
            Form1 the_form = open_form();
            click(the_form, "btn_wallet_need");
            click(the_form, "btn_keys_generate");
            uint[] before = new uint[9];
            for (int i = 1; i <= 8; i++) { before[i] = piece(the_form, i); }

            ctl<CheckBox>(the_form, "chk_keys_d_2").Checked = true;
            // With one piece ticked, the two-piece operation is still disabled.
            Assert.False(ctl<Button>(the_form, "btn_keys_d_and").Enabled);
            ctl<CheckBox>(the_form, "chk_keys_d_5").Checked = true;
            // The sort box records the ticked pieces in the order they were ticked.
            Assert.Equal("[2][5]", ctl<TextBox>(the_form, "txt_keys_sort").Text);

            click(the_form, "btn_keys_d_and");
            Assert.Equal(before[2] & before[5], piece(the_form, 2));
            click(the_form, "btn_keys_d_or");
            // (a & b) | b always equals b, so after OR, piece 2 equals before[5].
            Assert.Equal((before[2] & before[5]) | before[5], piece(the_form, 2));
            click(the_form, "btn_keys_d_xor");
            // Since the OR left b, XOR gives b ^ b, which is 0. For example, with a = 0xF0 and b =
            // 0x3C: a & b is 0x30, OR b gives 0x3C, and XOR b gives 0.
            uint two = ((before[2] & before[5]) | before[5]) ^ before[5];
            Assert.Equal(two, piece(the_form, 2));
            Assert.Equal(before[5], piece(the_form, 5));

            click(the_form, "btn_keys_d_rotate_not");
            // NOT flips both ticked pieces, so piece 2 becomes ~0, which is 0xFFFFFFFF.
            Assert.Equal(~two, piece(the_form, 2));
            Assert.Equal(~before[5], piece(the_form, 5));

            // Left, then right, over the ticked pieces joined in tick order.
            ulong joined = ((ulong)~two << 32) | ~before[5];
            click(the_form, "btn_keys_d_rotate_left");
            // This is a one-bit rotation of the 64-bit join. The top bit of piece 2 wraps to the
            // bottom of piece 5, and the top bit of piece 5 moves into piece 2.
            ulong left = (joined << 1) | (joined >> 63);
            Assert.Equal((uint)(left >> 32), piece(the_form, 2));
            Assert.Equal((uint)left, piece(the_form, 5));
            click(the_form, "btn_keys_d_rotate_right");
            // Rotating right by one undoes the left rotation exactly.
            Assert.Equal(~two, piece(the_form, 2));
            Assert.Equal(~before[5], piece(the_form, 5));

            Assert.Matches("^[0-9A-F]{64}$", pieces(the_form));
            Assert.Equal(pieces(the_form), Program.keys_prvkey_d);
            // Piece 1 was never ticked, so it stays the first 8 uppercase digits of d.
            Assert.Equal(before[1].ToString("X8"), Program.keys_prvkey_d.Substring(0, 8));

            ctl<CheckBox>(the_form, "chk_keys_d_2").Checked = false;
            Assert.Equal("[5]", ctl<TextBox>(the_form, "txt_keys_sort").Text);
            // With one ticked piece, XOR is disabled but rotation stays available.
            Assert.False(ctl<Button>(the_form, "btn_keys_d_xor").Enabled);
            Assert.True(ctl<Button>(the_form, "btn_keys_d_rotate_left").Enabled);

            // Changed pieces still make valid keys.
            click(the_form, "btn_keys_validate");
            Assert.Contains("Keys QC: Passed..", monitor(the_form));
            the_form.Close();
        }

        [Fact]
        public void save_keys_writes_the_key_file_once_and_load_keys_needs_the_right_secret()
        {
            Form1 the_form = open_form();
            make_keys(the_form, "rb_sign_c");
            enter_wallet(the_form, "alice", "s3cret");
            ctl<CheckBox>(the_form, "chk_wallet_expose_process").Checked = false;
            Func<string> the_box = answer_box("Yes");
            click(the_form, "btn_wallet_keys_save");
            // answer_box answers "Yes" to the confirmation and returns the text that was shown.
            Assert.Contains("Think twice!", the_box());
            Assert.Contains("wallet Q.C: Passed..", monitor(the_form));
            string key_file = File.ReadAllText(Path.Combine(Program.my_app_path, "alice_keys.txt"));
            Assert.Contains("<algorithm_id>" + Environment.NewLine + "C", key_file);
            // The stored wallet_secret is SHA256 of "alice~s3cret", so the form hands the hashed
            // value, not the raw secret, to the save.
            Assert.Contains("<wallet_secret>" + Environment.NewLine + HASH_CLASS.HASH_SHA256("alice~s3cret"), key_file);
            Assert.Equal("", ctl<TextBox>(the_form, "txt_keys_d_generate").Text);

            // The same id again is refused and the file stays.
            the_form.Close();
            // Reopening on the same path lets the form find the alice_keys.txt written above.
            the_form = open_form(Program.my_app_path);
            make_keys(the_form, "rb_sign_c");
            enter_wallet(the_form, "alice", "other");
            the_box = answer_box("OK");
            click(the_form, "btn_wallet_keys_save");
            Assert.Contains("Wallet ID alice already exists!", the_box());
            // The refused save leaves the file unchanged.
            Assert.Equal(key_file, File.ReadAllText(Path.Combine(Program.my_app_path, "alice_keys.txt")));
            the_form.Close();

            the_form = open_form(Program.my_app_path);
            click(the_form, "btn_wallet_have");
            enter_wallet(the_form, "alice", "wrong");
            the_box = answer_box("OK");
            click(the_form, "btn_wallet_keys_load");
            // A wrong secret can fail either way the Crypto decrypt comment describes, so either
            // message is accepted.
            Assert.Matches("Invalid wallet secret! Try again..|Fatal error! Secret mismatch..", the_box());
            Assert.False(Program.is_key_loaded);

            enter_wallet(the_form, "alice", "s3cret");
            click(the_form, "btn_wallet_keys_load");
            Assert.True(Program.is_key_loaded);
            // Loading restores the curve choice from algorithm_id "C".
            Assert.True(ctl<RadioButton>(the_form, "rb_sign_c").Checked);
            Assert.Contains("Algorithm: ECC_nistp256", monitor(the_form));
            Assert.True(ctl<ComboBox>(the_form, "cb_wallet_projects").Parent.Enabled);
            the_form.Close();
        }
    }
}
