/*
 * Drives a multi-tab wallet window as a step-by-step wizard. Each button handler passes its own
 * control Name to ui_navigator, which enables only the group boxes for the next step, selects the
 * next tab and moves focus. Helpers disable the wizard group boxes, enable or mask controls by a
 * name substring, clear text boxes and append progress lines to a monitor text box. Project
 * entries are read from the star-separated Program.my_projects string into two combo boxes at
 * start-up and on every reset or close. Key generation splits a caret-separated result from
 * ECC_CLASS, shows the private part in eight boxes and stores it in Program.keys_prvkey_d, while
 * closing the wallet clears the loaded-wallet fields held in Program.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Numerics;

namespace net_prirerel_azim_wallet
{
    public partial class Form1 : Form
    {
        public Thread[] threads = null;

        /// <summary>
        /// The control references below must be set up before any helper runs, which is why the
        /// constructor calls InitializeComponent first. ui_navigator and uncheck_in_randomness_gb
        /// match controls by their Name strings, so renaming a control also means updating those
        /// string literals.
        /// </summary>
        private IContainer components;
        private TabControl tabControl1;
        private TabPage wallet;
        private Label lbl_wallet_secret;
        private Label lbl_wallet_id;
        private TextBox txt_wallet_secret;
        private TextBox txt_wallet_id;
        private Button btn_wallet_keys_load;
        private Button btn_wallet_keys_save;
        private Button btn_wallet_load;
        private TabPage sign;
        private TextBox txt_sign_amount;
        private Label lbl_amount;
        private TextBox txt_sign_wallet_to;
        private Label lbl_wallet_to;
        private Button btn_sign;
        private GroupBox gb_monitor;
        private GroupBox gb_wallet_address;
        private TextBox txt_wallet_from;
        private Button btn_wallet_copy_clipboard;
        private TextBox txt_monitor;
        private CheckBox chk_wallet_expose_process;
        private Button btn_form_wallet_close;
        private Button btn_form_sign_new;
        private TabPage mine;
        private TabPage torch;
        private GroupBox gb_torch_ask_nodes;
        private TextBox txt_fee_system;
        private Label label5;
        private Label label21;
        private TextBox txt_fee;
        private Label label24;
        private TextBox txt_flash_back_difficulty;
        private Button btn_torch_browse;
        private TextBox txt_flash_back_md5;
        private TextBox txt_flash_back_id;
        private Label label14;
        private Label label13;
        private GroupBox gb_sign_order;
        private Button btn_save_mined;
        private TextBox txt_sign;
        private Label label23;
        private TextBox txt_order_nonce;
        private Label label22;
        private Label label25;
        private TextBox txt_order_found;
        private Button btn_mine_ignite;
        private Button btn_mine_publish;
        private Label lbl_wallet_miner;
        private TextBox txt_sign_wallet_miner;
        private GroupBox gb_sign_miner;
        private RadioButton rb_sign_miner_rent;
        private RadioButton rb_sign_miner_self;
        private Button btn_sign_save_raw;
        private GroupBox gb_mine_engine;
        private Button btn_sign_submit;
        private Label label1;
        private TextBox txt_sign_follow_up;
        private TextBox txt_node_follow_up;
        private Label label2;
        private TextBox txt_form_wallet_info;
        private Label label8;
        private TextBox txt_form_mining_nonce;
        private CheckBox chk_form_dark_mode;
        private GroupBox gb_mine_ring;
        private TextBox txt_mine_ring_define;
        private Label lbl_ring;
        private RadioButton rb_mine_ring_crawl;
        private RadioButton rb_mine_ring_define;
        private TabPage poco;
        private GroupBox gb_poco;
        private Button btn_poco_browse;
        private TabPage script;
        private GroupBox gb_script_dawn;
        private TextBox txt_script_code;
        private RadioButton rb_script_rem;
        private RadioButton rb_script_ringer;
        private RadioButton rb_script_cheque;
        private RadioButton rb_script_miner;
        private RadioButton rb_script_transfer;
        private RadioButton rb_script_release;
        private RadioButton rb_script_trust;
        private Button btn_script_continue;
        private ComboBox cb_script_nfts;
        private Button btn_script_browse;
        private RadioButton rb_sign_b;
        private RadioButton rb_sign_a;
        private RadioButton rb_sign_c;
        private Label label3;
        private Label label28;
        private TextBox txt_torch_balance;
        private Label label19;
        private Button btn_keys_generate;
        private TextBox txt_keys_d_generate;
        private GroupBox gb_keys_algorithms;
        private CheckBox chk_keys_hide_process;
        private TextBox txt_job_order;
        private Label label4;
        private GroupBox gb_torch_job_mining;
        private Button btn_torch_continue;
        private RadioButton rb_job_owner;
        private RadioButton rb_job_order;
        private Button btn_wallet_keys_expose;
        private ComboBox cb_wallet_projects;
        private Label lbl_wallet_projects;
        private Label label6;
        private Label lbl_sign_amount_final;
        private TabPage trust;
        private Button btn_trust_file;
        private TextBox txt_signee_wallet;
        private Label label16;
        private Button btn_trust_browse;
        private GroupBox gb_trust_box;
        private TextBox txt_trust_mds256;
        private Label label17;
        private Label lbl_trust_sign;
        private TextBox txt_trust_sign;
        private TextBox txt_trust_msg;
        private Label lbl_trust_msg;
        private Button btn_trust_sign;
        private Button btn_trust_verify;
        private GroupBox gb_trust_input;
        private GroupBox gb_trust_signee;
        private CheckBox chk_trust_file;
        private Label lbl_trust_len;
        private Label lbl_trust_verify;
        private Button btn_trust_parcel;
        private Button btn_trust_new;
        private Label lbl_ds_md5;
        private TextBox txt_script_md5;
        private GroupBox gb_script_alu;
        private TextBox txt_script_input;
        private Label label18;
        private Label label20;
        private CheckBox cb_torch_manipulate;
        private Label label29;
        private TabPage keys;
        private GroupBox gb_keys_randomness;
        private GroupBox gb_wallet_privacy;
        private CheckBox chk_keys_d_8;
        private CheckBox chk_keys_d_7;
        private CheckBox chk_keys_d_6;
        private CheckBox chk_keys_d_5;
        private CheckBox chk_keys_d_4;
        private CheckBox chk_keys_d_3;
        private CheckBox chk_keys_d_2;
        private CheckBox chk_keys_d_1;
        private TextBox txt_keys_d_1;
        private TextBox txt_keys_d_4;
        private TextBox txt_keys_d_3;
        private TextBox txt_keys_d_2;
        private TextBox txt_keys_d_8;
        private TextBox txt_keys_d_7;
        private TextBox txt_keys_d_6;
        private TextBox txt_keys_d_5;
        private Button btn_keys_d_xor;
        private Button btn_keys_d_or;
        private Button btn_keys_d_and;
        private Button btn_keys_d_rotate_not;
        private Button btn_keys_d_rotate_left;
        private Button btn_keys_d_rotate_right;
        private TextBox txt_keys_sort;
        private Button btn_keys_validate;
        private Label lbl_keys_qc_msg;
        private GroupBox gb_wallet_welcome;
        private Button btn_wallet_have;
        private Button btn_wallet_need;
        private Button btn_keys_continue;
        private GroupBox gb_wallet_project;
        private GroupBox gb_keys_validate;
        private GroupBox gb_torch_flash_back;
        private Button btn_wallet_continue;
        private GroupBox gb_sign_tracker;
        private GroupBox gb_mine_tracker;
        private Button btn_sign_me;
        private Button btn_trust_me;
        private Button btn_wallet_resident;
        private Label label7;
        private TextBox txt_form_mining_job_title;
        private Button btn_form_mining_stop;
        private TextBox txt_form_mining_job_diff;
        private System.Windows.Forms.Timer timer_form;
        private Label label9;
        private TextBox txt_monitor_miners;
        private GroupBox gb_poco_mempool;
        private ComboBox cb_poco_projects;
        private TextBox txt_poco_node_data;
        private RadioButton rb_poco_mempool_transactions;
        private RadioButton rb_poco_mempool_miners;
        private RadioButton rb_poco_mempool_resident;
        private RadioButton rb_poco_mempool_treasury;
        private RadioButton rb_poco_onchain_transactions;
        private RadioButton rb_poco_mempool_unused;
        private CheckBox cb_poco_destination;

        /// <summary>
        /// Rebuilds the project lists of both combo boxes from Program.my_projects. That string is
        /// read as a flat star-separated list of name, URL and title triples. Only the name goes
        /// into the combos, and the monitor gets a numbered name-and-URL line followed by the
        /// title. For example "a*u1*t1*b*u2*t2" yields projects a and b, logged as "0- a &lt;-- u1"
        /// and "1- b &lt;-- u2".
        /// </summary>
        void config_projects()
        {
            // Both combo boxes are cleared, typed text included, so repeated calls from reset,
            // close and the constructor do not duplicate entries.
            cb_wallet_projects.Items.Clear();cb_wallet_projects.Text = "";
            cb_poco_projects.Items.Clear();cb_poco_projects.Text = "";
            string[] std = { "*" };

            // StringSplitOptions.None keeps empty entries, so an empty name, URL or title still
            // occupies its slot and the triple positions stay aligned.
            string[] the_projects = Program.my_projects.Split(std, StringSplitOptions.None);

            int element_idp1;
            int element_idp2;

            string each_project_name;
            string each_project_url;
            string each_project_title;

            ui_monitor(001, "[ Config Projects ]");

            // Steps by three: i is the name index, i + 1 the URL and i + 2 the title. i / 3 is the
            // zero-based project number shown in the log.
            for (int i = 0; i < the_projects.Length; i = i + 3)
            {
                element_idp1 = i + 1;
                element_idp2 = i + 2;
                each_project_name = the_projects[i];
                each_project_url = the_projects[element_idp1];
                each_project_title = the_projects[element_idp2];
                cb_wallet_projects.Items.Add(each_project_name);
                cb_poco_projects.Items.Add(each_project_name);
                ui_monitor(002, (i / 3) + "- " + each_project_name + " <-- " + each_project_url);
                ui_monitor(001, each_project_title);
            }
            ui_monitor(001, "");
        }
        /// <summary>
        /// Disables the wizard group boxes of the keys, wallet, torch, script, sign and mine steps,
        /// so a caller can then enable just the next one. gb_poco, gb_poco_mempool, the trust group
        /// boxes and the monitor are not touched here, which is why the close branch of
        /// ui_navigator disables the poco boxes itself.
        /// </summary>
        void full_gb_disable()
        {
            //keys
            gb_keys_algorithms.Enabled = false;              gb_keys_randomness.Enabled = false;   gb_keys_validate.Enabled = false;
            //wallet
            gb_wallet_welcome.Enabled = false;         gb_wallet_privacy.Enabled = false; gb_wallet_project.Enabled = false;        gb_wallet_address.Enabled = false;
            gb_torch_ask_nodes.Enabled = false;        gb_torch_flash_back.Enabled = false;      gb_torch_job_mining.Enabled = false;
            gb_script_dawn.Enabled = false;                gb_script_alu.Enabled = false;
            gb_sign_miner.Enabled = false;                 gb_sign_order.Enabled = false;          gb_sign_tracker.Enabled = false;
            gb_mine_ring.Enabled = false;                 gb_mine_engine.Enabled = false;           gb_mine_tracker.Enabled = false;
        }

        /// <summary>
        /// Switches the form, the monitor group box and the monitor text box between a
        /// gray-and-black scheme and a white-and-black scheme. Other controls keep their colors.
        /// </summary>
        private void chk_form_dark_mode_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_form_dark_mode.Checked == true)
            {
                this.BackColor = Color.Gray;
                gb_monitor.BackColor = Color.Black; gb_monitor.ForeColor = Color.White;
                txt_monitor.BackColor = Color.Black; txt_monitor.ForeColor = Color.White;
            } else
            {
                this.BackColor = Color.White;
                gb_monitor.BackColor = Color.White; gb_monitor.ForeColor = Color.Black;
                txt_monitor.BackColor = Color.White; txt_monitor.ForeColor = Color.Black;
            }
        }


        /// <summary>
        /// Only direct children of gbox are visited, and only Buttons, CheckBoxes and TextBoxes.
        /// Radio buttons and controls nested in inner containers are left alone. Matching is a
        /// substring test on Name, so a filter of "chk" matches any such control whose name
        /// contains that text anywhere, for example chk_keys_d_1.
        /// </summary>
        void mode_of_controls(GroupBox gbox,string cnt_name_filter, bool enable_mode)
        {
            //enable or disable controls in a groupbox
            //each groupbox name is passed to function; gbox
            //then use cnt_name_filter to filter control names
            foreach (var local_btn in gbox.Controls.OfType<Button>())
            {
                // IndexOf returns -1 when the filter is absent. An empty filter matches every
                // name, because IndexOf of an empty string is 0.
                if (local_btn.Name.IndexOf(cnt_name_filter)>= 0)
                {
                    local_btn.Enabled = enable_mode;
                }
            }
            foreach (var local_cb in gbox.Controls.OfType<CheckBox>())
            {
                if (local_cb.Name.IndexOf(cnt_name_filter) >= 0)
                {
                    local_cb.Enabled = enable_mode;
                }
            }
            foreach (var local_txt in gbox.Controls.OfType<TextBox>())
            {
                if (local_txt.Name.IndexOf(cnt_name_filter) >= 0)
                {
                    local_txt.Enabled = enable_mode;
                }
            }
        }
        
        /// <summary>
        /// Sets PasswordChar on the direct TextBox children of gbox whose Name contains the filter.
        /// chk_keys_hide_process_CheckedChanged passes a bullet to mask the key pieces and '\0' to
        /// show them again.
        /// </summary>
        void passchar_of_controls(GroupBox gbox, string cnt_name_filter, char pass_char)
        {
            //set the password char of textboxes in a groupbox
            //each groupbox name is passed to function; gbox
            //then use cnt_name_filter to filter control names
            foreach (var local_txt in gbox.Controls.OfType<TextBox>())
            {
                if (local_txt.Name.IndexOf(cnt_name_filter) >= 0)
                {
                    local_txt.PasswordChar = pass_char;
                }
            }
        }

        /// <summary>
        /// Empties every TextBox that sits directly inside a GroupBox placed directly on a tab
        /// page. Text boxes placed straight on a page, or nested one container deeper, keep their
        /// text.
        /// </summary>
        void cleartext_in_all_tabs()
        {
            int pages_count = tabControl1.TabPages.Count;
            for (int i = 0; i < pages_count; i++)
            {
                foreach (var local_gbox in tabControl1.TabPages[i].Controls.OfType<GroupBox>())
                {
                    foreach (var local_txt in local_gbox.Controls.OfType<TextBox>())
                    {
                        local_txt.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Walks all tab pages looking for the group box by its Name string rather than through the
        /// gb_keys_randomness field, then unchecks its direct CheckBox children. Renaming that
        /// group box means updating this literal too.
        /// </summary>
        void uncheck_in_randomness_gb()
        {
            int pages_count = tabControl1.TabPages.Count;
            for (int i = 0; i < pages_count; i++)
            {
                foreach (var local_gbox in tabControl1.TabPages[i].Controls.OfType<GroupBox>())
                {
                    if (local_gbox.Name == "gb_keys_randomness")
                    {
                        foreach (var local_chk in local_gbox.Controls.OfType<CheckBox>())
                        {
                            local_chk.Checked = false;
                        }
                    }
                }
            }
        }
        #region ui_monitor() blocks interface

        /// <summary>
        /// Appends new_lines line breaks first and then the text. Callers pass 1 to start a fresh
        /// line or 2 to leave a blank line before it. With 0 the text continues the current line.
        /// An empty string writes only the breaks, as the last call in config_projects does.
        /// </summary>
        void ui_monitor(int new_lines, string the_log)
        {
            for (int i = 1; i <= new_lines; i++)
            {
                txt_monitor.AppendText(Environment.NewLine);
            }
            if (the_log.Length > 0)
            {
                txt_monitor.AppendText(the_log);
            }
        }

        /// <summary>
        /// Passes the text through str_padding_right with " " and 31 before appending it to the
        /// miners box. No line break is added, and empty text is skipped.
        /// </summary>
        void ui_monitor_miners(string the_log)
        {
            if (the_log.Length > 0)
            {
                txt_monitor_miners.AppendText(str_padding_right(the_log," ",31));
            }
        }

        #endregion
        #region ui_navigator()

        /// <summary>
        /// Central step controller: each branch is keyed by the Name of the control that triggered
        /// it. A branch sets which group boxes and buttons are enabled, which tab is shown and
        /// where focus goes. The branches are separate if statements, so a name that matches none
        /// does nothing. Many branches call full_gb_disable first and then re-enable only the boxes
        /// of the next step. That order matters, since disabling afterwards would undo the
        /// enabling.
        /// </summary>
        void ui_navigator(string sender_name)
        {
            #region <<< Reset wallet >>>
            // Reset clears all group-box text, reloads the project lists and restores default fee,
            // balance, amount and script values. It leaves only the welcome step available, on tab
            // index 1.
            if (sender_name == "btn_form_wallet_reset")
            {
                cleartext_in_all_tabs();

                cb_script_nfts.Items.Clear();
                cb_script_nfts.Text = "";
                cb_wallet_projects.Items.Clear();cb_wallet_projects.Text = "";

                txt_monitor.Text = "";
                //config project references
                config_projects();
                //empty fields
                txt_fee.Text = "0";
                txt_fee_system.Text = "0";
                txt_torch_balance.Text = "0";
                txt_sign_amount.Text = "0";
                
                rb_script_rem.Checked = true;
                txt_script_input.Text = "run;";
                txt_script_code.Text = ";";
                // The same default for the md5 field is written in the reset, close and new-sign
                // branches; keep the three in step when changing it.
                txt_script_md5.Text = "9eecb7db59d16c80417c72d1e1f4fbf1;";


                // Runs after the field defaults and before gb_wallet_welcome is enabled, so the
                // welcome group is the only wizard group left enabled.
                full_gb_disable();
                //===============
                //prepare wallet
                gb_wallet_welcome.Enabled = true;
                //===============
                btn_form_sign_new.Enabled = false;

                // The publish and submit buttons are re-enabled here because their own branches
                // disable them after one click.
                btn_mine_publish.Enabled=true;
                btn_sign_submit.Enabled = true;
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                btn_wallet_need.Focus();
                //
                ui_monitor(001, "Wallet reset.");
            }
            #endregion
            #region <<< Close wallet >>>
            // Close does what reset does and also unchecks the randomness checkboxes and clears
            // the miners box. It re-enables the project combo, and it disables the load, continue,
            // resident and expose buttons plus the poco groups, which full_gb_disable does not
            // cover.
            if (sender_name == "btn_form_wallet_close")
            {
                uncheck_in_randomness_gb();
                cleartext_in_all_tabs();

                cb_script_nfts.Items.Clear();
                cb_script_nfts.Text = "";
                txt_monitor.Text = "";
                txt_monitor_miners.Text = "";

                //config project references
                config_projects();
                //empty fields
                txt_fee.Text = "0";
                txt_fee_system.Text = "0";
                txt_torch_balance.Text = "0";
                txt_sign_amount.Text = "0";

                rb_script_rem.Checked = true;
                txt_script_input.Text = "run;";
                txt_script_code.Text = ";";
                txt_script_md5.Text = "9eecb7db59d16c80417c72d1e1f4fbf1;";

                full_gb_disable();
                //===============
                //close wallet
                gb_wallet_welcome.Enabled = true;
                //reset & close
                lbl_wallet_projects.Enabled = true;
                cb_wallet_projects.Enabled = true;
                btn_wallet_load.Enabled = false;
                btn_wallet_continue.Enabled = false;
                btn_wallet_resident.Enabled = false;btn_wallet_keys_expose.Enabled = false;
                btn_form_sign_new.Enabled = false;

                gb_poco.Enabled = false;
                gb_poco_mempool.Enabled = false;

                btn_mine_publish.Enabled = true;
                btn_sign_submit.Enabled = true;
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                btn_wallet_have.Focus();
                ui_monitor(001, "Wallet closed.");
            }
            #endregion
            #region <<< New sign >>>
            // Starts a new order without closing the wallet: only the order, sign, mine and script
            // fields are cleared, and the miner and ring radio choices are unchecked. The flow
            // restarts at gb_torch_ask_nodes on tab index 2, and wallet fields and Program state
            // are left as they are.
            if (sender_name == "btn_form_sign_new")
            {
                //local var reset
                txt_sign_wallet_to.Text = string.Empty;
                txt_order_nonce.Text = string.Empty;
                txt_order_found.Text = string.Empty;
                txt_sign.Text = string.Empty;
                txt_sign_follow_up.Text = string.Empty;
                txt_node_follow_up.Text = string.Empty;

                txt_sign_wallet_miner.Text = string.Empty;

                txt_mine_ring_define.Text = string.Empty;

                //script pannel reset
                cb_script_nfts.Items.Clear();
                cb_script_nfts.Text = "";

                rb_script_rem.Checked = true;
                txt_script_input.Text = "run;";
                txt_script_code.Text = ";";
                txt_script_md5.Text = "9eecb7db59d16c80417c72d1e1f4fbf1;";

                //check boxes reset
                rb_sign_miner_self.Checked = false;rb_sign_miner_rent.Checked = false;
                rb_mine_ring_crawl.Checked = false; rb_mine_ring_define.Checked = false;

                txt_sign_amount.Text = "0";
                full_gb_disable();
                //===============
                //start new
                gb_torch_ask_nodes.Enabled = true;
                //===============

                btn_mine_publish.Enabled = true;
                btn_sign_submit.Enabled = true;
                ui_monitor(001, "New order and sign.");
                tabControl1.SelectedTab = tabControl1.TabPages[2];
                btn_torch_browse.Focus();
            }
#endregion
            // Reached from btn_keys_generate_Click only after the key parts have been filled in.
            // It opens the randomness and validate groups and enables the chk-named controls of
            // gb_keys_randomness.
            if (sender_name == "btn_keys_generate")
            {
                txt_keys_d_generate.Text = "";
                //
                gb_keys_randomness.Enabled = true;
                gb_keys_validate.Enabled = true;
                mode_of_controls(gb_keys_randomness, "chk", true);
            }
            // Leaves the key steps and goes to the wallet privacy step on tab index 1.
            if (sender_name == "btn_keys_continue")
            {
                gb_keys_algorithms.Enabled = false;
                gb_keys_randomness.Enabled = false;
                gb_keys_validate.Enabled = false;
                //
                gb_wallet_privacy.Enabled = true;
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                txt_wallet_id.Focus();
            }
            // Two welcome choices. Needing a wallet leads to key generation on tab index 0, while
            // having one (next branch) goes straight to the privacy step on the current tab.
            if (sender_name == "btn_wallet_need")
            {
                gb_wallet_welcome.Enabled = false;
                //
                gb_keys_algorithms.Enabled = true;
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                
            }
            if (sender_name == "btn_wallet_have")
            {
                gb_wallet_welcome.Enabled = false;
                //
                gb_wallet_privacy.Enabled=true;
                txt_wallet_id.Focus();
            }
            // Loading keys moves on to project selection and enables the close-wallet button.
            if (sender_name == "btn_wallet_keys_load")
            {
                gb_wallet_privacy.Enabled = false;
                //
                gb_wallet_project.Enabled = true;
                btn_form_wallet_close.Enabled = true;
                cb_wallet_projects.Focus();
            }
            // Once a project is loaded the project choice is locked. The torch, poco, mempool and
            // trust-signee groups and the address group become available.
            if (sender_name == "btn_wallet_load") {
                gb_wallet_privacy.Enabled = false;
                //
                lbl_wallet_projects.Enabled = false;
                cb_wallet_projects.Enabled = false;

                gb_torch_ask_nodes.Enabled = true;
                gb_poco.Enabled = true;
                gb_poco_mempool.Enabled = true;
                gb_trust_signee.Enabled = true;

                btn_wallet_resident.Enabled = true;btn_wallet_keys_expose.Enabled = true;
                gb_wallet_address.Enabled = true;
                btn_wallet_continue.Enabled = true;
                btn_wallet_continue.Focus();
            }
            if (sender_name == "btn_wallet_continue")
            {
                gb_wallet_project.Enabled = false;
                gb_wallet_address.Enabled = false;
                //
                gb_torch_ask_nodes.Enabled = true;
                tabControl1.SelectedTab = tabControl1.TabPages[2];
                btn_torch_browse.Focus();
            }
            #region <<< Torch Pannel >>>
            // Resets the groups to the torch step, enables the flash-back and job-mining groups
            // and turns on the new-sign button. A job order text of "no_record" disables the order
            // option and forces the owner option; any other text selects the order option.
            if (sender_name == "btn_torch_browse")
            {
                full_gb_disable();
                gb_torch_ask_nodes.Enabled = true;
                //
                gb_torch_flash_back.Enabled = true;
                gb_torch_job_mining.Enabled = true;
                //
                btn_form_sign_new.Enabled = true;
                btn_torch_continue.Focus();

                if (txt_job_order.Text == "no_record")
                {
                    rb_job_order.Enabled = false;
                    rb_job_owner.Checked = true;
                } else
                {
                    rb_job_order.Enabled = true;
                    rb_job_order.Checked = true;
                }
            }

            // Order jobs go to the mine ring and engine on tab index 5. Owner jobs call
            // check_balance and go to the script and miner-choice groups on tab index 3. Both
            // radios are tested independently, so if neither is checked nothing changes.
            if (sender_name == "btn_torch_continue")
            {
                if (rb_job_order.Checked)
                {
                    full_gb_disable();
                    gb_mine_ring.Enabled = true;
                    //
                    gb_mine_engine.Enabled = true;                    
                    tabControl1.SelectedTab = tabControl1.TabPages[5];
                    rb_mine_ring_crawl.Focus();
                }
                if (rb_job_owner.Checked)
                {
                    full_gb_disable();
                    gb_script_dawn.Enabled = true;        gb_script_alu.Enabled = true;;
                    gb_sign_miner.Enabled = true;
                    check_balance();
                    tabControl1.SelectedTab = tabControl1.TabPages[3];
                    btn_script_continue.Focus();
                }

            }
#endregion
#region <<< Script pannel >>>
            // Locks the script groups and moves to tab index 4. gb_sign_miner stays enabled from
            // the owner branch above.
            if (sender_name == "btn_script_continue")
            {
                gb_script_dawn.Enabled=false;        gb_script_alu.Enabled = false; ;
                //
                tabControl1.SelectedTab = tabControl1.TabPages[4];
                rb_sign_miner_self.Focus();
            }
#endregion

#region <<< Sign pannel >>>
            // Keyed by a text box name, so it is reached from a handler on that text box rather
            // than from a button. It opens the order group next to the miner choice.
            if (sender_name == "txt_sign_wallet_miner")
            {
                full_gb_disable();
                //
                gb_sign_miner.Enabled = true;
                gb_sign_order.Enabled = true;
                txt_sign_amount.Focus();
            }
            if (sender_name == "btn_sign_me")
            {
                btn_sign.Focus();
            }
            // Self-mining continues to the ring step on tab index 5, and renting a miner opens the
            // sign tracker. With neither radio checked, every group stays disabled after
            // full_gb_disable.
            if (sender_name == "btn_sign")
            {
                full_gb_disable();
                if (rb_sign_miner_self.Checked)
                {
                    gb_mine_ring.Enabled = true;
                    tabControl1.SelectedTab = tabControl1.TabPages[5];
                    rb_mine_ring_crawl.Focus();                    
                }
                if (rb_sign_miner_rent.Checked)
                {
                    gb_sign_tracker.Enabled = true;
                    btn_sign_submit.Focus();
                }
            }
            // Submit stays disabled until a reset, close or new-sign branch re-enables it.
            if (sender_name == "btn_sign_submit")
            {
                btn_sign_submit.Enabled = false;
                btn_form_sign_new.Focus();
            }
#endregion

#region <<< Mine pannel >>>
            // Like txt_sign_wallet_miner, this branch is keyed by a text box name. It keeps the
            // ring group and adds the engine group.
            if (sender_name == "txt_mine_ring_define")
            {
                full_gb_disable();
                gb_mine_ring.Enabled = true;gb_mine_engine.Enabled = true;
                //
                btn_mine_ignite.Focus();
            }
            // Ignition leaves only the mine tracker enabled. Publish is then disabled after one
            // click, like submit.
            if (sender_name == "btn_mine_ignite")
            {
                full_gb_disable();
                gb_mine_tracker.Enabled = true;
                btn_mine_publish.Focus();
            }
            if (sender_name == "btn_mine_publish")
            {
                btn_mine_publish.Enabled = false;
                //
                btn_form_sign_new.Focus();
            }
#endregion
#region <<< Trust pannel >>>
            if (sender_name == "btn_trust_me")
            {
                btn_trust_browse.Focus();
            }
            // Opens the trust input and the verify button and locks the signee group. Signing is
            // allowed only when the signee text equals the loaded wallet address in
            // txt_wallet_from, using an exact case-sensitive string comparison.
            if (sender_name == "btn_trust_browse")
            {
                gb_trust_input.Enabled = true;
                btn_trust_verify.Enabled = true;

                gb_trust_signee.Enabled = false;
                txt_trust_msg.Focus();

                if (txt_wallet_from.Text == txt_signee_wallet.Text)
                {
                    btn_trust_sign.Enabled = true;
                }
                else
                {
                    btn_trust_sign.Enabled = false;
                }
            }
            #endregion
        }
        #endregion


        /// <summary>
        /// InitializeComponent runs first because config_projects and the tab selection use the
        /// controls. The window title is built from Program.my_app_name and Program.my_app_version,
        /// and the wallet tab at index 1 is shown with focus on btn_wallet_have.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.Text = Program.my_app_name + " " + Program.my_app_version + " - Pro edition";
            this.ActiveControl = btn_wallet_have;

            config_projects();


            tabControl1.SelectedTab = tabControl1.TabPages[1];
        }

        /// <summary>
        /// Runs the close branch of ui_navigator using the sender's Name. It then clears the
        /// loaded-wallet flags, the key and id fields, the project fields and the sign session held
        /// in Program. The sender is cast to Button to read that Name.
        /// </summary>
        private void btn_form_wallet_close_Click(object sender, EventArgs e)
        {
            Button objButton = (Button)sender;
            ui_navigator(objButton.Name);

            Program.is_key_loaded = false;
            Program.is_wallet_loaded = false;
            Program.form_wallet_secret = string.Empty;
            Program.form_algorithm__id = string.Empty;
            Program.form_anonymous__id = string.Empty;
            Program.form_pubkey____b58 = string.Empty;
            Program.form_prvkey____aes = string.Empty;
            Program.my_project_name = string.Empty;
            Program.my_project_stem = string.Empty;
            Program.my_project_url = string.Empty;
            Program.my_sign_session = string.Empty;
            txt_form_wallet_info.Text = string.Empty;
        }

        /// <summary>
        /// Forwards the button's Name to ui_navigator, which runs the new-sign branch.
        /// </summary>
        private void btn_form_sign_new_Click(object sender, EventArgs e)
        {
            Button objButton = (Button)sender;
            ui_navigator(objButton.Name);
        }

        /// <summary>
        /// Masks or unmasks the key-part text boxes in the randomness and validate groups; a
        /// PasswordChar of '\0' turns masking off. Convert.ToChar on a one-character string returns
        /// that character.
        /// </summary>
        private void chk_keys_hide_process_CheckedChanged(object sender, EventArgs e)
        {
            
            if (chk_keys_hide_process.Checked)
            {
                passchar_of_controls(gb_keys_randomness, "txt_keys_d_", Convert.ToChar("•"));
                passchar_of_controls(gb_keys_validate, "txt_keys_d_", Convert.ToChar("•"));
            }
            else
            {
                passchar_of_controls(gb_keys_randomness, "txt_keys_d_", '\0');
                passchar_of_controls(gb_keys_validate, "txt_keys_d_", '\0');
            }
            
        }


        /// <summary>
        /// Asks ECC_CLASS for a key set on the curve chosen by the radio buttons, splits the
        /// caret-separated result and uses the fourth field as the private value d. If neither
        /// rb_sign_b nor rb_sign_c is checked, the result stays empty and splitting gives one
        /// element. The method then returns before touching the boxes or calling ui_navigator.
        /// </summary>
        private void btn_keys_generate_Click(object sender, EventArgs e)
        {
            Button objButton = (Button)sender;
            string keypairs_sequence_product_result = "";
            if (rb_sign_b.Checked == true)
            {
                keypairs_sequence_product_result = ECC_CLASS.random_key_pairs_sequence((string)"secp256k1"); 
            
                // With hiding on, only the status line is logged, so the key sequence itself is
                // not written to the monitor.
                if (chk_keys_hide_process.Checked == false)
                {
                    ui_monitor(002, keypairs_sequence_product_result);
                    ui_monitor(002, "keys generated..");
                } else
                {
                    ui_monitor(001, "keys generated..");
                }
            }
            if (rb_sign_c.Checked == true)
            {
                keypairs_sequence_product_result = ECC_CLASS.random_key_pairs_sequence((string)"nistp256"); 
            
                if (chk_keys_hide_process.Checked == false)
                {
                    ui_monitor(002, keypairs_sequence_product_result);
                    ui_monitor(002, "keys generated..");
                } else
                {
                    ui_monitor(001, "keys generated..");
                }
            }

            string[] std = { "^" };
            string[] final_array = keypairs_sequence_product_result.Split(std, StringSplitOptions.None);
            // Fewer than four fields means there is no d value. Returning here also skips the
            // ui_navigator call, so the randomness and validate groups stay disabled.
            if (final_array.Length < 4)
            {
                return;
            }

            // Index 3, the fourth caret-separated field, is taken as d in hexadecimal.
            string d_key_hex = final_array[2 + 1];

            //d
            txt_keys_d_1.Text = d_key_hex.Substring(0, 8);
            txt_keys_d_2.Text = d_key_hex.Substring(8, 8);
            txt_keys_d_3.Text = d_key_hex.Substring(16, 8);
            txt_keys_d_4.Text = d_key_hex.Substring(24, 8);
            txt_keys_d_5.Text = d_key_hex.Substring(32, 8);
            txt_keys_d_6.Text = d_key_hex.Substring(40, 8);
            txt_keys_d_7.Text = d_key_hex.Substring(48, 8);
            txt_keys_d_8.Text = d_key_hex.Substring(56, 8);
            //

            Program.keys_prvkey_d = d_key_hex;

            // Navigation comes last, so txt_keys_d_generate is cleared and the randomness controls
            // are enabled only after the key parts are in place.
            ui_navigator(objButton.Name);

        }
    }
}
