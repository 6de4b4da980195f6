/*
 * Checks Form1's rules one at a time on a freshly opened form with no wallet loaded: address and
 * key checks, balance colouring, NFT script pricing and the export text. Each rule is reached by
 * setting controls or by calling methods by name through reflection. The last test drives one CPU
 * miner worker directly through Program's static mining fields, which it sets by hand before each
 * run.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using net_prirerel_azim_wallet;
using Xunit;
using static wallet_tests.wallet_ui;

namespace wallet_tests
{
    // The rules the jobs rest on, called on a real Form1 the way its handlers call them.
    public class rules_tests
    {
        /// <summary>
        /// Builds an address the way wallet_qc accepts it. The tail is base58 of "0" +
        /// SHA-256(pubkey) read as hex, and the checksum is the first 11 characters of MD5(tail).
        /// That gives azm + class + checksum + tail, with 15 characters before the tail.
        /// </summary>
        static string make_address(string the_class, string the_pubkey)
        {
            string the_tail = new base58_class().Encode_in_hex("0" + HASH_CLASS.HASH_SHA256(the_pubkey));
            return "azm" + the_class + HASH_CLASS.HASH_MD5(the_tail).Substring(0, 11) + the_tail;
        }

        static void set_text(Form1 the_form, string the_name, string the_text)
        {
            ctl<TextBox>(the_form, the_name).Text = the_text;
        }

        [Fact]
        public void wallet_qc_and_wallet_pubkey_qc_refuse_each_broken_part_of_an_address()
        {
            Form1 the_form = open_form();
            string the_address = make_address("B", "qx~2");
            Assert.True((bool)call(the_form, "wallet_qc", the_address));
            Assert.True((bool)call(the_form, "wallet_qc", make_address("A", "qx~2")));
            // Classes A and B pass. Each refusal breaks one part: a truncated address, the leading
            // a, class D, a changed last tail character so the checksum no longer matches, and a
            // zeroed checksum.
            Assert.False((bool)call(the_form, "wallet_qc", the_address.Substring(0, 39)));
            Assert.False((bool)call(the_form, "wallet_qc", "x" + the_address.Substring(1)));
            Assert.False((bool)call(the_form, "wallet_qc", "azmD" + the_address.Substring(4)));
            Assert.False((bool)call(the_form, "wallet_qc", the_address.Substring(0, the_address.Length - 1) + "z"));
            Assert.False((bool)call(the_form, "wallet_qc", the_address.Substring(0, 4) + "00000000000" + the_address.Substring(15)));

            Assert.True((bool)call(the_form, "wallet_pubkey_qc", the_address, "qx~2"));
            Assert.False((bool)call(the_form, "wallet_pubkey_qc", the_address, "qx~3"));
            the_form.Close();
        }

        [Fact]
        public void keys_qc_passes_only_a_private_key_with_its_own_public_key()
        {
            Form1 the_form = open_form();
            string[] the_keys = ECC_CLASS.random_key_pairs_sequence("nistp256").Split('^');
            string[] other_keys = ECC_CLASS.random_key_pairs_sequence("nistp256").Split('^');
            // Of the '^'-separated fields, field 3 serves as the private key. Field 5 plus a
            // parity flag from field 7 (2 when even, 1 when odd) serves as the compressed public
            // key.
            string the_flag = System.Numerics.BigInteger.Parse("0" + the_keys[7], System.Globalization.NumberStyles.AllowHexSpecifier).IsEven ? "2" : "1";
            string the_compressed = the_keys[5] + "~" + the_flag;
            Assert.True(the_form.keys_qc("nistp256", "hex", the_keys[3], the_compressed));
            Assert.False(the_form.keys_qc("nistp256", "hex", other_keys[3], the_compressed));
            Assert.False(the_form.keys_qc("secp256k1", "hex", the_keys[3], the_compressed));
            Assert.False(the_form.keys_qc("nistp256", "b58", "not-base-58", "0OIl~2"));
            the_form.Close();
        }

        [Fact]
        public void check_balance_adds_both_fees_except_for_a_release_and_colours_the_final_amount()
        {
            Form1 the_form = open_form();
            set_text(the_form, "txt_fee", "0.5");
            set_text(the_form, "txt_fee_system", "0.25");
            set_text(the_form, "txt_torch_balance", "10");
            Label the_final = ctl<Label>(the_form, "lbl_sign_amount_final");

            // Worked numbers: 9.25 + 0.5 + 0.25 = 10 equals the balance and shows green; 9.5 gives
            // 10.25, over 10, and shows red.
            set_text(the_form, "txt_sign_amount", "9.25");
            Assert.Equal("10", the_final.Text);
            Assert.Equal(Color.Green, the_final.ForeColor);
            set_text(the_form, "txt_sign_amount", "9.5");
            Assert.Equal("10.25", the_final.Text);
            Assert.Equal(Color.Red, the_final.ForeColor);

            // A release adds no fees, so 10 stays 10 and fits; an empty amount shows a red dash
            // instead of a sum.
            ctl<RadioButton>(the_form, "rb_script_release").Checked = true;
            set_text(the_form, "txt_sign_amount", "10");
            Assert.Equal("10", the_final.Text);
            Assert.Equal(Color.Green, the_final.ForeColor);

            set_text(the_form, "txt_sign_amount", "");
            Assert.Equal("-", the_final.Text);
            Assert.Equal(Color.Red, the_final.ForeColor);
            the_form.Close();
        }

        [Fact]
        public void nft_scripts_price_a_withhold_by_the_fee_and_move_only_a_listed_nft()
        {
            Form1 the_form = open_form();
            set_text(the_form, "txt_fee", "0.02");
            set_text(the_form, "txt_fee_system", "0");
            set_text(the_form, "txt_torch_balance", "1");
            // The ringer withhold costs 1000 times the fee: 0.02 gives 20, over the balance of 1,
            // so the final shows red.
            ctl<RadioButton>(the_form, "rb_script_ringer").Checked = true;
            Assert.Equal("20", ctl<TextBox>(the_form, "txt_sign_amount").Text);
            Assert.Equal(Color.Red, ctl<Label>(the_form, "lbl_sign_amount_final").ForeColor);
            // A system whose decimal mark is a comma still prices and checks 0.2.
            CultureInfo the_culture = CultureInfo.CurrentCulture;
            // Only the radio change runs under de-DE; finally restores the old culture even if the
            // handler throws, so later tests keep their own decimal mark.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                ctl<RadioButton>(the_form, "rb_script_cheque").Checked = true;
            }
            finally
            {
                CultureInfo.CurrentCulture = the_culture;
            }
            // The cheque costs 10 times the fee, 0.2, which fits the balance of 1.
            Assert.Equal("0.2", ctl<TextBox>(the_form, "txt_sign_amount").Text);
            Assert.Equal(Color.Green, ctl<Label>(the_form, "lbl_sign_amount_final").ForeColor);

            // Entries read as order hash, script and amount separated by spaces. An entry without
            // those parts falls back to a plain run and 0, while h1 $miner 7 gives tx_id~h1 and 7.
            ComboBox the_nfts = ctl<ComboBox>(the_form, "cb_script_nfts");
            the_nfts.Items.Add("no_record");
            the_nfts.Items.Add("h1 $miner 7");
            ctl<RadioButton>(the_form, "rb_script_transfer").Checked = true;
            the_nfts.SelectedItem = "no_record";
            Assert.Equal("run;", ctl<TextBox>(the_form, "txt_script_input").Text);
            Assert.Equal("0", ctl<TextBox>(the_form, "txt_sign_amount").Text);
            the_nfts.SelectedItem = "h1 $miner 7";
            Assert.Equal("run tx_id~h1;", ctl<TextBox>(the_form, "txt_script_input").Text);
            Assert.Equal("7", ctl<TextBox>(the_form, "txt_sign_amount").Text);

            // A listed NFT with a script that moves nothing keeps the plain run and no amount.
            ctl<RadioButton>(the_form, "rb_script_miner").Checked = true;
            // Calling generate_nft_xmove_ds directly rebuilds input and amount while h1 $miner 7
            // is still selected under the miner script.
            call(the_form, "generate_nft_xmove_ds");
            Assert.Equal("run;", ctl<TextBox>(the_form, "txt_script_input").Text);
            Assert.Equal("0", ctl<TextBox>(the_form, "txt_sign_amount").Text);
            the_form.Close();
        }

        [Fact]
        public void tx_export_encodes_for_the_web_only_and_writes_each_mode_its_own_parts()
        {
            Form1 the_form = open_form();
            set_text(the_form, "txt_sign_wallet_to", "azmBto");
            set_text(the_form, "txt_mine_ring_define", "azmBring");
            set_text(the_form, "txt_order_nonce", "42");
            set_text(the_form, "txt_sign", "ab+/=");
            set_text(the_form, "txt_job_order", "the_job_order");
            Program.old_txt_order_hash = "the_own_hash";
            // dawn_script is the MD5 box, the script code and the input run together, so the
            // expected value comes from the same three boxes.
            string the_script = ctl<TextBox>(the_form, "txt_script_md5").Text + ctl<TextBox>(the_form, "txt_script_code").Text + ctl<TextBox>(the_form, "txt_script_input").Text;
            string nl = Environment.NewLine;

            ctl<RadioButton>(the_form, "rb_job_owner").Checked = true;
            // Web mode percent-encodes with lowercase hex (+ as %2b, / as %2f, = as %3d, ; as
            // %3b), while txt mode keeps the text as typed; each value sits on its own line after
            // its tag.
            string raw_web = (string)call(the_form, "tx_export", "job_raw", "web");
            Assert.StartsWith("<azim_coin_job_raw>" + nl + "<job_mode>" + nl + "job_raw" + nl, raw_web);
            Assert.Contains("<the_sign>" + nl + "ab%2b%2f%3d" + nl, raw_web);
            Assert.Contains("<dawn_script>" + nl + the_script.Replace(";", "%3b") + nl, raw_web);
            Assert.Contains("<the_order_hash>" + nl + "the_own_hash" + nl, raw_web);
            Assert.DoesNotContain("<user_id_ring>", raw_web);

            string owner_txt = (string)call(the_form, "tx_export", "job_owner", "txt");
            Assert.Contains("<the_sign>" + nl + "ab+/=" + nl, owner_txt);
            Assert.Contains("<dawn_script>" + nl + the_script + nl, owner_txt);
            Assert.Contains("<user_id_ring>" + nl + "azmBring" + nl, owner_txt);
            Assert.EndsWith("</azim_coin_job_owner>" + nl, owner_txt);

            // The order path takes its hash from txt_job_order instead of
            // Program.old_txt_order_hash and leaves out the sender field.
            ctl<RadioButton>(the_form, "rb_job_order").Checked = true;
            string order_web = (string)call(the_form, "tx_export", "job_order", "web");
            Assert.DoesNotContain("<user_id_from>", order_web);
            Assert.Contains("<the_order_nonce>" + nl + "42" + nl, order_web);
            Assert.Contains("<the_order_hash>" + nl + "the_job_order" + nl, order_web);
            the_form.Close();
        }

        [Fact]
        public void each_miner_scans_its_share_of_the_block_and_moves_a_whole_block_on_a_miss()
        {
            miner_engine_cpu the_miner = new miner_engine_cpu();
            Program.form_mining_job_block = 1000;
            Program.form_mining_job_iv = "iv";
            // The difficulty is the whole hash of "iv~N", so only nonce N matches. Worker 1 finds
            // 251 and 500, the ends of its share of a block of 1000, and reaches 1251 only after
            // moving a whole block on.
            string[] found_at = { "251", "500", "1251" };
            for (int i = 0; i < found_at.Length; i++)
            {
                // A fresh nonce array and a progress of -1 before each run mean no earlier find
                // stops the worker. A find records the worker number in progress, the nonce in its
                // slot and the hash in form_mining_job_found.
                Program.form_mining_job_nonce = new decimal[4];
                Program.form_mining_job_progress = -1;
                Program.form_mining_job_diff = HASH_CLASS.HASH_SHA256("iv~" + found_at[i]);
                the_miner.local_miner_engine(1);
                Assert.Equal(1, Program.form_mining_job_progress);
                Assert.Equal(decimal.Parse(found_at[i]), Program.form_mining_job_nonce[1]);
                Assert.Equal(Program.form_mining_job_diff, Program.form_mining_job_found);
            }

            // Another worker's find stops this one at its next hash.
            Program.form_mining_job_progress = 3;
            // zz never matches and progress already names worker 3, so worker 0 stops after its
            // first hash, at nonce 1.
            Program.form_mining_job_diff = "zz";
            the_miner.local_miner_engine(0);
            Assert.Equal(1m, Program.form_mining_job_nonce[0]);
        }
    }
}
