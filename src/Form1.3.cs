/*
 * Handles the wallet form's buttons, radio buttons and text boxes for off-chain residency,
 * flash-back browsing, scripts, miner choice, signing, mining, PoCo queries and trust input. Most
 * handlers post a form-encoded body with a wallet_action to a node URL through
 * webrequest.browse_it_with_post, treat the reply "Err" as a network failure, split other replies
 * on '^' into fixed positions, fill text boxes, log through txt_log under Program.my_sign_session,
 * and then pass the sender's control name to ui_navigator. State is passed between handlers
 * through static Program fields and form text boxes. Browsing the flash-back data fills the fields
 * that btn_sign requires. Signing stores Program.old_txt_order_hash, which owner mining reads.
 * Both mining paths set Program.form_mining_job_iv and form_mining_job_diff before calling
 * ignite_miners.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

namespace net_prirerel_azim_wallet
{
    public partial class Form1 : Form
    {
        // --> off chain service
        private void btn_wallet_resident_Click(object sender, EventArgs e)
        {
            // An enabled stop button is taken as the sign that a mining run is active; returning
            // here keeps the job fields of that run from being replaced by the assignments further
            // down.
            if ( btn_form_mining_stop.Enabled == true)
            {
                ui_monitor(1,"mining process is in progress..");
                return;
            }

            // The request below sends txt_wallet_from as the wallet address, so nothing is posted
            // until a wallet has been loaded.
            if (Program.is_wallet_loaded)
            {
                string mes_str = "Azim-Wallet lets you extend signature capabilities to off the chain use cases. " + Environment.NewLine +
                                 Environment.NewLine +
                                 "We know off the chain service enables permanently, after publishing the first transaction on the chain, but you could also activate it temporary as mempool resident, by paying a monthly (120 block long) difficulty - so you could use Trust tools directly for being safe all around the digital world. " + Environment.NewLine +
                                 Environment.NewLine +
                                 "The first 1000 resident wallet addresses in mempool need to pay a difficulty with 7 characters length. more 1000 request will increase 1 unit of difficulty price based on mempool protocols. " + Environment.NewLine +
                                 Environment.NewLine +
                                 "Would you like to proceed?";
                string mes_title = "Live off the chain..";
                MessageBoxButtons mes_button = MessageBoxButtons.OKCancel;

                // Only OK continues to the network call; Cancel or closing the box just moves
                // focus to the continue button.
                DialogResult dialogResult = MessageBox.Show(mes_str, mes_title, mes_button, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.OK)
                {
                    
                    // > reg off chain job user wallet is resident

                    string the_url = Program.my_project_url;
                    // The body is plain concatenation, so the address text goes into the body
                    // exactly as typed, with no encoding step in between.
                    string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=resident_job_diff";
                    // The reply string is the only result; "Err" marks a failed request, and any
                    // other text is treated as node data or as one of the sentinel words checked
                    // next.
                    string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);

                    ui_monitor(2, "[ Browse Node ]");
                    ui_monitor(1, "URL: " + the_url);
                    ui_monitor(1, "Post: " + the_url_post);
                    ui_monitor(1, "Server response: " + server_result);
                    if (server_result != "Err")
                    {
                        // Two sentinel replies end the handler before any parsing: duplicate_1
                        // reports permanent off-chain service and duplicate_2 reports temporary
                        // residency, so no mining job is started in either case.
                        if (server_result == "duplicate_1")
                        {
                            ui_monitor(1, "Your off-chain service is enabled, permanently!");
                            return;
                        }

                        if (server_result == "duplicate_2")
                        {
                            ui_monitor(1, "Your off-chain service is enabled, temporarily!");
                            return;
                        }


                        //
                        txt_log my_log = new txt_log();
                        // Request and reply are appended through txt_log with
                        // Program.my_sign_session as the target, the same second argument the
                        // other handlers in this form pass.
                        my_log.log_it("the_url: " + the_url + Environment.NewLine, Program.my_sign_session);
                        my_log.log_it("the_url_post: " + Environment.NewLine + the_url_post + Environment.NewLine, Program.my_sign_session);
                        my_log.log_it("the_url_response: " + server_result + Environment.NewLine, Program.my_sign_session);
                        

                        //
                        string[] resi_dumpvar1 = { "^" };
                        // The reply is read as block^random^count. StringSplitOptions.None keeps
                        // empty pieces, so the positions stay fixed; a reply with fewer than three
                        // pieces makes the index reads below throw IndexOutOfRangeException.
                        string[] node_data = server_result.Split(resi_dumpvar1, StringSplitOptions.None);

                        string node_block = node_data[0];
                        string node_random = node_data[1];
                        int diff_len = 0;

                        // Convert.ToInt32 throws FormatException if the third piece is not an
                        // integer, which ends the handler without starting a mining job.
                        int node_diffcount = Convert.ToInt32(node_data[2]);
                        // The difficulty length is 7 for counts up to 1000. Above that, one is
                        // added for each full thousand: 1000 gives 7, 1001 and 1999 give 8, and
                        // 2500 gives 9.
                        if (node_diffcount <= 1000)
                        {
                            diff_len = 7;
                        }
                        else
                        {
                            // Integer division truncates before ToString("0"), so the string round
                            // trip returns the same quotient. For 2500, 2500/1000 is 2 and
                            // diff_len is 9.
                            diff_len = 7 + Convert.ToInt32((node_diffcount / 1000).ToString("0"));
                        }

                        // The difficulty is the first diff_len characters of the node's random
                        // string. If that string is shorter than diff_len, Substring throws
                        // ArgumentOutOfRangeException.
                        string node_difficulty = node_random.Substring(0, diff_len);


                        //

                        txt_form_mining_job_diff.Text = node_difficulty;
                        // The job title and the two Program fields set here are the job that
                        // ignite_miners is started with. In this path the IV is the wallet address
                        // itself, while btn_mine_ignite uses a SHA-256 of job and ring.
                        txt_form_mining_job_title.Text = "mempool_resident";

                        Program.form_mining_job_iv = txt_wallet_from.Text;
                        // The value is copied from the text box that was just assigned, so the
                        // text box and Program.form_mining_job_diff hold the same string.
                        Program.form_mining_job_diff = txt_form_mining_job_diff.Text;

                        ui_monitor(2, "[ Mining Session ] ");
                        ui_monitor(1, "Job Title: " + txt_form_mining_job_title.Text);
                        ui_monitor(1, "Job IV: " + Program.form_mining_job_iv);
                        ui_monitor(1, "Job RND: " + node_random);
                        ui_monitor(1, "For Block: " + node_block);
                        ui_monitor(1, "Difficulty Count: " + node_diffcount);
                        // This shows how the length was reached. A count of 2500 prints "9 ( 7 + 2
                        // )".
                        ui_monitor(1, "Difficulty Len: " + diff_len + " ( 7 + " + (diff_len - 7) + " )");
                        ui_monitor(1, "Difficulty: " + Program.form_mining_job_diff);

                        ui_monitor(2, "miner engine ignites..");

                        // The miners are ignited only after both Program job fields are set, which
                        // is the same order btn_mine_ignite uses.
                        ignite_miners();

                    }
                    else
                    {
                        // This failure path writes to txt_monitor directly instead of going
                        // through ui_monitor like the lines above.
                        txt_monitor.AppendText(Environment.NewLine + "Error connecting network! Try again.." + Environment.NewLine);
                    }
                    
                }
                else
                {
                    // Cancel path: nothing is sent and focus returns to the wallet continue
                    // button.
                    btn_wallet_continue.Focus();
                }
            }
            else
            {
                // Without a loaded wallet the handler only prompts and focuses the load button.
                ui_monitor(1, "Load wallet please..");
                btn_wallet_load.Focus();
            }
        }
        // <-- off chain service
        
        // --> btn_wallet_copy_clipboard
        private void btn_wallet_copy_clipboard_Click(object sender, EventArgs e)
        {
            if (Program.is_wallet_loaded)
            {
                // Clipboard.SetText throws ArgumentNullException for a null or empty string, so
                // the copy relies on the address box holding text once a wallet is loaded.
                Clipboard.SetText(txt_wallet_from.Text);


                // The button label alternates between "Copied!" and "Copied.." so each click
                // changes it visibly, even when the same address is copied again.
                if (btn_wallet_copy_clipboard.Text == "Copied!")
                {
                    btn_wallet_copy_clipboard.Text = "Copied..";

                    ui_monitor(1, "Wallet address: " + btn_wallet_copy_clipboard.Text);
                }
                else
                {
                    btn_wallet_copy_clipboard.Text = "Copied!";

                    ui_monitor(1, "Wallet address: " + btn_wallet_copy_clipboard.Text);

                }

                btn_wallet_continue.Focus();
            }
            else
            {
                MessageBox.Show("Wallet is not loaded yet!");
            }
        }
        // <-- btn_wallet_copy_clipboard

        // --> torch
        // =====================================================================

        // --> cb_torch_manipulate
        private void cb_torch_manipulate_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches call mode_of_controls with the flash-back group box and the "txt"
            // argument, differing only in the flag, so the checkbox state is passed straight
            // through.
            if (cb_torch_manipulate.Checked)
            {
                mode_of_controls(this.gb_torch_flash_back, "txt", true);
            }
            else
            {
                mode_of_controls(this.gb_torch_flash_back, "txt", false);
            }
        }
        // <-- cb_torch_manipulate

        // --> btn_torch_browse
        private void btn_torch_browse_Click(object sender, EventArgs e)
        {
            // The flash_back action fetches the values that btn_sign checks before signing and
            // that btn_mine_ignite uses for difficulty and job order.
            string the_url = Program.my_project_url;
            string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=flash_back";
            string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);

            ui_monitor(2, "[ Browse Blockchain Data ]");
            ui_monitor(1, "url: " + the_url);
            ui_monitor(1, "post: " + the_url_post);
            ui_monitor(2, "server: " + server_result);
            ui_monitor(1, "");

            //

            if (server_result != "Err")
            {
                string[] dumpvar = { "^" };
                // The expected reply is stem^minimum-version followed by seven values at indexes 2
                // to 8. A reply with fewer than nine pieces makes the reads below throw
                // IndexOutOfRangeException.
                string[] node_txt = server_result.Split(dumpvar, StringSplitOptions.None);

                string node_stem = node_txt[0];
                string node_ver = node_txt[1];

                // On a stem mismatch the handler clears Program.is_version_matched and returns, so
                // the flash-back text boxes keep whatever they held before.
                if (node_stem != Program.my_project_stem)
                {
                    ui_monitor(1, "Block stem (" + node_stem + ") mismatched! Please check..");
                    Program.is_version_matched = false;
                    return;
                }

                // Both versions are parsed as floats with the invariant culture, so '.' is the
                // decimal separator in any locale. The compare is numeric: a node version of "1.2"
                // beats a wallet version of "1.10", because 1.2 > 1.1. Equal versions pass, and
                // non-numeric text throws FormatException.
                if  (Convert.ToSingle(node_ver, CultureInfo.InvariantCulture) > Convert.ToSingle(Program.my_app_version, CultureInfo.InvariantCulture))
                {
                    ui_monitor(1, "Wallet version (" + node_ver + ") is needed! Update please..");
                    Program.is_version_matched = false;
                    return;
                }

                ui_monitor(1, "- Block stem: " + node_stem);
                ui_monitor(1, "- Minimum wallet version: " + node_ver);
                ui_monitor(1, "- Current wallet version: " + Program.my_app_version);

                //
                txt_flash_back_id.Text = node_txt[2];
                txt_flash_back_md5.Text = node_txt[3];
                txt_flash_back_difficulty.Text = node_txt[4];
                txt_fee.Text = node_txt[5];
                txt_fee_system.Text = node_txt[6];
                txt_torch_balance.Text = node_txt[7];
                txt_job_order.Text = node_txt[8];

                ui_monitor(2, "flash_back block ID: " + txt_flash_back_id.Text);
                ui_monitor(1, "flash_back block MD5: " + txt_flash_back_md5.Text);
                ui_monitor(1, "flash_back difficulty: " + txt_flash_back_difficulty.Text);
                ui_monitor(1, "flash_back tx-fee: " + txt_fee.Text);
                ui_monitor(1, "flash_back net-fee: " + txt_fee_system.Text);
                ui_monitor(1, "available_balance: " + txt_torch_balance.Text);
                ui_monitor(1, "mining_job: " + txt_job_order.Text);

                //
                if (Program.is_wallet_loaded)
                {
                    txt_log my_log = new txt_log();
                    my_log.log_it("wallet_address: " + txt_wallet_from.Text + Environment.NewLine, Program.my_sign_session);

                    my_log.log_it("the_url: " + the_url + Environment.NewLine, Program.my_sign_session);
                    my_log.log_it("the_url_post: " + the_url_post + Environment.NewLine, Program.my_sign_session);
                    my_log.log_it(server_result + Environment.NewLine,Program.my_sign_session);
                }
                

                //

                Button this_object = (Button)sender;
                ui_navigator(this_object.Name);
            }
            else
            {
                ui_monitor(1, "Error connecting network! Try again..");
            }
        }
        // <-- btn_torch_browse.

        // --> btn_torch_continue
        private void btn_torch_continue_Click(object sender, EventArgs e)
        {
            // The button name is the only input ui_navigator gets here; no data is read or
            // checked.
            Button this_object = (Button)sender;
            ui_navigator(this_object.Name);
        }
        // <-- btn_torch_continue
        // =====================================================================
        // <-- torch

        // --> script
        //==========================================================
        // --> method of sign

        //gb_script_mining
        // =================

        // --> btn_script_browse
        private void btn_script_browse_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so a repeated browse replaces the NFT entries rather than
            // adding them again.
            cb_script_nfts.Items.Clear();

            string the_url = Program.my_project_url;
            string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=club_nft";


            this.ui_monitor(2, "[ Browse NFT Data ]");
            this.ui_monitor(1, the_url);
            this.ui_monitor(1, the_url_post);
            
            string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);

            this.ui_monitor(2, server_result);
            ui_monitor(1,"");

            if (server_result != "Err")
            {
                string[] dumpvar = { "^" };
                string[] node_txt = server_result.Split(dumpvar, StringSplitOptions.None);

                // The loop stops one short of the last piece, so the piece after the final '^' is
                // never added. A reply of "a^b^" splits into "a", "b" and an empty string, and
                // only "a" and "b" are listed.
                for (int i = 0; i < node_txt.Length-1; i++)
                {
                    cb_script_nfts.Items.Add(node_txt[i]);
                    ui_monitor(1,"NFT(" + i + "): " + node_txt[i]);

                }

                //
                txt_log my_log = new txt_log();
                my_log.log_it("wallet_address: " + txt_wallet_from.Text + Environment.NewLine, Program.my_sign_session);

                my_log.log_it("the_url: " + the_url + Environment.NewLine, Program.my_sign_session);
                my_log.log_it("the_url_post: " + the_url_post + Environment.NewLine, Program.my_sign_session);
                my_log.log_it(server_result + Environment.NewLine, Program.my_sign_session);
            }
            else
            {
                // On a failed request the combo box gets the single placeholder item "no_record"
                // instead of staying empty.
                cb_script_nfts.Items.Add("no_record");
                ui_monitor(1, "Error connecting network! Try again..");
            }
        }
        // <-- btn_script_browse

        // ======================== destination script

        // --> script_ds_rem
        private void rb_ds_rem_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, and there is no Checked test
            // here, so this reset also runs when another option takes over from rem. The script
            // fields are locked, the input becomes "run;", the code is taken from rb_script_rem's
            // label, and the amount is set to "0".
            txt_script_input.Enabled = false;
            txt_script_code.Enabled = false;
            txt_script_input.Text = "run;";
            txt_script_code.Text = rb_script_rem.Text;

            txt_sign_amount.Text = "0";
        }
        // <-- script_ds_rem

        // --> rb_ds_node_master
        private void rb_ds_node_master_CheckedChanged(object sender, EventArgs e)
        {
            // Four radio buttons share generate_nft_withhold_ds. With no Checked test, it runs for
            // the button being unchecked as well as the one being checked.
            generate_nft_withhold_ds();
        }
        // <-- rb_ds_node_master

        // --> rb_ds_miner
        private void rb_ds_miner_CheckedChanged(object sender, EventArgs e)
        {
            generate_nft_withhold_ds();
        }
        // <-- rb_ds_miner

        // --> rb_ds_cheque
        private void rb_ds_cheque_CheckedChanged(object sender, EventArgs e)
        {
            generate_nft_withhold_ds();
        }
        // <-- rb_ds_cheque

        // --> rb_ds_trust
        private void rb_ds_trust_CheckedChanged(object sender, EventArgs e)
        {
            generate_nft_withhold_ds();
        }
        // <-- rb_ds_trust


        // --> rb_ds_release
        private void rb_ds_release_CheckedChanged(object sender, EventArgs e)
        {
            // Release, transfer and the NFT combo selection all rebuild through
            // generate_nft_xmove_ds, so changing the selected NFT refreshes the script just as
            // switching the option does.
            generate_nft_xmove_ds();
        }
        // <-- rb_ds_release

        // --> rb_ds_transfer
        private void rb_ds_transfer_CheckedChanged(object sender, EventArgs e)
        {
            generate_nft_xmove_ds();
        }
        // <-- rb_ds_transfer

        // --> cb_ds_nfts
        private void cb_ds_nfts_SelectedIndexChanged(object sender, EventArgs e)
        {
            generate_nft_xmove_ds();
        }
        // <-- cb_ds_nfts



        // --> txt_dawn_script
        private void txt_dawn_script_TextChanged(object sender, EventArgs e)
        {
            // The MD5 of txt_script_code, followed by ";", is stored whichever control raised the
            // event. btn_sign puts this value first in the signed script string.
            txt_script_md5.Text = HASH_CLASS.HASH_MD5(txt_script_code.Text) + ";";
        }
        // <-- txt_dawn_script

        // --> btn_script_continue
        private void btn_script_continue_Click(object sender, EventArgs e)
        {
            Button this_object = (Button)sender;
            ui_navigator(this_object.Name);
        }
        // <-- btn_script_continue
        // ========================
        // <-- script

        // --> miners
        //==============================================================
        // --> rb_miner_self
        private void rb_miner_self_CheckedChanged(object sender, EventArgs e)
        {


            // Only the newly checked state acts. Self mode locks the miner field and fills it with
            // the user's own address, which btn_sign then validates as the miner.
            if (rb_sign_miner_self.Checked)
            {
                //sign me as miner
                txt_sign_wallet_miner.Enabled = false;
                lbl_wallet_miner.Enabled = false;
                txt_sign_wallet_miner.Text = txt_wallet_from.Text;
            }
        }
        // <-- rb_miner_self

        // --> rb_miner_rent
        private void rb_miner_rent_CheckedChanged(object sender, EventArgs e)
        {
            // Rent mode unlocks the miner field and asks the node for a club miner through the
            // club_miner action.
            if (rb_sign_miner_rent.Checked)
            {
                //sign club miner as miner
                txt_sign_wallet_miner.Enabled = true;
                lbl_wallet_miner.Enabled = true;


                string the_url = Program.my_project_url;
                string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=club_miner";
                string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);
                
                if (server_result != "Err")
                {
                    txt_monitor.AppendText(Environment.NewLine + "[ Browse Miner's Data ]" + Environment.NewLine);
                    txt_monitor.AppendText(Environment.NewLine + the_url);
                    txt_monitor.AppendText(Environment.NewLine + the_url_post + Environment.NewLine);
                    txt_monitor.AppendText(Environment.NewLine + "Server response: " + server_result);
                    txt_monitor.AppendText(Environment.NewLine);
                    txt_monitor.AppendText(Environment.NewLine);

                    // The whole reply becomes the miner address without parsing. btn_sign checks
                    // it later with wallet_qc; on "Err" the field keeps its earlier text.
                    txt_sign_wallet_miner.Text = server_result;
                }
                else
                {
                    txt_monitor.AppendText(Environment.NewLine + "Error connecting network! Try again.." + Environment.NewLine);
                }

            }
        }
        // <-- rb_miner_rent

        // --> txt_sign_wallet_miner
        private void txt_sign_wallet_miner_TextChanged(object sender, EventArgs e)
        {
            // Navigation advances only when the miner field has text, so clearing the field does
            // not move the user on.
            if (txt_sign_wallet_miner.Text != "")
            {
                ui_navigator(txt_sign_wallet_miner.Name);
            }
        }
        // <-- txt_sign_wallet_miner





        // --> signer
        //==============================================================
        // --> signature
        // ==============

        // --> txt_amount
        private void txt_amount_TextChanged(object sender, EventArgs e)
        {
            // An empty amount shows a red "-" instead of calling check_balance.
            if (txt_sign_amount.Text == "")
            {
                lbl_sign_amount_final.ForeColor = Color.Red;
                lbl_sign_amount_final.Text = "-";
            }
            else
            {
                check_balance();
            }
        }
        // <-- txt_amount

        // --> btn_sign_me
        private void btn_sign_me_Click(object sender, EventArgs e)
        {
            // Signing to self copies the user's address into the destination field before
            // navigating.
            txt_sign_wallet_to.Text = txt_wallet_from.Text;

            Button this_object = (Button)sender;
            ui_navigator(this_object.Name);
        }
        // <-- btn_sign_me

        // --> btn_sign
        private void btn_sign_Click(object sender, EventArgs e)
        {
            //
            if (txt_flash_back_id.Text.Length == 0)
            {
                // The checks run in a fixed order: five browsed flash-back fields, then the miner,
                // from and to addresses, then the amount. The first failure prints a message and
                // returns, and all of them run before the wallet-loaded test at the bottom.
                txt_monitor.AppendText("No flash-back-ID data! Browse it.." + Environment.NewLine);
                return;
            }

            if (txt_flash_back_md5.Text.Length == 0)
            {
                txt_monitor.AppendText("No flash-back-MD5 data! Browse it.." + Environment.NewLine);
                return;
            }

            if (txt_flash_back_difficulty.Text.Length == 0)
            {
                txt_monitor.AppendText("No flash-back-Difficulty data! Browse it.." + Environment.NewLine);
                return;
            }

            if (txt_fee.Text.Length == 0)
            {
                txt_monitor.AppendText("No fee data! Browse it.." + Environment.NewLine);
                return;
            }

            if (txt_fee_system.Text.Length == 0)
            {
                txt_monitor.AppendText("No network-fee data! Browse it.." + Environment.NewLine);
                return;
            }
            //

            //
            if (!wallet_qc(txt_sign_wallet_miner.Text))
            {
                txt_monitor.AppendText("Invalid miner-wallet address! Try again.." + Environment.NewLine);
                // For a bad miner address the "sign" tab is selected first, so the field being
                // focused is visible.
                tabControl1.SelectTab("sign");
                txt_sign_wallet_miner.SelectAll();
                txt_sign_wallet_miner.Focus();
                return;
            }


            //

            //
            if (!wallet_qc(txt_wallet_from.Text))
            {
                txt_monitor.AppendText("Invalid from-wallet address! Try again.." + Environment.NewLine);
                return;
            }

            //

            //
            if (!wallet_qc(txt_sign_wallet_to.Text))
            {
                txt_monitor.AppendText("Invalid to-wallet address! Try again.." + Environment.NewLine);
                txt_sign_wallet_to.SelectAll();
                txt_sign_wallet_to.Focus();
                return;
            }

            //

            //
            if (txt_sign_amount.Text.Length == 0)
            {
                txt_monitor.AppendText("No amount data! Try again.." + Environment.NewLine);
                txt_sign_amount.SelectAll();
                txt_sign_amount.Focus();
                return;
            }
            //

            if (Program.is_wallet_loaded)
            {
                // Both ends of each order string are fixed to "no".
                string my_uuid_source = "no";
                string my_uuid_target = "no";

                //

                string from_addrs = txt_wallet_from.Text;
                string to_addrs = txt_sign_wallet_to.Text;
                string miner_addrs = txt_sign_wallet_miner.Text;

                // The signed script part is MD5, code and input joined with no separator. Changing
                // the script code or input changes the signed hash.
                string my_sign_int = txt_script_md5.Text + txt_script_code.Text + txt_script_input.Text;
                string my_sign_amt = txt_sign_amount.Text;
                // Casting UtcNow to DateTimeOffset gives Unix seconds as a decimal string; the
                // same value is stored in Program.old_txt_utc below.
                string utc = ((DateTimeOffset)DateTime.UtcNow).ToUnixTimeSeconds().ToString();

                string flash_back_id = txt_flash_back_id.Text;
                string flash_back_md5 = txt_flash_back_md5.Text;

                //
                string order_order_1st_hand = my_uuid_source + "~" + from_addrs + "~" + to_addrs + "~" + miner_addrs + "~" + my_sign_int + "~" + my_sign_amt + "~" + utc + "~" + flash_back_id + "~" + flash_back_md5 + "~" + my_uuid_target ;
                // The second order lists the eight middle fields in reverse while keeping "no" at
                // both ends, so the two strings differ whenever those fields are not all equal.
                string order_order_2nd_hand = my_uuid_source + "~" + flash_back_md5 + "~" + flash_back_id + "~" + utc + "~" + my_sign_amt + "~" + my_sign_int + "~" + miner_addrs + "~" + to_addrs + "~" + from_addrs + "~" + my_uuid_target ;


                // Each order is hashed with SHA-256. The two digests are then joined with "~" and
                // hashed again into order_hash, the single message that gets signed, so any field
                // change alters both digests and the final hash.
                string order_order_encrypted_1st_hand = HASH_CLASS.HASH_SHA256(order_order_1st_hand);
                string order_order_encrypted_2nd_hand = HASH_CLASS.HASH_SHA256(order_order_2nd_hand);
                //
                string order_hash = HASH_CLASS.HASH_SHA256(order_order_encrypted_1st_hand + "~" + order_order_encrypted_2nd_hand);


                //

                string sign_msg = order_hash;

                string from_prvkey = txt_wallet_id.Text;
                string my_wallet_secret = txt_wallet_secret.Text;

                //

                string my_prvkey = Crypto.AES_Decrypt_by_secret_with_custom_padding(Program.form_prvkey____aes, Program.form_wallet_secret);

                // The three signing blocks are independent ifs. With none of the radio buttons
                // checked, the_sign stays empty, the_sign_qc stays false and sign_mode stays
                // blank.
                string the_sign = "";
                bool the_sign_qc = false;

                string sign_mode = "";

                if (rb_sign_a.Checked)
                {
                    the_sign = RSA_CLASS.sign_data_b64(sign_msg, my_prvkey);
                    // The fresh signature is verified at once against the stored public key. The
                    // result is only shown in the monitor and does not stop the flow.
                    the_sign_qc = RSA_CLASS.sign_data_b64_check(sign_msg, the_sign, Program.form_pubkey____b58);

                    sign_mode = "RSA";
                }

                string wallet_pubkey = "";

                if (rb_sign_b.Checked)
                {
                    // Both ECC modes decompress the stored base58 public key for the named curve,
                    // sign with it, and then verify against it. Blocks b and c differ only in the
                    // curve string.
                    wallet_pubkey = ECC_decompress.decompress_b58_in_b58_out_secp256k1(Program.form_pubkey____b58, "secp256k1");
                    the_sign = ECC_CLASS.sign_data_b58param_b64ret(sign_msg, my_prvkey, wallet_pubkey, "secp256k1");
                    the_sign_qc = ECC_CLASS.sign_data_b58param_b64ret_check(sign_msg, the_sign, wallet_pubkey, "secp256k1");

                    sign_mode = "ECC-SECP";
                }

                if (rb_sign_c.Checked)
                {
                    wallet_pubkey = ECC_decompress.decompress_b58_in_b58_out_secp256k1(Program.form_pubkey____b58, "nistp256");
                    the_sign = ECC_CLASS.sign_data_b58param_b64ret(sign_msg, my_prvkey, wallet_pubkey, "nistp256");
                    the_sign_qc = ECC_CLASS.sign_data_b58param_b64ret_check(sign_msg, the_sign, wallet_pubkey, "nistp256");

                    sign_mode = "ECC-NIST";
                }


                //
                txt_sign.Text = the_sign;

                

                //
                
                Program.old_txt_utc = utc;
                // The UTC stamp and the signed hash are kept in Program. btn_mine_ignite uses
                // old_txt_order_hash as the job when rb_job_owner is checked, so signing has to
                // come before owner mining.
                Program.old_txt_order_hash = sign_msg;

                ui_monitor(2, "[ Sign Data ]");
                ui_monitor(2, "order_positive: ");
                ui_monitor(1, order_order_1st_hand);
                ui_monitor(2, "order_negative: ");
                ui_monitor(1, order_order_2nd_hand);

                ui_monitor(2, "order_positive_sha256: ");
                ui_monitor(1, order_order_encrypted_1st_hand);
                ui_monitor(1, "order_negative_sha256: ");
                ui_monitor(1, order_order_encrypted_2nd_hand);

                ui_monitor(1, "order_hash: ");
                // This prints the joined pre-image of the final hash, the two digests separated by
                // "~", not a hash itself.
                ui_monitor(1, order_order_encrypted_1st_hand + "~" + order_order_encrypted_2nd_hand);

                ui_monitor(2, "order_utc: ");
                ui_monitor(1, utc);

                ui_monitor(1, "order_hash_sha256: ");
                ui_monitor(1, sign_msg);

                ui_monitor(2, "the_sign: ");
                ui_monitor(1, the_sign);
                ui_monitor(1, "the_sign_qc (" + sign_mode + "): " + the_sign_qc);

                //
                txt_log my_log = new txt_log();

                //
                my_log.log_it("order_positive: " + order_order_1st_hand + Environment.NewLine, Program.my_sign_session);
                // The log records the same orders, digests, time, hash and signature as the
                // monitor, in the same order, under the session name.
                my_log.log_it("order_negative: " + order_order_2nd_hand + Environment.NewLine, Program.my_sign_session);

                //
                my_log.log_it("order_positive_sha256: " + order_order_encrypted_1st_hand + Environment.NewLine, Program.my_sign_session);
                my_log.log_it("order_negative_sha256: " + order_order_encrypted_2nd_hand + Environment.NewLine, Program.my_sign_session);

                my_log.log_it("order_utc: " + utc + Environment.NewLine, Program.my_sign_session);

                my_log.log_it("order_hash: " + sign_msg + Environment.NewLine, Program.my_sign_session);
                my_log.log_it("the_sign: " + the_sign + Environment.NewLine, Program.my_sign_session);





                //
                Button this_object = (Button)sender;
                ui_navigator(this_object.Name);
            }
            else
            {
                // A wallet that is not loaded is reported only after every field check above has
                // passed.
                MessageBox.Show("Wallet is not loaded yet!");
            }
        }
        
        // <-- btn_sign

        // --> btn_submit
        private void btn_submit_Click(object sender, EventArgs e)
        {
            // The "web" export is placed directly after xml_data= in the post body.
            string my_xml_data = tx_export("job_raw", "web");

            string the_url = Program.my_project_url;
            string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=transaction" + "&xml_data" + "=" + my_xml_data;
            string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);

            if (server_result != "Err")
            {
                // A "duplicate" reply is reported without logging, but navigation below still runs
                // for it, because the navigator call sits after both branches.
                if (server_result == "duplicate")
                {
                    this.txt_monitor.AppendText(Environment.NewLine + "[ Browse Miner Club ]");
                    this.txt_monitor.AppendText(Environment.NewLine + "Duplicate job for miner's club.." + Environment.NewLine + Environment.NewLine);
                }
                else
                {
                    this.txt_monitor.AppendText(Environment.NewLine + "[ Browse Miner Club ]" + Environment.NewLine);
                    this.txt_monitor.AppendText(Environment.NewLine + "URL: " + the_url);
                    // The "Post:" line shows the session name, not the body that was sent.
                    this.txt_monitor.AppendText(Environment.NewLine + "Post: " + Program.my_sign_session + Environment.NewLine);
                    this.txt_monitor.AppendText(Environment.NewLine + "Server follow up: " + server_result);
                    this.txt_monitor.AppendText(Environment.NewLine);

                    // The node's reply is kept in txt_sign_follow_up as the follow-up value.
                    txt_sign_follow_up.Text = server_result;

                    //

                    txt_log my_log = new txt_log();
                    my_log.log_it("the_url: " + the_url + Environment.NewLine, Program.my_sign_session);
                    my_log.log_it("the_url_post: " + Environment.NewLine + the_url_post + Environment.NewLine, Program.my_sign_session);
                    my_log.log_it("follow_up: " + server_result + Environment.NewLine, Program.my_sign_session);
                }

                //

                Button this_object = (Button)sender;
                ui_navigator(this_object.Name);
            }
            else
            {
                MessageBox.Show("Error connecting network! Try again..");
                txt_monitor.AppendText(Environment.NewLine + "Error connecting network! Try again.." + Environment.NewLine);
            }
        }
        // <-- btn_submit

        // --> btn_save_raw
        private void btn_save_raw_Click(object sender, EventArgs e)
        {
            // Saving uses the "txt" form of the raw-job export and writes it through txt_log to a
            // file named after the session plus ".xml". The save button is then disabled.
            string my_xml_data = tx_export("job_raw", "txt");

            //
            txt_monitor.AppendText(Environment.NewLine + "[ Save Raw Order ]" + Environment.NewLine);
            //
            string my_filename = Program.my_sign_session + ".xml";

            txt_log my_log = new txt_log();
            my_log.log_it(my_xml_data + Environment.NewLine, my_filename);


            txt_monitor.AppendText(my_filename + Environment.NewLine);

            btn_sign_save_raw.Enabled = false;
        }
        // <-- btn_save_raw

        // mining

        // --> rb_ring_crawl
        private void rb_ring_crawl_CheckedChanged(object sender, EventArgs e)
        {
            // Crawl mode locks the ring field and fills it from the club_ringer reply. On "Err"
            // the field keeps its old text.
            if (rb_mine_ring_crawl.Checked)
            {
                txt_mine_ring_define.Enabled = false;
                lbl_ring.Enabled = false;

                //sign club ring as target
                string the_url = Program.my_project_url;
                string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=club_ringer";
                ui_monitor(2, "[ Browse Ring's Data ]");
                ui_monitor(1, the_url);
                ui_monitor(1, the_url_post);
                string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);
                ui_monitor(2, "Server response: ");
                ui_monitor(1, server_result);

                //
                if (server_result != "Err")
                {
                    txt_mine_ring_define.Text = server_result;
                }
                else
                {
                    ui_monitor(1, "Error connecting network! Try again..");
                }
            }
        }
        // <-- rb_ring_crawl

        // --> rb_ring_define
        private void rb_ring_define_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_mine_ring_define.Checked)
            {
                // Define mode clears the ring field and unlocks it for a typed address.
                txt_mine_ring_define.Text = string.Empty;
                txt_mine_ring_define.Enabled = true;
                lbl_ring.Enabled = true;
            }
        }
        // <-- rb_ring_define

        // --> txt_ring define
        private void txt_mine_ring_define_TextChanged(object sender, EventArgs e)
        {
            // As with the miner field, only non-empty ring text advances navigation.
            if (txt_mine_ring_define.Text != "")
            {
                ui_navigator(txt_mine_ring_define.Name);
            }
        }
        // <-- txt_ring define

        // --> btn_mine_ignite
        private void btn_mine_ignite_Click(object sender, EventArgs e)
        {

            // This is the same busy guard as the off-chain handler: no new job while the stop
            // button is enabled.
            if (btn_form_mining_stop.Enabled == true)
            {
                ui_monitor(1, "mining process is in progress..");
                return;
            }

            //
            if (!wallet_qc(txt_mine_ring_define.Text))
            {
                ui_monitor(1, "Invalid ring-wallet address! Try again..");

                txt_mine_ring_define.SelectAll();
                txt_mine_ring_define.Focus();
                return;
            }

            //

            ui_monitor(2, "[ Ignite Miner Engine ]");
            //

            string incoming_job = "";

            // The job comes from txt_job_order, which is filled by the flash-back browse, or from
            // the hash stored by btn_sign. If neither radio is checked, an empty job string is
            // hashed.
            if (rb_job_order.Checked)
            {
                incoming_job = txt_job_order.Text;
            }

            if (rb_job_owner.Checked)
            {
                incoming_job = Program.old_txt_order_hash;
            }
            //

            string incoming_ring = txt_mine_ring_define.Text;

            //

            string incoming_difficulty = txt_flash_back_difficulty.Text;
            ui_monitor(1, "difficulty: ");
            ui_monitor(1, incoming_difficulty);

            //

            string incoming_iv = HASH_CLASS.HASH_SHA256(incoming_job + "~" + incoming_ring);
            // The IV is SHA-256 of job + "~" + ring, so the same job mined toward a different ring
            // gets a different IV. The difficulty comes from the browsed flash-back data.
            txt_form_mining_job_diff.Text = incoming_difficulty;
            txt_form_mining_job_title.Text = "order_mining";

            // These two Program fields are assigned just before ignite_miners, matching the order
            // used by the off-chain handler.
            Program.form_mining_job_iv = incoming_iv;
            Program.form_mining_job_diff = txt_form_mining_job_diff.Text;

            ui_monitor(2, "[ Mining Session ] ");
            ui_monitor(1, "Job Title: " + txt_form_mining_job_title.Text);
            ui_monitor(1, "Job IV: " + Program.form_mining_job_iv);
            ui_monitor(1, "Difficulty: " + Program.form_mining_job_diff);



            ui_monitor(2, "miner engine ignites..");
            ignite_miners();

        }
        // <-- btn_mine_ignite

        // --> btn_publish
        private void btn_publish_Click(object sender, EventArgs e)
        {
            // my_object stays empty if neither job radio is checked, and the request is then
            // posted with an empty xml_data.
            string my_object = "";


            if (rb_job_order.Checked)
            {
                my_object = tx_export("job_order", "web");
            }

            if (rb_job_owner.Checked)
            {
                my_object = tx_export("job_owner", "web");
            }



            //

            // --> browsing

            string the_url = Program.my_project_url;
            // Publishing posts with the same "transaction" action as btn_submit; only the exported
            // job kind differs.
            string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=transaction" + "&xml_data" + "=" + my_object;
            string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);

            // <-- browsing

            if (server_result != "Err")
            {
                // As in btn_submit, a "duplicate" reply is shown without logging, and navigation
                // still follows.
                if (server_result == "duplicate")
                {
                    this.txt_monitor.AppendText(Environment.NewLine + "[ Browse Node ]");
                    this.txt_monitor.AppendText(Environment.NewLine + "Duplicate order for target node.." + Environment.NewLine + Environment.NewLine);
                }
                else
                {
                    ui_monitor(2, "[ Browse Node ]");
                    this.txt_monitor.AppendText(Environment.NewLine + "URL: " + the_url);
                    this.txt_monitor.AppendText(Environment.NewLine + "Post: " + Program.my_sign_session + Environment.NewLine);
                    this.txt_monitor.AppendText(Environment.NewLine + "Server follow up: " + server_result);
                    this.txt_monitor.AppendText(Environment.NewLine);
                    
                    // A non-duplicate reply is kept in txt_node_follow_up.
                    this.txt_node_follow_up.Text = server_result;

                    //

                    txt_log my_log = new txt_log();
                    my_log.log_it("the_url: " + the_url + Environment.NewLine, Program.my_sign_session);
                    my_log.log_it("the_url_post: " + Environment.NewLine + the_url_post + Environment.NewLine, Program.my_sign_session);
                    my_log.log_it("follow_up: " + server_result + Environment.NewLine, Program.my_sign_session);
                }

                Button this_object = (Button)sender;
                ui_navigator(this_object.Name);
            }
            else
            {
                MessageBox.Show("Error connecting network! Try again..");
                txt_monitor.AppendText(Environment.NewLine + "Error connecting network! Try again.." + Environment.NewLine);
            }
        }
        // <-- btn_publish

        // --> btn_save
        private void btn_save_Click(object sender, EventArgs e)
        {
            // This save always exports "job_owner", whichever job radio is checked, unlike
            // btn_publish, which follows the radio.
            string my_xml_data = tx_export("job_owner", "txt");
            //
            txt_monitor.AppendText(Environment.NewLine + "[ Save Mined Order ]" + Environment.NewLine);
            //
            string my_filename = Program.my_sign_session + ".xml";
            txt_log my_log = new txt_log();
            my_log.log_it(my_xml_data + Environment.NewLine, my_filename);
            txt_monitor.AppendText(my_filename + Environment.NewLine);
            btn_save_mined.Enabled = false;


        }
        // <-- btn_save
        // <-- miners


        // --> poco
        //==========

        // --> btn_browse
        private void btn_poco_browse_Click(object sender, EventArgs e)
        {
            string selector_project = "";
            string selector_stem = "";
            string selector_url = "";
            string call_mode = "";
            string is_destination = "no";


            // An empty project selection stops the handler before the project list is read.
            if (cb_poco_projects.Text == "")
            {
                ui_monitor(1, "Select your target project!");
                cb_poco_projects.Focus();
                return;
            }


            string my_project_sample = (string)(cb_poco_projects.Text);
            //
            string[] dumpvar = { "*" };
            // Program.my_projects is read as a '*'-separated list of name, stem and url triples.
            // For "A*s1*u1*B*s2*u2" the loop checks indexes 0 and 3. The stem and url are read
            // only on a match, so a later duplicate name overwrites an earlier one.
            string[] my_projects_txt = Program.my_projects.Split(dumpvar, StringSplitOptions.None);

            for (int i = 0; i < my_projects_txt.Length; i += 3)
            {
                int j = i + 1;
                int k = i + 2;

                selector_project = my_projects_txt[i];

                if (my_project_sample == selector_project)
                {
                    selector_stem = my_projects_txt[j];
                    selector_url = my_projects_txt[k];
                }
            }

            ui_monitor(2, "[ project selection ]");

            // When nothing matches, the url is empty and the request below goes to an empty
            // address.
            ui_monitor(1, "project: " + my_project_sample);
            // The stem shown here comes from the project list, while the check further down
            // compares the reply with Program.my_project_stem.
            ui_monitor(1, "stem: " + selector_stem);
            ui_monitor(1, "url: " + selector_url);

            //

            if (rb_poco_mempool_resident.Checked)
            {
                // The checks are separate ifs, so a later checked option overwrites an earlier
                // one, and call_mode stays empty if none is checked.
                call_mode = "mempool_resident";
            }

            if (rb_poco_mempool_treasury.Checked)
            {
                call_mode = "mempool_treasury";
            }

            if (rb_poco_mempool_miners.Checked)
            {
                call_mode = "mempool_miners";
            }

            if (rb_poco_mempool_unused.Checked)
            {
                call_mode = "mempool_unused";
            }

            if (rb_poco_mempool_transactions.Checked)
            {
                call_mode = "mempool_transactions";
            }

            if (rb_poco_onchain_transactions.Checked)
            {
                call_mode = "onchain_transactions";
            }


            if (cb_poco_destination.Checked)
            {
                // The destination flag is sent as the literal "yes" or "no".
                is_destination = "yes";
            }


            // This request goes to the selected project's url rather than Program.my_project_url.
            string the_url = selector_url;
            string the_url_post = "wallet_from=" + txt_wallet_from.Text + "&wallet_action" + "=poco" + "&data_source" + "=" + call_mode + "&wallet_is_destination" + "=" + is_destination;
            string server_result = webrequest.browse_it_with_post(the_url, the_url_post, false);

            ui_monitor(2, "[ Browse PoCo Data ]");
            ui_monitor(1, "url: " + the_url);
            ui_monitor(1, "post: " + the_url_post);
            ui_monitor(2, "server: " + server_result);

            //

            if (server_result != "Err")
            {
                string[] poco_dumpvar = { "^" };
                string[] poco_txt = server_result.Split(poco_dumpvar, StringSplitOptions.None);

                // The same stem and minimum-version checks as in the flash-back browse apply,
                // including FormatException for a non-numeric version.
                string node_stem = poco_txt[0];
                string node_ver = poco_txt[1];

                if (node_stem != Program.my_project_stem)
                {
                    ui_monitor(1, "Block stem (" + node_stem + ") mismatched! Please check..");
                    Program.is_version_matched = false;
                    return;
                }

                if (Convert.ToSingle(node_ver, CultureInfo.InvariantCulture) > Convert.ToSingle(Program.my_app_version, CultureInfo.InvariantCulture))
                {
                    ui_monitor(1, "Wallet version (" + node_ver + ") is needed! Update please..");
                    Program.is_version_matched = false;
                    return;
                }



                // The third piece is shown with each " %" replaced by a line break, so "a %b"
                // displays on two lines. A reply without a third piece throws
                // IndexOutOfRangeException.
                txt_poco_node_data.Text = poco_txt[2].Replace(" %", Environment.NewLine);
            }
            else
            {
                ui_monitor(1, "Error connecting network! Try again..");
            }
        }
        // <-- btn_browse
        // <-- poco

        // --> trust
        //=============================================================
        // --> stp1
        // =========

        // --> checkbox
        private void chk_trust_file_CheckedChanged(object sender, EventArgs e)
        {
            // File mode enables the file button and disables the message box and its label.
            // Unchecking re-enables the message box only, and the label stays as it was.
            if (chk_trust_file.Checked)
            {
                btn_trust_file.Enabled = true;
                
                txt_trust_msg.Enabled = false;
                lbl_trust_msg.Enabled = false;
            }
            else
            {
                btn_trust_file.Enabled = false;

                txt_trust_msg.Enabled = true;
            }
        }
        // <-- checkbox

        // --> txt_example
        private void txt_signee_wallet_TextChanged(object sender, EventArgs e)
        {
            // The trust browse button is enabled only while the signee field has text.
            if (txt_signee_wallet.Text != string.Empty)
            {
                btn_trust_browse.Enabled = true;
            }
            else
            {
                btn_trust_browse.Enabled = false;
            }
        }
        // <-- txt_example

        // --> txt_example 3
        private void txt_trust_msg_TextChanged(object sender, EventArgs e)
        {
            // The size shown is string.Length, the count of characters. The digest is recomputed
            // on every edit, including when the box becomes empty.
            string incoming_msg = txt_trust_msg.Text;
            string incoming_msg_len = incoming_msg.Length.ToString();
            string incoming_msg_md5 = hash_mds256(incoming_msg, false, false);

            lbl_trust_len.Text = "size: " + incoming_msg_len + " B";
            txt_trust_mds256.Text = incoming_msg_md5;

            // The trust box group is usable only while there is a message to sign.
            if (txt_trust_msg.Text != string.Empty)
            {
                gb_trust_box.Enabled = true;
            }
            else
            {
                gb_trust_box.Enabled = false;
            }
        }
        // <-- txt_example 3

        // --> btn_example
        private void btn_trust_me_Click(object sender, EventArgs e)
        {
            // This guard tests the address text rather than Program.is_wallet_loaded, unlike most
            // other handlers in this form.
            if (txt_wallet_from.Text == "")
            {
                ui_monitor(1, "make / load your wallet please..");
                return;
            }
            // The user's own address becomes the signee before the step is logged and navigation
            // moves on.
            txt_signee_wallet.Text = txt_wallet_from.Text;

            ui_monitor(2, "[ Me! as Signee ]");
            ui_monitor(1, "wallet_address: " + txt_signee_wallet.Text);
            ui_monitor(1, "");


            Button this_object = (Button)sender;
            ui_navigator(this_object.Name);
        }
        // <-- btn_example
        // <-- stp1

        
    }

}
