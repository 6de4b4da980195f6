/*
 * Walks a wallet window through the order flow the way a user would. Each test makes and loads a
 * fresh wallet on a project from the test config, then clicks through the torch, script, sign and
 * mine tabs, checking text boxes, labels and the monitor log. Program's static fields, chiefly
 * old_txt_order_hash, my_app_path and my_sign_session, give the hashes and file paths the form is
 * expected to produce. Tests that sign with a rented miner first open and close the run's resident
 * wallet so it is in place on the hub.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using net_prirerel_azim_wallet;
using Xunit;
using static wallet_tests.wallet_ui;

namespace wallet_tests
{
    public class order_tests
    {
        [Fact]
        public void torch_browse_fills_the_flash_back_and_continue_takes_the_own_job_path()
        {
            Form1 the_form = new_wallet("rb_sign_b", "azim_test");
            click(the_form, "btn_wallet_continue");
            click(the_form, "btn_torch_browse");
            // For azim_test the test hub is expected to hand out difficulty 000, a fee of 0.01, a
            // system fee of 0.001 and a balance of 100.
            Assert.Matches("^[0-9]+$", text(the_form, "txt_flash_back_id"));
            Assert.Matches("^[0-9a-f]{32}$", text(the_form, "txt_flash_back_md5"));
            Assert.Equal("000", text(the_form, "txt_flash_back_difficulty"));
            Assert.Equal("0.01", text(the_form, "txt_fee"));
            Assert.Equal("0.001", text(the_form, "txt_fee_system"));
            Assert.Equal("100", text(the_form, "txt_torch_balance"));
            Assert.NotEqual("", text(the_form, "txt_job_order"));

            ctl<RadioButton>(the_form, "rb_job_owner").Checked = true;
            // On the own-job path the final amount is the sign amount plus both fees: with the
            // amount at 0 it is 0 + 0.01 + 0.001 = 0.011.
            click(the_form, "btn_torch_continue");
            Assert.Equal("script", ctl<TabControl>(the_form, "tabControl1").SelectedTab.Name);
            Assert.Equal("0.011", ctl<Label>(the_form, "lbl_sign_amount_final").Text);
            the_form.Close();
        }

        /// <summary>
        /// Each case fails for its own reason. azim_fork's config gives stem fork_coin while the
        /// hub reports azim_coin. azim_next points at the second hub, which asks for version 9.00.
        /// azim_coin points at port 1 on localhost, where nothing answers.
        /// </summary>
        [Theory]
        [InlineData("azim_fork", "Block stem (azim_coin) mismatched! Please check..")]
        [InlineData("azim_next", "Wallet version (9.00) is needed! Update please..")]
        [InlineData("azim_coin", "Error connecting network! Try again..")]
        public void torch_browse_refuses_a_hub_of_another_stem_or_a_newer_version(string the_project, string the_refusal)
        {
            Form1 the_form = new_wallet("rb_sign_c", the_project);
            click(the_form, "btn_wallet_continue");
            click(the_form, "btn_torch_browse");
            Assert.Contains(the_refusal, monitor(the_form));
            Assert.Equal("", text(the_form, "txt_flash_back_id"));
            Assert.False(ctl<Button>(the_form, "btn_torch_continue").Enabled);
            the_form.Close();
        }

        [Fact]
        public void script_withholds_an_nft_and_moves_it_after_browsing()
        {
            // Opening and closing the resident wallet makes sure it exists for this run; only the
            // first call mines and registers it, and later calls just reload it.
            open_resident_wallet().Close();
            Form1 the_form = new_wallet("rb_sign_b", "azim_test");
            click(the_form, "btn_wallet_continue");
            click(the_form, "btn_torch_browse");
            ctl<RadioButton>(the_form, "rb_job_owner").Checked = true;
            click(the_form, "btn_torch_continue");

            // Each row holds a radio button, the script it writes and the amount it asks for. With
            // the 0.01 fee these are 100, 10 and 1000 times the fee: 1, 0.1 and 10.
            string[,] withhold = { { "rb_script_miner", "nft withhold $miner;", "1" }, { "rb_script_cheque", "nft withhold $cheque;", "0.1" }, { "rb_script_ringer", "nft withhold $ringer;", "10" } };
            for (int i = 0; i < withhold.GetLength(0); i++)
            {
                ctl<RadioButton>(the_form, withhold[i, 0]).Checked = true;
                Assert.Equal(withhold[i, 1], text(the_form, "txt_script_code"));
                Assert.Equal(HASH_CLASS.HASH_MD5(withhold[i, 1]) + ";", text(the_form, "txt_script_md5"));
                Assert.Equal(withhold[i, 2], text(the_form, "txt_sign_amount"));
                Assert.Equal("run;", text(the_form, "txt_script_input"));
            }
            // The last pick, the ringer at 10, gives 10 + 0.011 = 10.011, which fits the balance
            // of 100, so the final shows green.
            Assert.Equal(Color.Green, ctl<Label>(the_form, "lbl_sign_amount_final").ForeColor);
            click(the_form, "btn_script_continue");
            sign_rented(the_form, "10");
            click(the_form, "btn_sign_submit");
            Assert.StartsWith("mempool^", text(the_form, "txt_sign_follow_up"));

            // A new order goes back to the torch tab. Browsing again lists the NFT that the ringer
            // withhold created, as order hash, script name and amount separated by spaces.
            click(the_form, "btn_form_sign_new");
            click(the_form, "btn_torch_browse");
            ctl<RadioButton>(the_form, "rb_job_owner").Checked = true;
            click(the_form, "btn_torch_continue");
            click(the_form, "btn_script_browse");
            ComboBox the_nfts = ctl<ComboBox>(the_form, "cb_script_nfts");
            string the_nft = Program.old_txt_order_hash + " $ringer 10";
            Assert.Equal(new object[] { the_nft }, new System.Collections.ArrayList(the_nfts.Items).ToArray());

            // Transfer copies the radio's text into the script, points the input at the NFT's
            // order hash and takes its amount. Release keeps that amount, but its final stays 10
            // because no fees are added.
            ctl<RadioButton>(the_form, "rb_script_transfer").Checked = true;
            the_nfts.SelectedItem = the_nft;
            Assert.Equal(ctl<RadioButton>(the_form, "rb_script_transfer").Text, text(the_form, "txt_script_code"));
            Assert.Equal("run tx_id~" + Program.old_txt_order_hash + ";", text(the_form, "txt_script_input"));
            Assert.Equal("10", text(the_form, "txt_sign_amount"));
            ctl<RadioButton>(the_form, "rb_script_release").Checked = true;
            Assert.Equal(ctl<RadioButton>(the_form, "rb_script_release").Text, text(the_form, "txt_script_code"));
            Assert.Equal("10", ctl<Label>(the_form, "lbl_sign_amount_final").Text);

            ctl<RadioButton>(the_form, "rb_script_rem").Checked = true;
            Assert.Equal("0", text(the_form, "txt_sign_amount"));
            Assert.Equal("run;", text(the_form, "txt_script_input"));
            the_form.Close();
        }

        [Fact]
        public void sign_with_a_rented_miner_verifies_saves_raw_and_submits_once()
        {
            open_resident_wallet().Close();
            Form1 the_form = new_wallet("rb_sign_c", "azim_test");
            click(the_form, "btn_wallet_continue");
            to_sign_tab(the_form);
            // Choosing a rented miner asks the hub's miner club and fills the miner box with an
            // address that passes wallet_qc.
            ctl<RadioButton>(the_form, "rb_sign_miner_rent").Checked = true;
            Assert.True((bool)call(the_form, "wallet_qc", text(the_form, "txt_sign_wallet_miner")));
            Assert.Contains("wallet_action=club_miner", monitor(the_form));

            // An address is azm, one class letter, an 11-character MD5 checksum and the base58
            // tail. Keeping the tail from position 15 but writing class C and a zero checksum
            // gives an address that Sign must refuse, staying on the sign tab with no signature.
            ctl<TextBox>(the_form, "txt_sign_wallet_miner").Text = "azmC00000000000" + address(the_form).Substring(15);
            click(the_form, "btn_sign_me");
            Assert.Equal(address(the_form), text(the_form, "txt_sign_wallet_to"));
            click(the_form, "btn_sign");
            Assert.EndsWith("Invalid miner-wallet address! Try again.." + Environment.NewLine, monitor(the_form));
            Assert.Equal("sign", ctl<TabControl>(the_form, "tabControl1").SelectedTab.Name);
            Assert.Equal("", text(the_form, "txt_sign"));

            // Unchecking first makes the re-check inside sign_rented a real change, so
            // CheckedChanged fires again and the broken miner address is replaced.
            ctl<RadioButton>(the_form, "rb_sign_miner_rent").Checked = false;
            sign_rented(the_form, "2.5");
            // The stored public key is compressed base58; decompressing it on nistp256 lets the
            // test verify the signature over the order hash itself.
            string full_pubkey = ECC_decompress.decompress_b58_in_b58_out_secp256k1(Program.form_pubkey____b58, "nistp256");
            Assert.True(ECC_CLASS.sign_data_b58param_b64ret_check(Program.old_txt_order_hash, text(the_form, "txt_sign"), full_pubkey, "nistp256"));
            Assert.Contains("the_sign_qc (ECC-NIST): True", monitor(the_form));

            // Save raw writes the job to <my_sign_session>.xml in the app folder, each value on
            // its own line under its tag, and then disables itself.
            click(the_form, "btn_sign_save_raw");
            string raw_file = File.ReadAllText(Path.Combine(Program.my_app_path, Program.my_sign_session + ".xml"));
            Assert.Contains("<the_sign>" + Environment.NewLine + text(the_form, "txt_sign") + Environment.NewLine, raw_file);
            Assert.False(ctl<Button>(the_form, "btn_sign_save_raw").Enabled);

            // Submit disables its button. Calling the click handler through reflection gets past
            // that, and the second submit of the same job is expected to be refused.
            click(the_form, "btn_sign_submit");
            Assert.Equal("mempool^" + Program.old_txt_order_hash, text(the_form, "txt_sign_follow_up"));
            Assert.False(ctl<Button>(the_form, "btn_sign_submit").Enabled);
            call(the_form, "btn_submit_Click", ctl<Button>(the_form, "btn_sign_submit"), EventArgs.Empty);
            Assert.Contains("Duplicate job for miner's club..", monitor(the_form));
            the_form.Close();
        }

        [Fact]
        public void mine_own_job_stop_ring_checks_publish_and_save_then_mine_anothers_order()
        {
            open_resident_wallet().Close();
            Form1 the_form = new_wallet("rb_sign_b", "azim_test");
            click(the_form, "btn_wallet_continue");
            to_sign_tab(the_form);
            // With a self miner the miner box takes the wallet's own address, and Sign moves
            // straight on to the mine tab.
            ctl<RadioButton>(the_form, "rb_sign_miner_self").Checked = true;
            Assert.Equal(address(the_form), text(the_form, "txt_sign_wallet_miner"));
            click(the_form, "btn_sign_me");
            ctl<TextBox>(the_form, "txt_sign_amount").Text = "1";
            click(the_form, "btn_sign");
            Assert.Equal("mine", ctl<TabControl>(the_form, "tabControl1").SelectedTab.Name);

            ctl<RadioButton>(the_form, "rb_mine_ring_define").Checked = true;
            ctl<TextBox>(the_form, "txt_mine_ring_define").Text = "azmBnot_a_ring_address_at_all_0123456789";
            click(the_form, "btn_mine_ignite");
            Assert.Contains("Invalid ring-wallet address! Try again..", monitor(the_form));

            // A difficulty no hash can hold runs until Stop.
            ctl<RadioButton>(the_form, "rb_mine_ring_crawl").Checked = true;
            // Crawl fills the ring box with an address that passes wallet_qc; that address feeds
            // the job IV checked below.
            string the_ring = text(the_form, "txt_mine_ring_define");
            Assert.True((bool)call(the_form, "wallet_qc", the_ring));
            ctl<TextBox>(the_form, "txt_flash_back_difficulty").Text = "zz";
            click(the_form, "btn_mine_ignite");
            Assert.True(ctl<Button>(the_form, "btn_form_mining_stop").Enabled);
            click(the_form, "btn_mine_ignite");
            Assert.Contains("mining process is in progress..", monitor(the_form));
            click(the_form, "btn_form_mining_stop");
            Assert.Contains("miner engine turned-off..", monitor(the_form));
            Assert.Contains("abort[7]: ", text(the_form, "txt_monitor_miners"));

            // With 000 the hash only has to contain three zeros somewhere, so a find is expected
            // well within the 60 seconds allowed.
            ctl<TextBox>(the_form, "txt_flash_back_difficulty").Text = "000";
            click(the_form, "btn_mine_ignite");
            Assert.True(wait_for(() => text(the_form, "txt_order_found") != "", 60));
            // Worked check: IV = SHA-256(order hash + "~" + ring address), and the found value is
            // SHA-256(IV + "~" + nonce), which must contain 000.
            string the_iv = HASH_CLASS.HASH_SHA256(Program.old_txt_order_hash + "~" + the_ring);
            Assert.Equal(HASH_CLASS.HASH_SHA256(the_iv + "~" + text(the_form, "txt_order_nonce")), text(the_form, "txt_order_found"));
            Assert.Contains("000", text(the_form, "txt_order_found"));

            click(the_form, "btn_mine_publish");
            Assert.StartsWith("onchain^job_owner^" + Program.old_txt_order_hash + "^", text(the_form, "txt_node_follow_up"));
            click(the_form, "btn_save_mined");
            string mined_file = File.ReadAllText(Path.Combine(Program.my_app_path, Program.my_sign_session + ".xml"));
            Assert.Contains("<the_order_nonce>" + Environment.NewLine + text(the_form, "txt_order_nonce") + Environment.NewLine, mined_file);

            // Another wallet's raw order waits on the hub: the order path mines and publishes it.
            Form1 other_form = new_wallet("rb_sign_c", "azim_test");
            click(other_form, "btn_wallet_continue");
            to_sign_tab(other_form);
            sign_rented(other_form, "1");
            click(other_form, "btn_sign_submit");
            other_form.Close();

            // open_form closes every open form first, so this new wallet replaces the first one.
            // Its browse now offers the other wallet's 64-hex order and preselects the order path,
            // whose Continue goes straight to the mine tab.
            the_form = new_wallet("rb_sign_b", "azim_test");
            click(the_form, "btn_wallet_continue");
            click(the_form, "btn_torch_browse");
            string the_order = text(the_form, "txt_job_order");
            Assert.Matches("^[0-9a-f]{64}$", the_order);
            Assert.True(ctl<RadioButton>(the_form, "rb_job_order").Checked);
            click(the_form, "btn_torch_continue");
            Assert.Equal("mine", ctl<TabControl>(the_form, "tabControl1").SelectedTab.Name);
            ctl<RadioButton>(the_form, "rb_mine_ring_crawl").Checked = true;
            click(the_form, "btn_mine_ignite");
            Assert.True(wait_for(() => text(the_form, "txt_order_found") != "", 60));
            click(the_form, "btn_mine_publish");
            Assert.StartsWith("onchain^job_order^" + the_order + "^", text(the_form, "txt_node_follow_up"));
            the_form.Close();
        }
    }
}
