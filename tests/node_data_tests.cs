/*
 * Runs the wallet form against the wallet_ui hub to check the poco browser and the trust tab. The
 * first test submits a rented sign order and then browses each source of the selected project,
 * reading the node data, the monitor log and the posted form body. The second signs a message and
 * a file as the resident wallet and copies a parcel through the clipboard. A second wallet then
 * reads the parcel back, verifies it, and rejects a copy with a changed message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using net_prirerel_azim_wallet;
using Xunit;
using static wallet_tests.wallet_ui;

namespace wallet_tests
{
    public class node_data_tests
    {
        static string poco_browse(Form1 the_form, string the_source)
        {
            // The source radio button is found by name, so the_source must match a control suffix.
            ctl<RadioButton>(the_form, "rb_poco_" + the_source).Checked = true;
            click(the_form, "btn_poco_browse");
            return text(the_form, "txt_poco_node_data");
        }

        [Fact]
        public void poco_browse_shows_each_source_of_the_selected_project()
        {
            open_resident_wallet().Close();
            Form1 the_form = new_wallet("rb_sign_b", "azim_test");
            click(the_form, "btn_wallet_continue");
            to_sign_tab(the_form);
            sign_rented(the_form, "3");
            click(the_form, "btn_sign_submit");
            // The order hash and the miner are captured after submitting, so later source listings
            // can be matched against them.
            string the_order = Program.old_txt_order_hash;
            string the_miner = text(the_form, "txt_sign_wallet_miner");

            ComboBox the_projects = ctl<ComboBox>(the_form, "cb_poco_projects");
            click(the_form, "btn_poco_browse");
            // Browsing before a project is chosen only logs this prompt.
            Assert.EndsWith("Select your target project!", monitor(the_form));

            the_projects.SelectedItem = "azim_test";
            Assert.Contains(resident_address + " ", poco_browse(the_form, "mempool_resident"));
            Assert.Contains("[ project selection ]" + Environment.NewLine + "project: azim_test" + Environment.NewLine, monitor(the_form));
            Assert.Contains(the_miner, poco_browse(the_form, "mempool_miners"));
            Assert.Contains(the_order + " 0.01 0.001", poco_browse(the_form, "mempool_treasury"));
            // Once the order is placed, its miner is expected to be absent from the unused
            // listing.
            Assert.DoesNotContain(the_miner, poco_browse(the_form, "mempool_unused"));
            // The transaction line carries the order hash, this wallet's address twice, and the
            // count "3" passed to sign_rented.
            Assert.Contains("job_raw " + the_order + " " + address(the_form) + " " + address(the_form) + " 3", poco_browse(the_form, "mempool_transactions"));
            Assert.Equal("no_record", poco_browse(the_form, "onchain_transactions"));
            // The monitor logs the exact form body posted for the on-chain source.
            Assert.Contains("post: wallet_from=" + address(the_form) + "&wallet_action=poco&data_source=onchain_transactions&wallet_is_destination=yes", monitor(the_form));

            the_projects.SelectedItem = "azim_next";
            poco_browse(the_form, "mempool_resident");
            Assert.Contains("project: azim_next", monitor(the_form));
            // For azim_next, browsing stops at the version message, which is the last thing the
            // monitor shows.
            Assert.EndsWith("Wallet version (9.00) is needed! Update please..", monitor(the_form));
            the_form.Close();
        }

        [Fact]
        public void trust_signs_and_verifies_a_message_and_a_file_and_reads_a_parcel_back()
        {
            Form1 the_form = open_resident_wallet();
            click(the_form, "btn_trust_me");
            Assert.Equal(resident_address, text(the_form, "txt_signee_wallet"));
            click(the_form, "btn_trust_browse");
            Assert.Contains("signee wallet-pubkey: related..", monitor(the_form));
            Assert.Contains("signee balance: ", monitor(the_form));
            string resident_pubkey = Program.form_pubkey____b58;
            // Browsing stores the signee's public key, which for the resident signing as itself is
            // its own form key.
            Assert.Equal(resident_pubkey, Program.old_txt_trust_pubkey);
            Assert.Equal("Hello World!", text(the_form, "txt_trust_msg"));
            string md5_and_sha = HASH_CLASS.HASH_MD5("Hello World!") + "~" + HASH_CLASS.HASH_SHA256("Hello World!");
            // The fingerprint is SHA256 of "<md5>~<sha256>" of the message text.
            Assert.Equal(HASH_CLASS.HASH_SHA256(md5_and_sha), text(the_form, "txt_trust_mds256"));

            click(the_form, "btn_trust_sign");
            string the_sign = text(the_form, "txt_trust_sign");
            // Replacing the first base-64 character changes the signature bytes, so verification
            // must fail.
            ctl<TextBox>(the_form, "txt_trust_sign").Text = "A" + the_sign.Substring(1);
            click(the_form, "btn_trust_verify");
            Assert.Equal("Mismatch!", ctl<Label>(the_form, "lbl_trust_verify").Text);
            ctl<TextBox>(the_form, "txt_trust_sign").Text = the_sign;
            click(the_form, "btn_trust_verify");
            Assert.Equal("Verified..", ctl<Label>(the_form, "lbl_trust_verify").Text);

            click(the_form, "btn_trust_parcel");
            string the_parcel = Clipboard.GetText();
            // The parcel holds caret-separated fields for signee_wallet, stem, message and sign,
            // wrapped in azim_parcel tags.
            Assert.Equal("<azim_parcel>signee_wallet^" + resident_address + "^stem^azim_coin^message^Hello World!^sign^" + the_sign + "</azim_parcel>", the_parcel);

            // A file: its MD5 and SHA256 are hashed together and signed.
            click(the_form, "btn_trust_new");
            Assert.Equal("", text(the_form, "txt_signee_wallet"));
            // btn_trust_new clears both the signee box and the stored public key.
            Assert.Equal("", Program.old_txt_trust_pubkey);
            click(the_form, "btn_trust_me");
            click(the_form, "btn_trust_browse");
            string the_file = Path.Combine(Program.my_app_path, "note.txt");
            File.WriteAllText(the_file, "a note");
            ctl<CheckBox>(the_form, "chk_trust_file").Checked = true;
            Func<string> the_dialog = answer_box("Open", the_file);
            click(the_form, "btn_trust_file");
            the_dialog();
            Assert.Equal(the_file, text(the_form, "txt_trust_msg"));
            // The size label counts bytes: "a note" is 6.
            Assert.Equal("size: 6 B", ctl<Label>(the_form, "lbl_trust_len").Text);
            // The file as it is when signed is what gets signed.
            File.WriteAllText(the_file, "a new note");
            click(the_form, "btn_trust_sign");
            // Signing rereads the file, so the size becomes 10 for "a new note" and the
            // fingerprint follows the new content.
            Assert.Equal("size: 10 B", ctl<Label>(the_form, "lbl_trust_len").Text);
            Assert.Equal(HASH_CLASS.HASH_SHA256(HASH_CLASS.HASH_MD5("a new note") + "~" + HASH_CLASS.HASH_SHA256("a new note")), text(the_form, "txt_trust_mds256"));
            click(the_form, "btn_trust_verify");
            Assert.Equal("Verified..", ctl<Label>(the_form, "lbl_trust_verify").Text);
            the_form.Close();

            // Another wallet reads the parcel back and verifies it; its own address is not resident.
            // The parcel's lookup asks the first project of its stem, which this wallet's folder
            // lists as the hub stand-in, before the unreachable one.
            the_form = new_wallet("rb_sign_c", "azim_test");
            the_form.Close();
            // The asterisk-separated record lists hub_url ahead of the second address.
            File.WriteAllText(Path.Combine(Program.my_app_path, "config_project.txt"), "azim_test*azim_coin*" + hub_url + "*azim_coin*azim_coin*http://127.0.0.1:1/hub_api/actions.asp");
            the_form = open_form(Program.my_app_path);
            click(the_form, "btn_wallet_have");
            load_wallet(the_form, "alice", "s3cret", "azim_test");
            ctl<TextBox>(the_form, "txt_signee_wallet").Text = the_parcel;
            click(the_form, "btn_trust_browse");
            Assert.Contains("signee wallet-pubkey: related..", monitor(the_form));
            // The key fetched through the parcel's lookup equals the resident key captured
            // earlier.
            Assert.Contains("signee public-key: " + Environment.NewLine + resident_pubkey + Environment.NewLine, monitor(the_form));
            Assert.Equal(resident_address, text(the_form, "txt_signee_wallet"));
            Assert.Equal("Hello World!", text(the_form, "txt_trust_msg"));
            // Signing is disabled because the signee is not this wallet. The parcel button is
            // disabled for the same case below.
            Assert.False(ctl<Button>(the_form, "btn_trust_sign").Enabled);
            click(the_form, "btn_trust_verify");
            Assert.Equal("Verified..", ctl<Label>(the_form, "lbl_trust_verify").Text);
            Assert.False(ctl<Button>(the_form, "btn_trust_parcel").Enabled);

            // The same parcel with its message changed does not verify.
            click(the_form, "btn_trust_new");
            // Only the message changes, and the signature stays the original one.
            ctl<TextBox>(the_form, "txt_signee_wallet").Text = the_parcel.Replace("^message^Hello World!^", "^message^Hello World?^");
            click(the_form, "btn_trust_browse");
            Assert.Equal("Hello World?", text(the_form, "txt_trust_msg"));
            click(the_form, "btn_trust_verify");
            Assert.Equal("Mismatch!", ctl<Label>(the_form, "lbl_trust_verify").Text);

            click(the_form, "btn_trust_new");
            click(the_form, "btn_trust_me");
            click(the_form, "btn_trust_browse");
            // Trusting itself fails for a wallet whose address is not resident.
            Assert.EndsWith("No residency! Try again..", monitor(the_form));
            the_form.Close();
        }
    }
}
