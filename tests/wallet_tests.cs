/*
 * Covers a wallet's life in the window: saving and loading keys, the address checks and clipboard
 * copies, the resident service on the test hub, new sign, dark mode and closing the wallet. Each
 * test works on a form opened through the wallet_ui helpers.
 */
using System;
using System.Drawing;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using net_prirerel_azim_wallet;
using Xunit;
using static wallet_tests.wallet_ui;

namespace wallet_tests
{
    public class wallet_tests
    {
        [Fact]
        public void load_wallet_gives_an_address_and_copy_and_expose_put_it_and_the_keys_on_the_clipboard()
        {
            Form1 the_form = open_form();
            make_keys(the_form, "rb_sign_b");
            string the_keys = ctl<TextBox>(the_form, "txt_keys_d_generate").Text;
            enter_wallet(the_form, "alice", "s3cret");
            click(the_form, "btn_wallet_keys_save");
            load_wallet(the_form, "alice", "s3cret", "azim_test");

            // For this wallet the address is azmB, an 11-character lowercase hex checksum, then a
            // tail in the base58 alphabet.
            Assert.Matches("^azmB[0-9a-f]{11}[1-9A-HJ-NP-Za-km-z]+$", address(the_form));
            Assert.True((bool)call(the_form, "wallet_qc", address(the_form)));
            Assert.True((bool)call(the_form, "wallet_pubkey_qc", address(the_form), Program.form_pubkey____b58));
            Assert.Contains("Wallet Q.C.: Passed..", monitor(the_form));
            Assert.False(ctl<ComboBox>(the_form, "cb_wallet_projects").Enabled);
            // Splitting hub_url on ':' leaves the port onwards as part 2, so the expected project
            // URL is the whole test hub URL.
            Assert.Equal("http://127.0.0.1:" + hub_url.Split(':')[2], Program.my_project_url);

            click(the_form, "btn_wallet_copy_clipboard");
            Assert.Equal(address(the_form), Clipboard.GetText());
            Assert.Contains("Wallet address: Copied!", monitor(the_form));

            click(the_form, "btn_wallet_keys_expose");
            string[] generated = the_keys.Split('^');
            string[] exposed = Clipboard.GetText().Split('^');
            Assert.Equal("secp256k1", exposed[1]);
            // Fields 3 and 5 are compared as numbers, with a leading 0 so the hex parses as
            // non-negative, so case and leading zeros don't matter. Field 7 must match as text,
            // and field 1 names rb_sign_b's curve.
            for (int i = 3; i <= 5; i = i + 2)
            {
                Assert.Equal(BigInteger.Parse("0" + generated[i], System.Globalization.NumberStyles.AllowHexSpecifier), BigInteger.Parse("0" + exposed[i], System.Globalization.NumberStyles.AllowHexSpecifier));
            }
            Assert.Equal(generated[7], exposed[7]);
            the_form.Close();
        }

        [Fact]
        public void resident_mines_the_hub_difficulty_and_a_second_try_says_the_service_is_enabled()
        {
            Form1 the_form = open_resident_wallet();
            // The resident job used a 7-character difficulty with the resident address as its IV,
            // so SHA-256(address + "~" + nonce) must contain the difficulty the log shows.
            Assert.Contains("Difficulty Len: 7 ( 7 + 0 )", resident_monitor);
            Assert.Contains("Job IV: " + resident_address, resident_monitor);
            string the_difficulty = Regex.Match(resident_monitor, "Difficulty: ([0-9a-f]{7})").Groups[1].Value;
            string the_nonce = Regex.Match(resident_monitor, @"found at nonce ([0-9]+) in hash#").Groups[1].Value;
            Assert.Contains(the_difficulty, HASH_CLASS.HASH_SHA256(resident_address + "~" + the_nonce));

            // A second resident request is answered OK and only has to report the service enabled.
            Func<string> the_box = answer_box("OK");
            click(the_form, "btn_wallet_resident");
            the_box();
            Assert.Matches("Your off-chain service is enabled, (temporarily|permanently)!", monitor(the_form));
            the_form.Close();
        }

        [Fact]
        public void close_wallet_new_sign_and_dark_mode()
        {
            Form1 the_form = new_wallet("rb_sign_b", "azim_test");
            click(the_form, "btn_wallet_continue");
            click(the_form, "btn_torch_browse");
            Assert.True(ctl<Button>(the_form, "btn_form_sign_new").Enabled);
            ctl<TextBox>(the_form, "txt_sign_wallet_to").Text = address(the_form);
            click(the_form, "btn_form_sign_new");
            Assert.Equal("", ctl<TextBox>(the_form, "txt_sign_wallet_to").Text);
            Assert.Equal("torch", ctl<TabControl>(the_form, "tabControl1").SelectedTab.Name);
            Assert.Contains("New order and sign.", monitor(the_form));

            // Dark mode turns the monitor black, and clearing it turns the monitor white again.
            ctl<CheckBox>(the_form, "chk_form_dark_mode").Checked = true;
            Assert.Equal(Color.Black, ctl<TextBox>(the_form, "txt_monitor").BackColor);
            ctl<CheckBox>(the_form, "chk_form_dark_mode").Checked = false;
            Assert.Equal(Color.White, ctl<TextBox>(the_form, "txt_monitor").BackColor);

            // Closing clears the loaded state and private key and reloads the config, whose four
            // projects come back into the list.
            click(the_form, "btn_form_wallet_close");
            Assert.False(Program.is_wallet_loaded);
            Assert.Equal("", address(the_form));
            Assert.Equal("", Program.form_prvkey____aes);
            Assert.Equal(4, ctl<ComboBox>(the_form, "cb_wallet_projects").Items.Count);
            Assert.True(ctl<Button>(the_form, "btn_wallet_have").Enabled);
            Assert.StartsWith("[ Config Projects ]", monitor(the_form).Trim());
            Assert.EndsWith("Wallet closed.", monitor(the_form));
            the_form.Close();
        }
    }
}
