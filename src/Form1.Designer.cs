namespace net_prirerel_azim_wallet
{
    using System;
    using System.Windows.Forms;
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.keys = new System.Windows.Forms.TabPage();
            this.gb_keys_validate = new System.Windows.Forms.GroupBox();
            this.btn_keys_continue = new System.Windows.Forms.Button();
            this.txt_keys_d_generate = new System.Windows.Forms.TextBox();
            this.btn_keys_validate = new System.Windows.Forms.Button();
            this.lbl_keys_qc_msg = new System.Windows.Forms.Label();
            this.gb_keys_randomness = new System.Windows.Forms.GroupBox();
            this.txt_keys_sort = new System.Windows.Forms.TextBox();
            this.btn_keys_d_rotate_right = new System.Windows.Forms.Button();
            this.btn_keys_d_rotate_left = new System.Windows.Forms.Button();
            this.btn_keys_d_rotate_not = new System.Windows.Forms.Button();
            this.btn_keys_d_or = new System.Windows.Forms.Button();
            this.btn_keys_d_and = new System.Windows.Forms.Button();
            this.btn_keys_d_xor = new System.Windows.Forms.Button();
            this.txt_keys_d_8 = new System.Windows.Forms.TextBox();
            this.txt_keys_d_7 = new System.Windows.Forms.TextBox();
            this.txt_keys_d_6 = new System.Windows.Forms.TextBox();
            this.txt_keys_d_5 = new System.Windows.Forms.TextBox();
            this.txt_keys_d_4 = new System.Windows.Forms.TextBox();
            this.txt_keys_d_3 = new System.Windows.Forms.TextBox();
            this.txt_keys_d_2 = new System.Windows.Forms.TextBox();
            this.txt_keys_d_1 = new System.Windows.Forms.TextBox();
            this.chk_keys_d_8 = new System.Windows.Forms.CheckBox();
            this.chk_keys_d_7 = new System.Windows.Forms.CheckBox();
            this.chk_keys_d_6 = new System.Windows.Forms.CheckBox();
            this.chk_keys_d_5 = new System.Windows.Forms.CheckBox();
            this.chk_keys_d_4 = new System.Windows.Forms.CheckBox();
            this.chk_keys_d_3 = new System.Windows.Forms.CheckBox();
            this.chk_keys_d_2 = new System.Windows.Forms.CheckBox();
            this.chk_keys_d_1 = new System.Windows.Forms.CheckBox();
            this.gb_keys_algorithms = new System.Windows.Forms.GroupBox();
            this.chk_keys_hide_process = new System.Windows.Forms.CheckBox();
            this.rb_sign_a = new System.Windows.Forms.RadioButton();
            this.rb_sign_b = new System.Windows.Forms.RadioButton();
            this.rb_sign_c = new System.Windows.Forms.RadioButton();
            this.btn_keys_generate = new System.Windows.Forms.Button();
            this.wallet = new System.Windows.Forms.TabPage();
            this.gb_wallet_welcome = new System.Windows.Forms.GroupBox();
            this.btn_wallet_have = new System.Windows.Forms.Button();
            this.btn_wallet_need = new System.Windows.Forms.Button();
            this.gb_wallet_project = new System.Windows.Forms.GroupBox();
            this.btn_wallet_resident = new System.Windows.Forms.Button();
            this.btn_wallet_continue = new System.Windows.Forms.Button();
            this.btn_wallet_load = new System.Windows.Forms.Button();
            this.lbl_wallet_projects = new System.Windows.Forms.Label();
            this.cb_wallet_projects = new System.Windows.Forms.ComboBox();
            this.btn_wallet_keys_expose = new System.Windows.Forms.Button();
            this.gb_wallet_privacy = new System.Windows.Forms.GroupBox();
            this.btn_wallet_keys_save = new System.Windows.Forms.Button();
            this.btn_wallet_keys_load = new System.Windows.Forms.Button();
            this.txt_wallet_id = new System.Windows.Forms.TextBox();
            this.txt_wallet_secret = new System.Windows.Forms.TextBox();
            this.lbl_wallet_id = new System.Windows.Forms.Label();
            this.chk_wallet_expose_process = new System.Windows.Forms.CheckBox();
            this.lbl_wallet_secret = new System.Windows.Forms.Label();
            this.gb_wallet_address = new System.Windows.Forms.GroupBox();
            this.txt_wallet_from = new System.Windows.Forms.TextBox();
            this.btn_wallet_copy_clipboard = new System.Windows.Forms.Button();
            this.torch = new System.Windows.Forms.TabPage();
            this.gb_torch_flash_back = new System.Windows.Forms.GroupBox();
            this.cb_torch_manipulate = new System.Windows.Forms.CheckBox();
            this.txt_flash_back_id = new System.Windows.Forms.TextBox();
            this.txt_flash_back_difficulty = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_flash_back_md5 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_torch_balance = new System.Windows.Forms.TextBox();
            this.txt_fee = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_fee_system = new System.Windows.Forms.TextBox();
            this.gb_torch_job_mining = new System.Windows.Forms.GroupBox();
            this.txt_job_order = new System.Windows.Forms.TextBox();
            this.rb_job_owner = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rb_job_order = new System.Windows.Forms.RadioButton();
            this.btn_torch_continue = new System.Windows.Forms.Button();
            this.gb_torch_ask_nodes = new System.Windows.Forms.GroupBox();
            this.btn_torch_browse = new System.Windows.Forms.Button();
            this.script = new System.Windows.Forms.TabPage();
            this.gb_script_alu = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_script_input = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_script_md5 = new System.Windows.Forms.TextBox();
            this.txt_script_code = new System.Windows.Forms.TextBox();
            this.btn_script_continue = new System.Windows.Forms.Button();
            this.lbl_ds_md5 = new System.Windows.Forms.Label();
            this.gb_script_dawn = new System.Windows.Forms.GroupBox();
            this.btn_script_browse = new System.Windows.Forms.Button();
            this.cb_script_nfts = new System.Windows.Forms.ComboBox();
            this.rb_script_trust = new System.Windows.Forms.RadioButton();
            this.rb_script_transfer = new System.Windows.Forms.RadioButton();
            this.rb_script_release = new System.Windows.Forms.RadioButton();
            this.rb_script_miner = new System.Windows.Forms.RadioButton();
            this.rb_script_cheque = new System.Windows.Forms.RadioButton();
            this.rb_script_ringer = new System.Windows.Forms.RadioButton();
            this.rb_script_rem = new System.Windows.Forms.RadioButton();
            this.sign = new System.Windows.Forms.TabPage();
            this.gb_sign_tracker = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_sign_follow_up = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_sign = new System.Windows.Forms.TextBox();
            this.btn_sign_save_raw = new System.Windows.Forms.Button();
            this.btn_sign_submit = new System.Windows.Forms.Button();
            this.gb_sign_miner = new System.Windows.Forms.GroupBox();
            this.rb_sign_miner_rent = new System.Windows.Forms.RadioButton();
            this.lbl_wallet_miner = new System.Windows.Forms.Label();
            this.rb_sign_miner_self = new System.Windows.Forms.RadioButton();
            this.txt_sign_wallet_miner = new System.Windows.Forms.TextBox();
            this.gb_sign_order = new System.Windows.Forms.GroupBox();
            this.btn_sign_me = new System.Windows.Forms.Button();
            this.lbl_sign_amount_final = new System.Windows.Forms.Label();
            this.btn_sign = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_sign_amount = new System.Windows.Forms.TextBox();
            this.lbl_wallet_to = new System.Windows.Forms.Label();
            this.txt_sign_wallet_to = new System.Windows.Forms.TextBox();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.mine = new System.Windows.Forms.TabPage();
            this.gb_mine_tracker = new System.Windows.Forms.GroupBox();
            this.btn_save_mined = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_order_found = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_node_follow_up = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_order_nonce = new System.Windows.Forms.TextBox();
            this.btn_mine_publish = new System.Windows.Forms.Button();
            this.gb_mine_ring = new System.Windows.Forms.GroupBox();
            this.lbl_ring = new System.Windows.Forms.Label();
            this.rb_mine_ring_crawl = new System.Windows.Forms.RadioButton();
            this.rb_mine_ring_define = new System.Windows.Forms.RadioButton();
            this.txt_mine_ring_define = new System.Windows.Forms.TextBox();
            this.gb_mine_engine = new System.Windows.Forms.GroupBox();
            this.btn_mine_ignite = new System.Windows.Forms.Button();
            this.poco = new System.Windows.Forms.TabPage();
            this.gb_poco_mempool = new System.Windows.Forms.GroupBox();
            this.txt_poco_node_data = new System.Windows.Forms.TextBox();
            this.gb_poco = new System.Windows.Forms.GroupBox();
            this.cb_poco_destination = new System.Windows.Forms.CheckBox();
            this.rb_poco_onchain_transactions = new System.Windows.Forms.RadioButton();
            this.rb_poco_mempool_unused = new System.Windows.Forms.RadioButton();
            this.rb_poco_mempool_resident = new System.Windows.Forms.RadioButton();
            this.rb_poco_mempool_treasury = new System.Windows.Forms.RadioButton();
            this.rb_poco_mempool_transactions = new System.Windows.Forms.RadioButton();
            this.rb_poco_mempool_miners = new System.Windows.Forms.RadioButton();
            this.cb_poco_projects = new System.Windows.Forms.ComboBox();
            this.btn_poco_browse = new System.Windows.Forms.Button();
            this.trust = new System.Windows.Forms.TabPage();
            this.gb_trust_signee = new System.Windows.Forms.GroupBox();
            this.btn_trust_me = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_signee_wallet = new System.Windows.Forms.TextBox();
            this.btn_trust_browse = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.gb_trust_input = new System.Windows.Forms.GroupBox();
            this.chk_trust_file = new System.Windows.Forms.CheckBox();
            this.txt_trust_msg = new System.Windows.Forms.TextBox();
            this.btn_trust_file = new System.Windows.Forms.Button();
            this.lbl_trust_msg = new System.Windows.Forms.Label();
            this.btn_trust_sign = new System.Windows.Forms.Button();
            this.gb_trust_box = new System.Windows.Forms.GroupBox();
            this.btn_trust_new = new System.Windows.Forms.Button();
            this.btn_trust_parcel = new System.Windows.Forms.Button();
            this.lbl_trust_verify = new System.Windows.Forms.Label();
            this.lbl_trust_len = new System.Windows.Forms.Label();
            this.lbl_trust_sign = new System.Windows.Forms.Label();
            this.txt_trust_sign = new System.Windows.Forms.TextBox();
            this.btn_trust_verify = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_trust_mds256 = new System.Windows.Forms.TextBox();
            this.btn_form_wallet_close = new System.Windows.Forms.Button();
            this.btn_form_sign_new = new System.Windows.Forms.Button();
            this.gb_monitor = new System.Windows.Forms.GroupBox();
            this.txt_monitor_miners = new System.Windows.Forms.TextBox();
            this.txt_monitor = new System.Windows.Forms.TextBox();
            this.txt_form_wallet_info = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_form_mining_nonce = new System.Windows.Forms.TextBox();
            this.chk_form_dark_mode = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_form_mining_job_title = new System.Windows.Forms.TextBox();
            this.btn_form_mining_stop = new System.Windows.Forms.Button();
            this.txt_form_mining_job_diff = new System.Windows.Forms.TextBox();
            this.timer_form = new System.Windows.Forms.Timer(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.keys.SuspendLayout();
            this.gb_keys_validate.SuspendLayout();
            this.gb_keys_randomness.SuspendLayout();
            this.gb_keys_algorithms.SuspendLayout();
            this.wallet.SuspendLayout();
            this.gb_wallet_welcome.SuspendLayout();
            this.gb_wallet_project.SuspendLayout();
            this.gb_wallet_privacy.SuspendLayout();
            this.gb_wallet_address.SuspendLayout();
            this.torch.SuspendLayout();
            this.gb_torch_flash_back.SuspendLayout();
            this.gb_torch_job_mining.SuspendLayout();
            this.gb_torch_ask_nodes.SuspendLayout();
            this.script.SuspendLayout();
            this.gb_script_alu.SuspendLayout();
            this.gb_script_dawn.SuspendLayout();
            this.sign.SuspendLayout();
            this.gb_sign_tracker.SuspendLayout();
            this.gb_sign_miner.SuspendLayout();
            this.gb_sign_order.SuspendLayout();
            this.mine.SuspendLayout();
            this.gb_mine_tracker.SuspendLayout();
            this.gb_mine_ring.SuspendLayout();
            this.gb_mine_engine.SuspendLayout();
            this.poco.SuspendLayout();
            this.gb_poco_mempool.SuspendLayout();
            this.gb_poco.SuspendLayout();
            this.trust.SuspendLayout();
            this.gb_trust_signee.SuspendLayout();
            this.gb_trust_input.SuspendLayout();
            this.gb_trust_box.SuspendLayout();
            this.gb_monitor.SuspendLayout();
            this.SuspendLayout();

            // tabControl1
            this.tabControl1.Controls.Add(this.keys);
            this.tabControl1.Controls.Add(this.wallet);
            this.tabControl1.Controls.Add(this.torch);
            this.tabControl1.Controls.Add(this.script);
            this.tabControl1.Controls.Add(this.sign);
            this.tabControl1.Controls.Add(this.mine);
            this.tabControl1.Controls.Add(this.poco);
            this.tabControl1.Controls.Add(this.trust);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(339, 444);
            this.tabControl1.TabIndex = 36;

            // keys
            this.keys.Controls.Add(this.gb_keys_validate);
            this.keys.Controls.Add(this.gb_keys_randomness);
            this.keys.Controls.Add(this.gb_keys_algorithms);
            this.keys.Location = new System.Drawing.Point(4, 22);
            this.keys.Name = "keys";
            this.keys.Size = new System.Drawing.Size(331, 418);
            this.keys.TabIndex = 9;
            this.keys.Text = "Keys";
            this.keys.UseVisualStyleBackColor = true;

            // gb_keys_validate
            this.gb_keys_validate.Controls.Add(this.btn_keys_continue);
            this.gb_keys_validate.Controls.Add(this.txt_keys_d_generate);
            this.gb_keys_validate.Controls.Add(this.btn_keys_validate);
            this.gb_keys_validate.Controls.Add(this.lbl_keys_qc_msg);
            this.gb_keys_validate.Enabled = false;
            this.gb_keys_validate.Location = new System.Drawing.Point(10, 309);
            this.gb_keys_validate.Name = "gb_keys_validate";
            this.gb_keys_validate.Size = new System.Drawing.Size(311, 102);
            this.gb_keys_validate.TabIndex = 52;
            this.gb_keys_validate.TabStop = false;
            this.gb_keys_validate.Text = "Quality Control";

            // btn_keys_continue
            this.btn_keys_continue.Enabled = false;
            this.btn_keys_continue.Location = new System.Drawing.Point(158, 71);
            this.btn_keys_continue.Name = "btn_keys_continue";
            this.btn_keys_continue.Size = new System.Drawing.Size(144, 23);
            this.btn_keys_continue.TabIndex = 70;
            this.btn_keys_continue.Text = "Continue";
            this.btn_keys_continue.UseVisualStyleBackColor = true;
            this.btn_keys_continue.Click += new System.EventHandler(this.btn_keys_continue_Click);

            // txt_keys_d_generate
            this.txt_keys_d_generate.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_generate.Location = new System.Drawing.Point(9, 42);
            this.txt_keys_d_generate.Name = "txt_keys_d_generate";
            this.txt_keys_d_generate.PasswordChar = '*';
            this.txt_keys_d_generate.ReadOnly = true;
            this.txt_keys_d_generate.Size = new System.Drawing.Size(293, 23);
            this.txt_keys_d_generate.TabIndex = 5;
            this.txt_keys_d_generate.TextChanged += new System.EventHandler(this.txt_keys_d_generate_TextChanged);

            // btn_keys_validate
            this.btn_keys_validate.Location = new System.Drawing.Point(158, 13);
            this.btn_keys_validate.Name = "btn_keys_validate";
            this.btn_keys_validate.Size = new System.Drawing.Size(144, 23);
            this.btn_keys_validate.TabIndex = 68;
            this.btn_keys_validate.Text = "Validate Keys";
            this.btn_keys_validate.UseVisualStyleBackColor = true;
            this.btn_keys_validate.Click += new System.EventHandler(this.btn_keys_validate_Click);

            // lbl_keys_qc_msg
            this.lbl_keys_qc_msg.AutoSize = true;
            this.lbl_keys_qc_msg.Location = new System.Drawing.Point(6, 76);
            this.lbl_keys_qc_msg.Name = "lbl_keys_qc_msg";
            this.lbl_keys_qc_msg.Size = new System.Drawing.Size(73, 13);
            this.lbl_keys_qc_msg.TabIndex = 69;
            this.lbl_keys_qc_msg.Text = "no validation..";

            // gb_keys_randomness
            this.gb_keys_randomness.Controls.Add(this.txt_keys_sort);
            this.gb_keys_randomness.Controls.Add(this.btn_keys_d_rotate_right);
            this.gb_keys_randomness.Controls.Add(this.btn_keys_d_rotate_left);
            this.gb_keys_randomness.Controls.Add(this.btn_keys_d_rotate_not);
            this.gb_keys_randomness.Controls.Add(this.btn_keys_d_or);
            this.gb_keys_randomness.Controls.Add(this.btn_keys_d_and);
            this.gb_keys_randomness.Controls.Add(this.btn_keys_d_xor);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_8);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_7);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_6);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_5);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_4);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_3);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_2);
            this.gb_keys_randomness.Controls.Add(this.txt_keys_d_1);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_8);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_7);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_6);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_5);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_4);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_3);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_2);
            this.gb_keys_randomness.Controls.Add(this.chk_keys_d_1);
            this.gb_keys_randomness.Enabled = false;
            this.gb_keys_randomness.Location = new System.Drawing.Point(10, 137);
            this.gb_keys_randomness.Name = "gb_keys_randomness";
            this.gb_keys_randomness.Size = new System.Drawing.Size(311, 166);
            this.gb_keys_randomness.TabIndex = 0;
            this.gb_keys_randomness.TabStop = false;
            this.gb_keys_randomness.Text = "Added Pseudo Random";

            // txt_keys_sort
            this.txt_keys_sort.Enabled = false;
            this.txt_keys_sort.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_sort.Location = new System.Drawing.Point(83, 105);
            this.txt_keys_sort.Name = "txt_keys_sort";
            this.txt_keys_sort.Size = new System.Drawing.Size(144, 23);
            this.txt_keys_sort.TabIndex = 67;
            this.txt_keys_sort.TextChanged += new System.EventHandler(this.txt_keys_d_sort_TextChanged);

            // btn_keys_d_rotate_right
            this.btn_keys_d_rotate_right.Enabled = false;
            this.btn_keys_d_rotate_right.Location = new System.Drawing.Point(232, 105);
            this.btn_keys_d_rotate_right.Name = "btn_keys_d_rotate_right";
            this.btn_keys_d_rotate_right.Size = new System.Drawing.Size(70, 23);
            this.btn_keys_d_rotate_right.TabIndex = 66;
            this.btn_keys_d_rotate_right.Text = "ROT >";
            this.btn_keys_d_rotate_right.UseVisualStyleBackColor = true;
            this.btn_keys_d_rotate_right.Click += new System.EventHandler(this.btn_keys_d_rotr_Click);

            // btn_keys_d_rotate_left
            this.btn_keys_d_rotate_left.Enabled = false;
            this.btn_keys_d_rotate_left.Location = new System.Drawing.Point(9, 105);
            this.btn_keys_d_rotate_left.Name = "btn_keys_d_rotate_left";
            this.btn_keys_d_rotate_left.Size = new System.Drawing.Size(70, 23);
            this.btn_keys_d_rotate_left.TabIndex = 65;
            this.btn_keys_d_rotate_left.Text = "< ROT";
            this.btn_keys_d_rotate_left.UseVisualStyleBackColor = true;
            this.btn_keys_d_rotate_left.Click += new System.EventHandler(this.btn_keys_d_rotl_Click);

            // btn_keys_d_rotate_not
            this.btn_keys_d_rotate_not.Enabled = false;
            this.btn_keys_d_rotate_not.Location = new System.Drawing.Point(232, 134);
            this.btn_keys_d_rotate_not.Name = "btn_keys_d_rotate_not";
            this.btn_keys_d_rotate_not.Size = new System.Drawing.Size(70, 23);
            this.btn_keys_d_rotate_not.TabIndex = 60;
            this.btn_keys_d_rotate_not.Text = "NOT";
            this.btn_keys_d_rotate_not.UseVisualStyleBackColor = true;
            this.btn_keys_d_rotate_not.Click += new System.EventHandler(this.btn_keys_d_rotate_not_Click);

            // btn_keys_d_or
            this.btn_keys_d_or.Enabled = false;
            this.btn_keys_d_or.Location = new System.Drawing.Point(83, 134);
            this.btn_keys_d_or.Name = "btn_keys_d_or";
            this.btn_keys_d_or.Size = new System.Drawing.Size(70, 23);
            this.btn_keys_d_or.TabIndex = 59;
            this.btn_keys_d_or.Text = "OR";
            this.btn_keys_d_or.UseVisualStyleBackColor = true;
            this.btn_keys_d_or.Click += new System.EventHandler(this.btn_keys_d_or_Click);

            // btn_keys_d_and
            this.btn_keys_d_and.Enabled = false;
            this.btn_keys_d_and.Location = new System.Drawing.Point(9, 134);
            this.btn_keys_d_and.Name = "btn_keys_d_and";
            this.btn_keys_d_and.Size = new System.Drawing.Size(70, 23);
            this.btn_keys_d_and.TabIndex = 58;
            this.btn_keys_d_and.Text = "AND";
            this.btn_keys_d_and.UseVisualStyleBackColor = true;
            this.btn_keys_d_and.Click += new System.EventHandler(this.btn_keys_d_and_Click);

            // btn_keys_d_xor
            this.btn_keys_d_xor.Enabled = false;
            this.btn_keys_d_xor.Location = new System.Drawing.Point(157, 134);
            this.btn_keys_d_xor.Name = "btn_keys_d_xor";
            this.btn_keys_d_xor.Size = new System.Drawing.Size(70, 23);
            this.btn_keys_d_xor.TabIndex = 57;
            this.btn_keys_d_xor.Text = "XOR";
            this.btn_keys_d_xor.UseVisualStyleBackColor = true;
            this.btn_keys_d_xor.Click += new System.EventHandler(this.btn_keys_d_xor_Click);

            // txt_keys_d_8
            this.txt_keys_d_8.Enabled = false;
            this.txt_keys_d_8.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_8.Location = new System.Drawing.Point(232, 76);
            this.txt_keys_d_8.Name = "txt_keys_d_8";
            this.txt_keys_d_8.PasswordChar = '*';
            this.txt_keys_d_8.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_8.TabIndex = 16;
            this.txt_keys_d_8.TextChanged += new System.EventHandler(this.txt_keys_d_8_TextChanged);

            // txt_keys_d_7
            this.txt_keys_d_7.Enabled = false;
            this.txt_keys_d_7.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_7.Location = new System.Drawing.Point(157, 76);
            this.txt_keys_d_7.Name = "txt_keys_d_7";
            this.txt_keys_d_7.PasswordChar = '*';
            this.txt_keys_d_7.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_7.TabIndex = 15;
            this.txt_keys_d_7.TextChanged += new System.EventHandler(this.txt_keys_d_7_TextChanged);

            // txt_keys_d_6
            this.txt_keys_d_6.Enabled = false;
            this.txt_keys_d_6.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_6.Location = new System.Drawing.Point(83, 76);
            this.txt_keys_d_6.Name = "txt_keys_d_6";
            this.txt_keys_d_6.PasswordChar = '*';
            this.txt_keys_d_6.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_6.TabIndex = 14;
            this.txt_keys_d_6.TextChanged += new System.EventHandler(this.txt_keys_d_6_TextChanged);

            // txt_keys_d_5
            this.txt_keys_d_5.Enabled = false;
            this.txt_keys_d_5.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_5.Location = new System.Drawing.Point(9, 76);
            this.txt_keys_d_5.Name = "txt_keys_d_5";
            this.txt_keys_d_5.PasswordChar = '*';
            this.txt_keys_d_5.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_5.TabIndex = 13;
            this.txt_keys_d_5.TextChanged += new System.EventHandler(this.txt_keys_d_5_TextChanged);

            // txt_keys_d_4
            this.txt_keys_d_4.Enabled = false;
            this.txt_keys_d_4.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_4.Location = new System.Drawing.Point(232, 47);
            this.txt_keys_d_4.Name = "txt_keys_d_4";
            this.txt_keys_d_4.PasswordChar = '*';
            this.txt_keys_d_4.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_4.TabIndex = 12;
            this.txt_keys_d_4.TextChanged += new System.EventHandler(this.txt_keys_d_4_TextChanged);

            // txt_keys_d_3
            this.txt_keys_d_3.Enabled = false;
            this.txt_keys_d_3.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_3.Location = new System.Drawing.Point(157, 47);
            this.txt_keys_d_3.Name = "txt_keys_d_3";
            this.txt_keys_d_3.PasswordChar = '*';
            this.txt_keys_d_3.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_3.TabIndex = 11;
            this.txt_keys_d_3.TextChanged += new System.EventHandler(this.txt_keys_d_3_TextChanged);

            // txt_keys_d_2
            this.txt_keys_d_2.Enabled = false;
            this.txt_keys_d_2.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_2.Location = new System.Drawing.Point(83, 47);
            this.txt_keys_d_2.Name = "txt_keys_d_2";
            this.txt_keys_d_2.PasswordChar = '*';
            this.txt_keys_d_2.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_2.TabIndex = 10;
            this.txt_keys_d_2.TextChanged += new System.EventHandler(this.txt_keys_d_2_TextChanged);

            // txt_keys_d_1
            this.txt_keys_d_1.Enabled = false;
            this.txt_keys_d_1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_keys_d_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_keys_d_1.Location = new System.Drawing.Point(9, 47);
            this.txt_keys_d_1.Name = "txt_keys_d_1";
            this.txt_keys_d_1.PasswordChar = '*';
            this.txt_keys_d_1.Size = new System.Drawing.Size(70, 23);
            this.txt_keys_d_1.TabIndex = 9;
            this.txt_keys_d_1.TextChanged += new System.EventHandler(this.txt_keys_d_1_TextChanged);

            // chk_keys_d_8
            this.chk_keys_d_8.AutoSize = true;
            this.chk_keys_d_8.Enabled = false;
            this.chk_keys_d_8.Location = new System.Drawing.Point(275, 24);
            this.chk_keys_d_8.Name = "chk_keys_d_8";
            this.chk_keys_d_8.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_8.TabIndex = 7;
            this.chk_keys_d_8.Text = "8";
            this.chk_keys_d_8.UseVisualStyleBackColor = true;
            this.chk_keys_d_8.CheckedChanged += new System.EventHandler(this.chk_keys_d_8_CheckedChanged);

            // chk_keys_d_7
            this.chk_keys_d_7.AutoSize = true;
            this.chk_keys_d_7.Enabled = false;
            this.chk_keys_d_7.Location = new System.Drawing.Point(237, 24);
            this.chk_keys_d_7.Name = "chk_keys_d_7";
            this.chk_keys_d_7.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_7.TabIndex = 6;
            this.chk_keys_d_7.Text = "7";
            this.chk_keys_d_7.UseVisualStyleBackColor = true;
            this.chk_keys_d_7.CheckedChanged += new System.EventHandler(this.chk_keys_d_7_CheckedChanged);

            // chk_keys_d_6
            this.chk_keys_d_6.AutoSize = true;
            this.chk_keys_d_6.Enabled = false;
            this.chk_keys_d_6.Location = new System.Drawing.Point(199, 24);
            this.chk_keys_d_6.Name = "chk_keys_d_6";
            this.chk_keys_d_6.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_6.TabIndex = 5;
            this.chk_keys_d_6.Text = "6";
            this.chk_keys_d_6.UseVisualStyleBackColor = true;
            this.chk_keys_d_6.CheckedChanged += new System.EventHandler(this.chk_keys_d_6_CheckedChanged);

            // chk_keys_d_5
            this.chk_keys_d_5.AutoSize = true;
            this.chk_keys_d_5.Enabled = false;
            this.chk_keys_d_5.Location = new System.Drawing.Point(161, 24);
            this.chk_keys_d_5.Name = "chk_keys_d_5";
            this.chk_keys_d_5.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_5.TabIndex = 4;
            this.chk_keys_d_5.Text = "5";
            this.chk_keys_d_5.UseVisualStyleBackColor = true;
            this.chk_keys_d_5.CheckedChanged += new System.EventHandler(this.chk_keys_d_5_CheckedChanged);

            // chk_keys_d_4
            this.chk_keys_d_4.AutoSize = true;
            this.chk_keys_d_4.Enabled = false;
            this.chk_keys_d_4.Location = new System.Drawing.Point(123, 24);
            this.chk_keys_d_4.Name = "chk_keys_d_4";
            this.chk_keys_d_4.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_4.TabIndex = 3;
            this.chk_keys_d_4.Text = "4";
            this.chk_keys_d_4.UseVisualStyleBackColor = true;
            this.chk_keys_d_4.CheckedChanged += new System.EventHandler(this.chk_keys_d_4_CheckedChanged);

            // chk_keys_d_3
            this.chk_keys_d_3.AutoSize = true;
            this.chk_keys_d_3.Enabled = false;
            this.chk_keys_d_3.Location = new System.Drawing.Point(85, 24);
            this.chk_keys_d_3.Name = "chk_keys_d_3";
            this.chk_keys_d_3.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_3.TabIndex = 2;
            this.chk_keys_d_3.Text = "3";
            this.chk_keys_d_3.UseVisualStyleBackColor = true;
            this.chk_keys_d_3.CheckedChanged += new System.EventHandler(this.chk_keys_d_3_CheckedChanged);

            // chk_keys_d_2
            this.chk_keys_d_2.AutoSize = true;
            this.chk_keys_d_2.Enabled = false;
            this.chk_keys_d_2.Location = new System.Drawing.Point(47, 24);
            this.chk_keys_d_2.Name = "chk_keys_d_2";
            this.chk_keys_d_2.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_2.TabIndex = 1;
            this.chk_keys_d_2.Text = "2";
            this.chk_keys_d_2.UseVisualStyleBackColor = true;
            this.chk_keys_d_2.CheckedChanged += new System.EventHandler(this.chk_keys_d_2_CheckedChanged);

            // chk_keys_d_1
            this.chk_keys_d_1.AutoSize = true;
            this.chk_keys_d_1.Enabled = false;
            this.chk_keys_d_1.Location = new System.Drawing.Point(9, 24);
            this.chk_keys_d_1.Name = "chk_keys_d_1";
            this.chk_keys_d_1.Size = new System.Drawing.Size(32, 17);
            this.chk_keys_d_1.TabIndex = 0;
            this.chk_keys_d_1.Text = "1";
            this.chk_keys_d_1.UseVisualStyleBackColor = true;
            this.chk_keys_d_1.CheckedChanged += new System.EventHandler(this.chk_keys_d_1_CheckedChanged);

            // gb_keys_algorithms
            this.gb_keys_algorithms.Controls.Add(this.chk_keys_hide_process);
            this.gb_keys_algorithms.Controls.Add(this.rb_sign_a);
            this.gb_keys_algorithms.Controls.Add(this.rb_sign_b);
            this.gb_keys_algorithms.Controls.Add(this.rb_sign_c);
            this.gb_keys_algorithms.Controls.Add(this.btn_keys_generate);
            this.gb_keys_algorithms.Enabled = false;
            this.gb_keys_algorithms.Location = new System.Drawing.Point(10, 6);
            this.gb_keys_algorithms.Name = "gb_keys_algorithms";
            this.gb_keys_algorithms.Size = new System.Drawing.Size(311, 125);
            this.gb_keys_algorithms.TabIndex = 51;
            this.gb_keys_algorithms.TabStop = false;
            this.gb_keys_algorithms.Text = "Algorithm";

            // chk_keys_hide_process
            this.chk_keys_hide_process.AutoSize = true;
            this.chk_keys_hide_process.Checked = true;
            this.chk_keys_hide_process.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_keys_hide_process.Location = new System.Drawing.Point(9, 94);
            this.chk_keys_hide_process.Name = "chk_keys_hide_process";
            this.chk_keys_hide_process.Size = new System.Drawing.Size(89, 17);
            this.chk_keys_hide_process.TabIndex = 4;
            this.chk_keys_hide_process.Text = "Hide Process";
            this.chk_keys_hide_process.UseVisualStyleBackColor = true;
            this.chk_keys_hide_process.CheckedChanged += new System.EventHandler(this.chk_keys_hide_process_CheckedChanged);

            // rb_sign_a
            this.rb_sign_a.AutoSize = true;
            this.rb_sign_a.Enabled = false;
            this.rb_sign_a.Location = new System.Drawing.Point(92, 19);
            this.rb_sign_a.Name = "rb_sign_a";
            this.rb_sign_a.Size = new System.Drawing.Size(139, 17);
            this.rb_sign_a.TabIndex = 1;
            this.rb_sign_a.Text = "[A] SHA256_RSA_2048";
            this.rb_sign_a.UseVisualStyleBackColor = true;

            // rb_sign_b
            this.rb_sign_b.AutoSize = true;
            this.rb_sign_b.Checked = true;
            this.rb_sign_b.Location = new System.Drawing.Point(92, 42);
            this.rb_sign_b.Name = "rb_sign_b";
            this.rb_sign_b.Size = new System.Drawing.Size(173, 17);
            this.rb_sign_b.TabIndex = 2;
            this.rb_sign_b.TabStop = true;
            this.rb_sign_b.Text = "[B] SHA256_ECC_SECP256K1";
            this.rb_sign_b.UseVisualStyleBackColor = true;

            // rb_sign_c
            this.rb_sign_c.AutoSize = true;
            this.rb_sign_c.Location = new System.Drawing.Point(92, 65);
            this.rb_sign_c.Name = "rb_sign_c";
            this.rb_sign_c.Size = new System.Drawing.Size(164, 17);
            this.rb_sign_c.TabIndex = 3;
            this.rb_sign_c.TabStop = true;
            this.rb_sign_c.Text = "[C] SHA256_ECC_NISTP256";
            this.rb_sign_c.UseVisualStyleBackColor = true;

            // btn_keys_generate
            this.btn_keys_generate.Location = new System.Drawing.Point(202, 90);
            this.btn_keys_generate.Name = "btn_keys_generate";
            this.btn_keys_generate.Size = new System.Drawing.Size(100, 23);
            this.btn_keys_generate.TabIndex = 6;
            this.btn_keys_generate.Text = "Generate Keys";
            this.btn_keys_generate.UseVisualStyleBackColor = true;
            this.btn_keys_generate.Click += new System.EventHandler(this.btn_keys_generate_Click);

            // wallet
            this.wallet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wallet.Controls.Add(this.gb_wallet_welcome);
            this.wallet.Controls.Add(this.gb_wallet_project);
            this.wallet.Controls.Add(this.gb_wallet_privacy);
            this.wallet.Controls.Add(this.gb_wallet_address);
            this.wallet.Location = new System.Drawing.Point(4, 22);
            this.wallet.Name = "wallet";
            this.wallet.Padding = new System.Windows.Forms.Padding(3);
            this.wallet.Size = new System.Drawing.Size(331, 418);
            this.wallet.TabIndex = 2;
            this.wallet.Text = "Wallet";
            this.wallet.UseVisualStyleBackColor = true;

            // gb_wallet_welcome
            this.gb_wallet_welcome.Controls.Add(this.btn_wallet_have);
            this.gb_wallet_welcome.Controls.Add(this.btn_wallet_need);
            this.gb_wallet_welcome.Location = new System.Drawing.Point(6, 8);
            this.gb_wallet_welcome.Name = "gb_wallet_welcome";
            this.gb_wallet_welcome.Size = new System.Drawing.Size(317, 100);
            this.gb_wallet_welcome.TabIndex = 46;
            this.gb_wallet_welcome.TabStop = false;
            this.gb_wallet_welcome.Text = "Welcome";

            // btn_wallet_have
            this.btn_wallet_have.Location = new System.Drawing.Point(99, 56);
            this.btn_wallet_have.Name = "btn_wallet_have";
            this.btn_wallet_have.Size = new System.Drawing.Size(206, 23);
            this.btn_wallet_have.TabIndex = 1;
            this.btn_wallet_have.Text = "I have a wallet";
            this.btn_wallet_have.UseVisualStyleBackColor = true;
            this.btn_wallet_have.Click += new System.EventHandler(this.btn_wallet_have_Click);

            // btn_wallet_need
            this.btn_wallet_need.Location = new System.Drawing.Point(99, 27);
            this.btn_wallet_need.Name = "btn_wallet_need";
            this.btn_wallet_need.Size = new System.Drawing.Size(206, 23);
            this.btn_wallet_need.TabIndex = 0;
            this.btn_wallet_need.Text = "I need a wallet";
            this.btn_wallet_need.UseVisualStyleBackColor = true;
            this.btn_wallet_need.Click += new System.EventHandler(this.btn_wallet_need_Click);

            // gb_wallet_project
            this.gb_wallet_project.Controls.Add(this.btn_wallet_resident);
            this.gb_wallet_project.Controls.Add(this.btn_wallet_continue);
            this.gb_wallet_project.Controls.Add(this.btn_wallet_load);
            this.gb_wallet_project.Controls.Add(this.lbl_wallet_projects);
            this.gb_wallet_project.Controls.Add(this.cb_wallet_projects);
            this.gb_wallet_project.Controls.Add(this.btn_wallet_keys_expose);
            this.gb_wallet_project.Enabled = false;
            this.gb_wallet_project.Location = new System.Drawing.Point(6, 207);
            this.gb_wallet_project.Name = "gb_wallet_project";
            this.gb_wallet_project.Size = new System.Drawing.Size(317, 116);
            this.gb_wallet_project.TabIndex = 67;
            this.gb_wallet_project.TabStop = false;
            this.gb_wallet_project.Text = "Select Project";

            // btn_wallet_resident
            this.btn_wallet_resident.Enabled = false;
            this.btn_wallet_resident.Location = new System.Drawing.Point(99, 78);
            this.btn_wallet_resident.Name = "btn_wallet_resident";
            this.btn_wallet_resident.Size = new System.Drawing.Size(100, 23);
            this.btn_wallet_resident.TabIndex = 15;
            this.btn_wallet_resident.TabStop = false;
            this.btn_wallet_resident.Text = "Resident";
            this.btn_wallet_resident.UseVisualStyleBackColor = true;
            this.btn_wallet_resident.Click += new System.EventHandler(this.btn_wallet_resident_Click);

            // btn_wallet_continue
            this.btn_wallet_continue.Enabled = false;
            this.btn_wallet_continue.Location = new System.Drawing.Point(205, 49);
            this.btn_wallet_continue.Name = "btn_wallet_continue";
            this.btn_wallet_continue.Size = new System.Drawing.Size(100, 23);
            this.btn_wallet_continue.TabIndex = 14;
            this.btn_wallet_continue.Text = "Continue";
            this.btn_wallet_continue.UseVisualStyleBackColor = true;
            this.btn_wallet_continue.Click += new System.EventHandler(this.btn_wallet_continue_Click);

            // btn_wallet_load
            this.btn_wallet_load.Enabled = false;
            this.btn_wallet_load.Location = new System.Drawing.Point(99, 49);
            this.btn_wallet_load.Name = "btn_wallet_load";
            this.btn_wallet_load.Size = new System.Drawing.Size(100, 23);
            this.btn_wallet_load.TabIndex = 13;
            this.btn_wallet_load.Text = "Load Wallet";
            this.btn_wallet_load.UseVisualStyleBackColor = true;
            this.btn_wallet_load.Click += new System.EventHandler(this.btn_wallet_load_Click);

            // lbl_wallet_projects
            this.lbl_wallet_projects.AutoSize = true;
            this.lbl_wallet_projects.Location = new System.Drawing.Point(45, 25);
            this.lbl_wallet_projects.Name = "lbl_wallet_projects";
            this.lbl_wallet_projects.Size = new System.Drawing.Size(48, 13);
            this.lbl_wallet_projects.TabIndex = 54;
            this.lbl_wallet_projects.Text = "Projects:";

            // cb_wallet_projects
            this.cb_wallet_projects.FormattingEnabled = true;
            this.cb_wallet_projects.Location = new System.Drawing.Point(99, 22);
            this.cb_wallet_projects.Name = "cb_wallet_projects";
            this.cb_wallet_projects.Size = new System.Drawing.Size(206, 21);
            this.cb_wallet_projects.TabIndex = 12;
            this.cb_wallet_projects.SelectedIndexChanged += new System.EventHandler(this.cb_wallet_projects_SelectedIndexChanged);

            // btn_wallet_keys_expose
            this.btn_wallet_keys_expose.Enabled = false;
            this.btn_wallet_keys_expose.Location = new System.Drawing.Point(205, 78);
            this.btn_wallet_keys_expose.Name = "btn_wallet_keys_expose";
            this.btn_wallet_keys_expose.Size = new System.Drawing.Size(100, 23);
            this.btn_wallet_keys_expose.TabIndex = 14;
            this.btn_wallet_keys_expose.TabStop = false;
            this.btn_wallet_keys_expose.Text = "Expose Keys";
            this.btn_wallet_keys_expose.UseVisualStyleBackColor = true;
            this.btn_wallet_keys_expose.Click += new System.EventHandler(this.btn_wallet_keys_expose_Click);

            // gb_wallet_privacy
            this.gb_wallet_privacy.Controls.Add(this.btn_wallet_keys_save);
            this.gb_wallet_privacy.Controls.Add(this.btn_wallet_keys_load);
            this.gb_wallet_privacy.Controls.Add(this.txt_wallet_id);
            this.gb_wallet_privacy.Controls.Add(this.txt_wallet_secret);
            this.gb_wallet_privacy.Controls.Add(this.lbl_wallet_id);
            this.gb_wallet_privacy.Controls.Add(this.chk_wallet_expose_process);
            this.gb_wallet_privacy.Controls.Add(this.lbl_wallet_secret);
            this.gb_wallet_privacy.Enabled = false;
            this.gb_wallet_privacy.Location = new System.Drawing.Point(6, 114);
            this.gb_wallet_privacy.Name = "gb_wallet_privacy";
            this.gb_wallet_privacy.Size = new System.Drawing.Size(317, 87);
            this.gb_wallet_privacy.TabIndex = 45;
            this.gb_wallet_privacy.TabStop = false;
            this.gb_wallet_privacy.Text = "Privacy";

            // btn_wallet_keys_save
            this.btn_wallet_keys_save.Enabled = false;
            this.btn_wallet_keys_save.Location = new System.Drawing.Point(205, 22);
            this.btn_wallet_keys_save.Name = "btn_wallet_keys_save";
            this.btn_wallet_keys_save.Size = new System.Drawing.Size(100, 23);
            this.btn_wallet_keys_save.TabIndex = 8;
            this.btn_wallet_keys_save.Text = "Save Keys";
            this.btn_wallet_keys_save.UseVisualStyleBackColor = true;
            this.btn_wallet_keys_save.Click += new System.EventHandler(this.btn_wallet_keys_save_Click);

            // btn_wallet_keys_load
            this.btn_wallet_keys_load.BackColor = System.Drawing.Color.Transparent;
            this.btn_wallet_keys_load.Enabled = false;
            this.btn_wallet_keys_load.Location = new System.Drawing.Point(205, 48);
            this.btn_wallet_keys_load.Name = "btn_wallet_keys_load";
            this.btn_wallet_keys_load.Size = new System.Drawing.Size(100, 23);
            this.btn_wallet_keys_load.TabIndex = 11;
            this.btn_wallet_keys_load.Text = "Load Keys";
            this.btn_wallet_keys_load.UseVisualStyleBackColor = false;
            this.btn_wallet_keys_load.Click += new System.EventHandler(this.btn_wallet_keys_load_Click);

            // txt_wallet_id
            this.txt_wallet_id.Location = new System.Drawing.Point(99, 24);
            this.txt_wallet_id.Name = "txt_wallet_id";
            this.txt_wallet_id.Size = new System.Drawing.Size(100, 20);
            this.txt_wallet_id.TabIndex = 7;
            this.txt_wallet_id.TextChanged += new System.EventHandler(this.txt_wallet_id_TextChanged);

            // txt_wallet_secret
            this.txt_wallet_secret.Location = new System.Drawing.Point(99, 50);
            this.txt_wallet_secret.Name = "txt_wallet_secret";
            this.txt_wallet_secret.PasswordChar = '*';
            this.txt_wallet_secret.Size = new System.Drawing.Size(100, 20);
            this.txt_wallet_secret.TabIndex = 10;
            this.txt_wallet_secret.TextChanged += new System.EventHandler(this.txt_wallet_secret_TextChanged);

            // lbl_wallet_id
            this.lbl_wallet_id.AutoSize = true;
            this.lbl_wallet_id.Location = new System.Drawing.Point(39, 27);
            this.lbl_wallet_id.Name = "lbl_wallet_id";
            this.lbl_wallet_id.Size = new System.Drawing.Size(54, 13);
            this.lbl_wallet_id.TabIndex = 27;
            this.lbl_wallet_id.Text = "Wallet ID:";

            // chk_wallet_expose_process
            this.chk_wallet_expose_process.AutoSize = true;
            this.chk_wallet_expose_process.Checked = true;
            this.chk_wallet_expose_process.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_wallet_expose_process.Location = new System.Drawing.Point(31, 53);
            this.chk_wallet_expose_process.Name = "chk_wallet_expose_process";
            this.chk_wallet_expose_process.Size = new System.Drawing.Size(15, 14);
            this.chk_wallet_expose_process.TabIndex = 9;
            this.chk_wallet_expose_process.UseVisualStyleBackColor = true;
            this.chk_wallet_expose_process.CheckedChanged += new System.EventHandler(this.chk_wallet_expose_process_CheckedChanged);

            // lbl_wallet_secret
            this.lbl_wallet_secret.AutoSize = true;
            this.lbl_wallet_secret.Location = new System.Drawing.Point(52, 53);
            this.lbl_wallet_secret.Name = "lbl_wallet_secret";
            this.lbl_wallet_secret.Size = new System.Drawing.Size(41, 13);
            this.lbl_wallet_secret.TabIndex = 28;
            this.lbl_wallet_secret.Text = "Secret:";

            // gb_wallet_address
            this.gb_wallet_address.Controls.Add(this.txt_wallet_from);
            this.gb_wallet_address.Controls.Add(this.btn_wallet_copy_clipboard);
            this.gb_wallet_address.Enabled = false;
            this.gb_wallet_address.Location = new System.Drawing.Point(6, 329);
            this.gb_wallet_address.Name = "gb_wallet_address";
            this.gb_wallet_address.Size = new System.Drawing.Size(317, 73);
            this.gb_wallet_address.TabIndex = 44;
            this.gb_wallet_address.TabStop = false;
            this.gb_wallet_address.Text = "Wallet Address";

            // txt_wallet_from
            this.txt_wallet_from.Enabled = false;
            this.txt_wallet_from.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_wallet_from.Location = new System.Drawing.Point(12, 26);
            this.txt_wallet_from.Multiline = true;
            this.txt_wallet_from.Name = "txt_wallet_from";
            this.txt_wallet_from.ReadOnly = true;
            this.txt_wallet_from.Size = new System.Drawing.Size(233, 34);
            this.txt_wallet_from.TabIndex = 16;

            // btn_wallet_copy_clipboard
            this.btn_wallet_copy_clipboard.Location = new System.Drawing.Point(251, 26);
            this.btn_wallet_copy_clipboard.Name = "btn_wallet_copy_clipboard";
            this.btn_wallet_copy_clipboard.Size = new System.Drawing.Size(54, 34);
            this.btn_wallet_copy_clipboard.TabIndex = 17;
            this.btn_wallet_copy_clipboard.TabStop = false;
            this.btn_wallet_copy_clipboard.Text = "Copy";
            this.btn_wallet_copy_clipboard.UseVisualStyleBackColor = true;
            this.btn_wallet_copy_clipboard.Click += new System.EventHandler(this.btn_wallet_copy_clipboard_Click);

            // torch
            this.torch.Controls.Add(this.gb_torch_flash_back);
            this.torch.Controls.Add(this.gb_torch_job_mining);
            this.torch.Controls.Add(this.gb_torch_ask_nodes);
            this.torch.Location = new System.Drawing.Point(4, 22);
            this.torch.Name = "torch";
            this.torch.Size = new System.Drawing.Size(331, 418);
            this.torch.TabIndex = 5;
            this.torch.Text = "Torch";
            this.torch.UseVisualStyleBackColor = true;

            // gb_torch_flash_back
            this.gb_torch_flash_back.Controls.Add(this.cb_torch_manipulate);
            this.gb_torch_flash_back.Controls.Add(this.txt_flash_back_id);
            this.gb_torch_flash_back.Controls.Add(this.txt_flash_back_difficulty);
            this.gb_torch_flash_back.Controls.Add(this.label24);
            this.gb_torch_flash_back.Controls.Add(this.label28);
            this.gb_torch_flash_back.Controls.Add(this.txt_flash_back_md5);
            this.gb_torch_flash_back.Controls.Add(this.label14);
            this.gb_torch_flash_back.Controls.Add(this.txt_torch_balance);
            this.gb_torch_flash_back.Controls.Add(this.txt_fee);
            this.gb_torch_flash_back.Controls.Add(this.label13);
            this.gb_torch_flash_back.Controls.Add(this.label19);
            this.gb_torch_flash_back.Controls.Add(this.label21);
            this.gb_torch_flash_back.Controls.Add(this.label5);
            this.gb_torch_flash_back.Controls.Add(this.txt_fee_system);
            this.gb_torch_flash_back.Enabled = false;
            this.gb_torch_flash_back.Location = new System.Drawing.Point(10, 106);
            this.gb_torch_flash_back.Name = "gb_torch_flash_back";
            this.gb_torch_flash_back.Size = new System.Drawing.Size(307, 198);
            this.gb_torch_flash_back.TabIndex = 56;
            this.gb_torch_flash_back.TabStop = false;
            this.gb_torch_flash_back.Text = "Flash Back Data";

            // cb_torch_manipulate
            this.cb_torch_manipulate.AutoSize = true;
            this.cb_torch_manipulate.Location = new System.Drawing.Point(185, 35);
            this.cb_torch_manipulate.Name = "cb_torch_manipulate";
            this.cb_torch_manipulate.Size = new System.Drawing.Size(78, 17);
            this.cb_torch_manipulate.TabIndex = 56;
            this.cb_torch_manipulate.Text = "Manipulate";
            this.cb_torch_manipulate.UseVisualStyleBackColor = true;
            this.cb_torch_manipulate.CheckedChanged += new System.EventHandler(this.cb_torch_manipulate_CheckedChanged);

            // txt_flash_back_id
            this.txt_flash_back_id.Enabled = false;
            this.txt_flash_back_id.Location = new System.Drawing.Point(79, 32);
            this.txt_flash_back_id.Name = "txt_flash_back_id";
            this.txt_flash_back_id.Size = new System.Drawing.Size(100, 20);
            this.txt_flash_back_id.TabIndex = 2;

            // txt_flash_back_difficulty
            this.txt_flash_back_difficulty.Enabled = false;
            this.txt_flash_back_difficulty.Location = new System.Drawing.Point(79, 84);
            this.txt_flash_back_difficulty.Name = "txt_flash_back_difficulty";
            this.txt_flash_back_difficulty.Size = new System.Drawing.Size(206, 20);
            this.txt_flash_back_difficulty.TabIndex = 4;

            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(23, 87);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 13);
            this.label24.TabIndex = 40;
            this.label24.Text = "Difficulty:";

            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(185, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(36, 13);
            this.label28.TabIndex = 48;
            this.label28.Text = "(AZM)";

            // txt_flash_back_md5
            this.txt_flash_back_md5.Enabled = false;
            this.txt_flash_back_md5.Location = new System.Drawing.Point(79, 58);
            this.txt_flash_back_md5.Name = "txt_flash_back_md5";
            this.txt_flash_back_md5.Size = new System.Drawing.Size(206, 20);
            this.txt_flash_back_md5.TabIndex = 3;

            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "Block MD5:";

            // txt_torch_balance
            this.txt_torch_balance.Enabled = false;
            this.txt_torch_balance.Location = new System.Drawing.Point(79, 162);
            this.txt_torch_balance.Name = "txt_torch_balance";
            this.txt_torch_balance.Size = new System.Drawing.Size(100, 20);
            this.txt_torch_balance.TabIndex = 7;
            this.txt_torch_balance.Text = "0";

            // txt_fee
            this.txt_fee.Enabled = false;
            this.txt_fee.Location = new System.Drawing.Point(79, 110);
            this.txt_fee.Name = "txt_fee";
            this.txt_fee.Size = new System.Drawing.Size(68, 20);
            this.txt_fee.TabIndex = 5;

            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 34;
            this.label13.Text = "Block ID:";

            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(24, 165);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "Balance:";

            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 113);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 13);
            this.label21.TabIndex = 50;
            this.label21.Text = "Block Fee:";

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "System Fee:";

            // txt_fee_system
            this.txt_fee_system.Enabled = false;
            this.txt_fee_system.Location = new System.Drawing.Point(79, 136);
            this.txt_fee_system.Name = "txt_fee_system";
            this.txt_fee_system.Size = new System.Drawing.Size(68, 20);
            this.txt_fee_system.TabIndex = 6;

            // gb_torch_job_mining
            this.gb_torch_job_mining.Controls.Add(this.txt_job_order);
            this.gb_torch_job_mining.Controls.Add(this.rb_job_owner);
            this.gb_torch_job_mining.Controls.Add(this.label4);
            this.gb_torch_job_mining.Controls.Add(this.rb_job_order);
            this.gb_torch_job_mining.Controls.Add(this.btn_torch_continue);
            this.gb_torch_job_mining.Enabled = false;
            this.gb_torch_job_mining.Location = new System.Drawing.Point(10, 310);
            this.gb_torch_job_mining.Name = "gb_torch_job_mining";
            this.gb_torch_job_mining.Size = new System.Drawing.Size(307, 99);
            this.gb_torch_job_mining.TabIndex = 55;
            this.gb_torch_job_mining.TabStop = false;
            this.gb_torch_job_mining.Text = "Mining Job";

            // txt_job_order
            this.txt_job_order.Location = new System.Drawing.Point(79, 26);
            this.txt_job_order.Multiline = true;
            this.txt_job_order.Name = "txt_job_order";
            this.txt_job_order.Size = new System.Drawing.Size(206, 34);
            this.txt_job_order.TabIndex = 8;

            // rb_job_owner
            this.rb_job_owner.AutoSize = true;
            this.rb_job_owner.Checked = true;
            this.rb_job_owner.Location = new System.Drawing.Point(95, 69);
            this.rb_job_owner.Name = "rb_job_owner";
            this.rb_job_owner.Size = new System.Drawing.Size(67, 17);
            this.rb_job_owner.TabIndex = 10;
            this.rb_job_owner.TabStop = true;
            this.rb_job_owner.Text = "Own Job";
            this.rb_job_owner.UseVisualStyleBackColor = true;

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 54;
            this.label4.Text = "Order:";

            // rb_job_order
            this.rb_job_order.AutoSize = true;
            this.rb_job_order.Location = new System.Drawing.Point(18, 69);
            this.rb_job_order.Name = "rb_job_order";
            this.rb_job_order.Size = new System.Drawing.Size(71, 17);
            this.rb_job_order.TabIndex = 9;
            this.rb_job_order.Text = "Order Job";
            this.rb_job_order.UseVisualStyleBackColor = true;

            // btn_torch_continue
            this.btn_torch_continue.Location = new System.Drawing.Point(188, 66);
            this.btn_torch_continue.Name = "btn_torch_continue";
            this.btn_torch_continue.Size = new System.Drawing.Size(97, 23);
            this.btn_torch_continue.TabIndex = 11;
            this.btn_torch_continue.Text = "Continue";
            this.btn_torch_continue.UseVisualStyleBackColor = true;
            this.btn_torch_continue.Click += new System.EventHandler(this.btn_torch_continue_Click);

            // gb_torch_ask_nodes
            this.gb_torch_ask_nodes.Controls.Add(this.btn_torch_browse);
            this.gb_torch_ask_nodes.Enabled = false;
            this.gb_torch_ask_nodes.Location = new System.Drawing.Point(10, 17);
            this.gb_torch_ask_nodes.Name = "gb_torch_ask_nodes";
            this.gb_torch_ask_nodes.Size = new System.Drawing.Size(307, 83);
            this.gb_torch_ask_nodes.TabIndex = 51;
            this.gb_torch_ask_nodes.TabStop = false;
            this.gb_torch_ask_nodes.Text = "Ask a Node";

            // btn_torch_browse
            this.btn_torch_browse.Location = new System.Drawing.Point(79, 35);
            this.btn_torch_browse.Name = "btn_torch_browse";
            this.btn_torch_browse.Size = new System.Drawing.Size(158, 23);
            this.btn_torch_browse.TabIndex = 1;
            this.btn_torch_browse.Text = "Browse";
            this.btn_torch_browse.UseVisualStyleBackColor = true;
            this.btn_torch_browse.Click += new System.EventHandler(this.btn_torch_browse_Click);

            // script
            this.script.Controls.Add(this.gb_script_alu);
            this.script.Controls.Add(this.gb_script_dawn);
            this.script.Location = new System.Drawing.Point(4, 22);
            this.script.Name = "script";
            this.script.Size = new System.Drawing.Size(331, 418);
            this.script.TabIndex = 7;
            this.script.Text = "Script";
            this.script.UseVisualStyleBackColor = true;

            // gb_script_alu
            this.gb_script_alu.Controls.Add(this.label20);
            this.gb_script_alu.Controls.Add(this.txt_script_input);
            this.gb_script_alu.Controls.Add(this.label18);
            this.gb_script_alu.Controls.Add(this.txt_script_md5);
            this.gb_script_alu.Controls.Add(this.txt_script_code);
            this.gb_script_alu.Controls.Add(this.btn_script_continue);
            this.gb_script_alu.Controls.Add(this.lbl_ds_md5);
            this.gb_script_alu.Enabled = false;
            this.gb_script_alu.Location = new System.Drawing.Point(12, 230);
            this.gb_script_alu.Name = "gb_script_alu";
            this.gb_script_alu.Size = new System.Drawing.Size(298, 176);
            this.gb_script_alu.TabIndex = 1;
            this.gb_script_alu.TabStop = false;
            this.gb_script_alu.Text = "ALU";

            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(22, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 13);
            this.label20.TabIndex = 67;
            this.label20.Text = "Data Bus:";

            // txt_script_input
            this.txt_script_input.Enabled = false;
            this.txt_script_input.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_script_input.Location = new System.Drawing.Point(82, 22);
            this.txt_script_input.Name = "txt_script_input";
            this.txt_script_input.Size = new System.Drawing.Size(210, 20);
            this.txt_script_input.TabIndex = 15;
            this.txt_script_input.Text = "run;";

            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Control Bus:";

            // txt_script_md5
            this.txt_script_md5.Enabled = false;
            this.txt_script_md5.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_script_md5.Location = new System.Drawing.Point(82, 117);
            this.txt_script_md5.Name = "txt_script_md5";
            this.txt_script_md5.Size = new System.Drawing.Size(210, 20);
            this.txt_script_md5.TabIndex = 13;
            this.txt_script_md5.Text = "9eecb7db59d16c80417c72d1e1f4fbf1;";

            // txt_script_code
            this.txt_script_code.Enabled = false;
            this.txt_script_code.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_script_code.Location = new System.Drawing.Point(82, 48);
            this.txt_script_code.Multiline = true;
            this.txt_script_code.Name = "txt_script_code";
            this.txt_script_code.Size = new System.Drawing.Size(210, 63);
            this.txt_script_code.TabIndex = 10;
            this.txt_script_code.Text = ";";
            this.txt_script_code.TextChanged += new System.EventHandler(this.txt_dawn_script_TextChanged);

            // btn_script_continue
            this.btn_script_continue.Location = new System.Drawing.Point(179, 143);
            this.btn_script_continue.Name = "btn_script_continue";
            this.btn_script_continue.Size = new System.Drawing.Size(114, 23);
            this.btn_script_continue.TabIndex = 11;
            this.btn_script_continue.Text = "Continue";
            this.btn_script_continue.UseVisualStyleBackColor = true;
            this.btn_script_continue.Click += new System.EventHandler(this.btn_script_continue_Click);

            // lbl_ds_md5
            this.lbl_ds_md5.AutoSize = true;
            this.lbl_ds_md5.Location = new System.Drawing.Point(7, 120);
            this.lbl_ds_md5.Name = "lbl_ds_md5";
            this.lbl_ds_md5.Size = new System.Drawing.Size(69, 13);
            this.lbl_ds_md5.TabIndex = 12;
            this.lbl_ds_md5.Text = "Address Bus:";

            // gb_script_dawn
            this.gb_script_dawn.Controls.Add(this.btn_script_browse);
            this.gb_script_dawn.Controls.Add(this.cb_script_nfts);
            this.gb_script_dawn.Controls.Add(this.rb_script_trust);
            this.gb_script_dawn.Controls.Add(this.rb_script_transfer);
            this.gb_script_dawn.Controls.Add(this.rb_script_release);
            this.gb_script_dawn.Controls.Add(this.rb_script_miner);
            this.gb_script_dawn.Controls.Add(this.rb_script_cheque);
            this.gb_script_dawn.Controls.Add(this.rb_script_ringer);
            this.gb_script_dawn.Controls.Add(this.rb_script_rem);
            this.gb_script_dawn.Enabled = false;
            this.gb_script_dawn.Location = new System.Drawing.Point(12, 13);
            this.gb_script_dawn.Name = "gb_script_dawn";
            this.gb_script_dawn.Size = new System.Drawing.Size(298, 211);
            this.gb_script_dawn.TabIndex = 0;
            this.gb_script_dawn.TabStop = false;
            this.gb_script_dawn.Text = "Dawn Script";

            // btn_script_browse
            this.btn_script_browse.Location = new System.Drawing.Point(12, 134);
            this.btn_script_browse.Name = "btn_script_browse";
            this.btn_script_browse.Size = new System.Drawing.Size(64, 23);
            this.btn_script_browse.TabIndex = 6;
            this.btn_script_browse.Text = "Browse";
            this.btn_script_browse.UseVisualStyleBackColor = true;
            this.btn_script_browse.Click += new System.EventHandler(this.btn_script_browse_Click);

            // cb_script_nfts
            this.cb_script_nfts.FormattingEnabled = true;
            this.cb_script_nfts.Location = new System.Drawing.Point(82, 135);
            this.cb_script_nfts.Name = "cb_script_nfts";
            this.cb_script_nfts.Size = new System.Drawing.Size(210, 21);
            this.cb_script_nfts.TabIndex = 7;
            this.cb_script_nfts.SelectedIndexChanged += new System.EventHandler(this.cb_ds_nfts_SelectedIndexChanged);

            // rb_script_trust
            this.rb_script_trust.AutoSize = true;
            this.rb_script_trust.Enabled = false;
            this.rb_script_trust.Location = new System.Drawing.Point(82, 112);
            this.rb_script_trust.Name = "rb_script_trust";
            this.rb_script_trust.Size = new System.Drawing.Size(110, 17);
            this.rb_script_trust.TabIndex = 5;
            this.rb_script_trust.TabStop = true;
            this.rb_script_trust.Text = "nft trust :wallet_id;";
            this.rb_script_trust.UseVisualStyleBackColor = true;
            this.rb_script_trust.CheckedChanged += new System.EventHandler(this.rb_ds_trust_CheckedChanged);

            // rb_script_transfer
            this.rb_script_transfer.AutoSize = true;
            this.rb_script_transfer.Location = new System.Drawing.Point(82, 185);
            this.rb_script_transfer.Name = "rb_script_transfer";
            this.rb_script_transfer.Size = new System.Drawing.Size(106, 17);
            this.rb_script_transfer.TabIndex = 9;
            this.rb_script_transfer.TabStop = true;
            this.rb_script_transfer.Text = "nft transfer :tx_id;";
            this.rb_script_transfer.UseVisualStyleBackColor = true;
            this.rb_script_transfer.CheckedChanged += new System.EventHandler(this.rb_ds_transfer_CheckedChanged);

            // rb_script_release
            this.rb_script_release.AutoSize = true;
            this.rb_script_release.Location = new System.Drawing.Point(82, 162);
            this.rb_script_release.Name = "rb_script_release";
            this.rb_script_release.Size = new System.Drawing.Size(105, 17);
            this.rb_script_release.TabIndex = 8;
            this.rb_script_release.TabStop = true;
            this.rb_script_release.Text = "nft release :tx_id;";
            this.rb_script_release.UseVisualStyleBackColor = true;
            this.rb_script_release.CheckedChanged += new System.EventHandler(this.rb_ds_release_CheckedChanged);

            // rb_script_miner
            this.rb_script_miner.AutoSize = true;
            this.rb_script_miner.Location = new System.Drawing.Point(82, 66);
            this.rb_script_miner.Name = "rb_script_miner";
            this.rb_script_miner.Size = new System.Drawing.Size(116, 17);
            this.rb_script_miner.TabIndex = 3;
            this.rb_script_miner.TabStop = true;
            this.rb_script_miner.Text = "nft withhold $miner;";
            this.rb_script_miner.UseVisualStyleBackColor = true;
            this.rb_script_miner.CheckedChanged += new System.EventHandler(this.rb_ds_miner_CheckedChanged);

            // rb_script_cheque
            this.rb_script_cheque.AutoSize = true;
            this.rb_script_cheque.Location = new System.Drawing.Point(82, 89);
            this.rb_script_cheque.Name = "rb_script_cheque";
            this.rb_script_cheque.Size = new System.Drawing.Size(127, 17);
            this.rb_script_cheque.TabIndex = 4;
            this.rb_script_cheque.TabStop = true;
            this.rb_script_cheque.Text = "nft withhold $cheque;";
            this.rb_script_cheque.UseVisualStyleBackColor = true;
            this.rb_script_cheque.CheckedChanged += new System.EventHandler(this.rb_ds_cheque_CheckedChanged);

            // rb_script_ringer
            this.rb_script_ringer.AutoSize = true;
            this.rb_script_ringer.Location = new System.Drawing.Point(82, 43);
            this.rb_script_ringer.Name = "rb_script_ringer";
            this.rb_script_ringer.Size = new System.Drawing.Size(117, 17);
            this.rb_script_ringer.TabIndex = 2;
            this.rb_script_ringer.TabStop = true;
            this.rb_script_ringer.Text = "nft withhold $ringer;";
            this.rb_script_ringer.UseVisualStyleBackColor = true;
            this.rb_script_ringer.CheckedChanged += new System.EventHandler(this.rb_ds_node_master_CheckedChanged);

            // rb_script_rem
            this.rb_script_rem.AutoSize = true;
            this.rb_script_rem.Checked = true;
            this.rb_script_rem.Location = new System.Drawing.Point(82, 20);
            this.rb_script_rem.Name = "rb_script_rem";
            this.rb_script_rem.Size = new System.Drawing.Size(28, 17);
            this.rb_script_rem.TabIndex = 1;
            this.rb_script_rem.TabStop = true;
            this.rb_script_rem.Text = ";";
            this.rb_script_rem.UseVisualStyleBackColor = true;
            this.rb_script_rem.CheckedChanged += new System.EventHandler(this.rb_ds_rem_CheckedChanged);

            // sign
            this.sign.Controls.Add(this.gb_sign_tracker);
            this.sign.Controls.Add(this.gb_sign_miner);
            this.sign.Controls.Add(this.gb_sign_order);
            this.sign.Location = new System.Drawing.Point(4, 22);
            this.sign.Name = "sign";
            this.sign.Padding = new System.Windows.Forms.Padding(3);
            this.sign.Size = new System.Drawing.Size(331, 418);
            this.sign.TabIndex = 3;
            this.sign.Text = "Sign";
            this.sign.UseVisualStyleBackColor = true;

            // gb_sign_tracker
            this.gb_sign_tracker.Controls.Add(this.label1);
            this.gb_sign_tracker.Controls.Add(this.txt_sign_follow_up);
            this.gb_sign_tracker.Controls.Add(this.label23);
            this.gb_sign_tracker.Controls.Add(this.txt_sign);
            this.gb_sign_tracker.Controls.Add(this.btn_sign_save_raw);
            this.gb_sign_tracker.Controls.Add(this.btn_sign_submit);
            this.gb_sign_tracker.Enabled = false;
            this.gb_sign_tracker.Location = new System.Drawing.Point(8, 298);
            this.gb_sign_tracker.Name = "gb_sign_tracker";
            this.gb_sign_tracker.Size = new System.Drawing.Size(306, 114);
            this.gb_sign_tracker.TabIndex = 70;
            this.gb_sign_tracker.TabStop = false;
            this.gb_sign_tracker.Text = "Tracker";

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Follow Up:";

            // txt_sign_follow_up
            this.txt_sign_follow_up.Location = new System.Drawing.Point(88, 79);
            this.txt_sign_follow_up.Name = "txt_sign_follow_up";
            this.txt_sign_follow_up.ReadOnly = true;
            this.txt_sign_follow_up.Size = new System.Drawing.Size(124, 20);
            this.txt_sign_follow_up.TabIndex = 408;

            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(51, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 63;
            this.label23.Text = "Sign:";

            // txt_sign
            this.txt_sign.Location = new System.Drawing.Point(88, 22);
            this.txt_sign.Multiline = true;
            this.txt_sign.Name = "txt_sign";
            this.txt_sign.ReadOnly = true;
            this.txt_sign.Size = new System.Drawing.Size(210, 20);
            this.txt_sign.TabIndex = 406;
            this.txt_sign.TabStop = false;

            // btn_sign_save_raw
            this.btn_sign_save_raw.Location = new System.Drawing.Point(218, 77);
            this.btn_sign_save_raw.Name = "btn_sign_save_raw";
            this.btn_sign_save_raw.Size = new System.Drawing.Size(80, 23);
            this.btn_sign_save_raw.TabIndex = 409;
            this.btn_sign_save_raw.Text = "Save XML";
            this.btn_sign_save_raw.UseVisualStyleBackColor = true;
            this.btn_sign_save_raw.Click += new System.EventHandler(this.btn_save_raw_Click);

            // btn_sign_submit
            this.btn_sign_submit.Location = new System.Drawing.Point(88, 48);
            this.btn_sign_submit.Name = "btn_sign_submit";
            this.btn_sign_submit.Size = new System.Drawing.Size(124, 23);
            this.btn_sign_submit.TabIndex = 407;
            this.btn_sign_submit.Text = "Submit";
            this.btn_sign_submit.UseVisualStyleBackColor = true;
            this.btn_sign_submit.Click += new System.EventHandler(this.btn_submit_Click);

            // gb_sign_miner
            this.gb_sign_miner.Controls.Add(this.rb_sign_miner_rent);
            this.gb_sign_miner.Controls.Add(this.lbl_wallet_miner);
            this.gb_sign_miner.Controls.Add(this.rb_sign_miner_self);
            this.gb_sign_miner.Controls.Add(this.txt_sign_wallet_miner);
            this.gb_sign_miner.Enabled = false;
            this.gb_sign_miner.Location = new System.Drawing.Point(8, 12);
            this.gb_sign_miner.Name = "gb_sign_miner";
            this.gb_sign_miner.Size = new System.Drawing.Size(306, 122);
            this.gb_sign_miner.TabIndex = 69;
            this.gb_sign_miner.TabStop = false;
            this.gb_sign_miner.Text = "Miner Info";

            // rb_sign_miner_rent
            this.rb_sign_miner_rent.AutoSize = true;
            this.rb_sign_miner_rent.Location = new System.Drawing.Point(92, 42);
            this.rb_sign_miner_rent.Name = "rb_sign_miner_rent";
            this.rb_sign_miner_rent.Size = new System.Drawing.Size(85, 17);
            this.rb_sign_miner_rent.TabIndex = 401;
            this.rb_sign_miner_rent.Text = "Rent a miner";
            this.rb_sign_miner_rent.UseVisualStyleBackColor = true;
            this.rb_sign_miner_rent.CheckedChanged += new System.EventHandler(this.rb_miner_rent_CheckedChanged);

            // lbl_wallet_miner
            this.lbl_wallet_miner.AutoSize = true;
            this.lbl_wallet_miner.Enabled = false;
            this.lbl_wallet_miner.Location = new System.Drawing.Point(13, 74);
            this.lbl_wallet_miner.Name = "lbl_wallet_miner";
            this.lbl_wallet_miner.Size = new System.Drawing.Size(69, 13);
            this.lbl_wallet_miner.TabIndex = 71;
            this.lbl_wallet_miner.Text = "Miner Wallet:";

            // rb_sign_miner_self
            this.rb_sign_miner_self.AutoSize = true;
            this.rb_sign_miner_self.Location = new System.Drawing.Point(92, 19);
            this.rb_sign_miner_self.Name = "rb_sign_miner_self";
            this.rb_sign_miner_self.Size = new System.Drawing.Size(68, 17);
            this.rb_sign_miner_self.TabIndex = 400;
            this.rb_sign_miner_self.Text = "Self mine";
            this.rb_sign_miner_self.UseVisualStyleBackColor = true;
            this.rb_sign_miner_self.CheckedChanged += new System.EventHandler(this.rb_miner_self_CheckedChanged);

            // txt_sign_wallet_miner
            this.txt_sign_wallet_miner.Enabled = false;
            this.txt_sign_wallet_miner.Location = new System.Drawing.Point(88, 71);
            this.txt_sign_wallet_miner.Multiline = true;
            this.txt_sign_wallet_miner.Name = "txt_sign_wallet_miner";
            this.txt_sign_wallet_miner.Size = new System.Drawing.Size(210, 34);
            this.txt_sign_wallet_miner.TabIndex = 402;
            this.txt_sign_wallet_miner.TextChanged += new System.EventHandler(this.txt_sign_wallet_miner_TextChanged);

            // gb_sign_order
            this.gb_sign_order.Controls.Add(this.btn_sign_me);
            this.gb_sign_order.Controls.Add(this.lbl_sign_amount_final);
            this.gb_sign_order.Controls.Add(this.btn_sign);
            this.gb_sign_order.Controls.Add(this.label6);
            this.gb_sign_order.Controls.Add(this.label3);
            this.gb_sign_order.Controls.Add(this.txt_sign_amount);
            this.gb_sign_order.Controls.Add(this.lbl_wallet_to);
            this.gb_sign_order.Controls.Add(this.txt_sign_wallet_to);
            this.gb_sign_order.Controls.Add(this.lbl_amount);
            this.gb_sign_order.Enabled = false;
            this.gb_sign_order.Location = new System.Drawing.Point(8, 140);
            this.gb_sign_order.Name = "gb_sign_order";
            this.gb_sign_order.Size = new System.Drawing.Size(306, 152);
            this.gb_sign_order.TabIndex = 62;
            this.gb_sign_order.TabStop = false;
            this.gb_sign_order.Text = "Order";

            // btn_sign_me
            this.btn_sign_me.Location = new System.Drawing.Point(262, 117);
            this.btn_sign_me.Name = "btn_sign_me";
            this.btn_sign_me.Size = new System.Drawing.Size(36, 23);
            this.btn_sign_me.TabIndex = 406;
            this.btn_sign_me.Text = "Me!";
            this.btn_sign_me.UseVisualStyleBackColor = true;
            this.btn_sign_me.Click += new System.EventHandler(this.btn_sign_me_Click);

            // lbl_sign_amount_final
            this.lbl_sign_amount_final.AutoSize = true;
            this.lbl_sign_amount_final.Location = new System.Drawing.Point(88, 54);
            this.lbl_sign_amount_final.Name = "lbl_sign_amount_final";
            this.lbl_sign_amount_final.Size = new System.Drawing.Size(13, 13);
            this.lbl_sign_amount_final.TabIndex = 48;
            this.lbl_sign_amount_final.Text = "0";

            // btn_sign
            this.btn_sign.Location = new System.Drawing.Point(88, 117);
            this.btn_sign.Name = "btn_sign";
            this.btn_sign.Size = new System.Drawing.Size(124, 23);
            this.btn_sign.TabIndex = 405;
            this.btn_sign.Text = "Sign";
            this.btn_sign.UseVisualStyleBackColor = true;
            this.btn_sign.Click += new System.EventHandler(this.btn_sign_Click);

            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(218, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = "(AZM)";

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "(AZM)";

            // txt_sign_amount
            this.txt_sign_amount.Location = new System.Drawing.Point(88, 25);
            this.txt_sign_amount.Name = "txt_sign_amount";
            this.txt_sign_amount.Size = new System.Drawing.Size(124, 20);
            this.txt_sign_amount.TabIndex = 403;
            this.txt_sign_amount.Text = "0";
            this.txt_sign_amount.TextChanged += new System.EventHandler(this.txt_amount_TextChanged);

            // lbl_wallet_to
            this.lbl_wallet_to.AutoSize = true;
            this.lbl_wallet_to.Location = new System.Drawing.Point(26, 80);
            this.lbl_wallet_to.Name = "lbl_wallet_to";
            this.lbl_wallet_to.Size = new System.Drawing.Size(56, 13);
            this.lbl_wallet_to.TabIndex = 39;
            this.lbl_wallet_to.Text = "To Wallet:";

            // txt_sign_wallet_to
            this.txt_sign_wallet_to.Location = new System.Drawing.Point(88, 77);
            this.txt_sign_wallet_to.Multiline = true;
            this.txt_sign_wallet_to.Name = "txt_sign_wallet_to";
            this.txt_sign_wallet_to.Size = new System.Drawing.Size(210, 34);
            this.txt_sign_wallet_to.TabIndex = 404;

            // lbl_amount
            this.lbl_amount.AutoSize = true;
            this.lbl_amount.Location = new System.Drawing.Point(36, 28);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(46, 13);
            this.lbl_amount.TabIndex = 43;
            this.lbl_amount.Text = "Amount:";

            // mine
            this.mine.Controls.Add(this.gb_mine_tracker);
            this.mine.Controls.Add(this.gb_mine_ring);
            this.mine.Controls.Add(this.gb_mine_engine);
            this.mine.Location = new System.Drawing.Point(4, 22);
            this.mine.Name = "mine";
            this.mine.Size = new System.Drawing.Size(331, 418);
            this.mine.TabIndex = 4;
            this.mine.Text = "Mine";
            this.mine.UseVisualStyleBackColor = true;

            // gb_mine_tracker
            this.gb_mine_tracker.Controls.Add(this.btn_save_mined);
            this.gb_mine_tracker.Controls.Add(this.label2);
            this.gb_mine_tracker.Controls.Add(this.txt_order_found);
            this.gb_mine_tracker.Controls.Add(this.label25);
            this.gb_mine_tracker.Controls.Add(this.txt_node_follow_up);
            this.gb_mine_tracker.Controls.Add(this.label22);
            this.gb_mine_tracker.Controls.Add(this.txt_order_nonce);
            this.gb_mine_tracker.Controls.Add(this.btn_mine_publish);
            this.gb_mine_tracker.Enabled = false;
            this.gb_mine_tracker.Location = new System.Drawing.Point(11, 248);
            this.gb_mine_tracker.Name = "gb_mine_tracker";
            this.gb_mine_tracker.Size = new System.Drawing.Size(309, 158);
            this.gb_mine_tracker.TabIndex = 72;
            this.gb_mine_tracker.TabStop = false;
            this.gb_mine_tracker.Text = "Tracker";

            // btn_save_mined
            this.btn_save_mined.Location = new System.Drawing.Point(215, 120);
            this.btn_save_mined.Name = "btn_save_mined";
            this.btn_save_mined.Size = new System.Drawing.Size(76, 23);
            this.btn_save_mined.TabIndex = 9;
            this.btn_save_mined.Text = "Save XML";
            this.btn_save_mined.UseVisualStyleBackColor = true;
            this.btn_save_mined.Click += new System.EventHandler(this.btn_save_Click);

            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 70;
            this.label2.Text = "Follow Up:";

            // txt_order_found
            this.txt_order_found.Enabled = false;
            this.txt_order_found.Location = new System.Drawing.Point(85, 53);
            this.txt_order_found.Multiline = true;
            this.txt_order_found.Name = "txt_order_found";
            this.txt_order_found.ReadOnly = true;
            this.txt_order_found.Size = new System.Drawing.Size(206, 34);
            this.txt_order_found.TabIndex = 6;

            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(69, 13);
            this.label25.TabIndex = 60;
            this.label25.Text = "Order Found:";

            // txt_node_follow_up
            this.txt_node_follow_up.Location = new System.Drawing.Point(85, 122);
            this.txt_node_follow_up.Name = "txt_node_follow_up";
            this.txt_node_follow_up.ReadOnly = true;
            this.txt_node_follow_up.Size = new System.Drawing.Size(124, 20);
            this.txt_node_follow_up.TabIndex = 8;

            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(37, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 13);
            this.label22.TabIndex = 61;
            this.label22.Text = "Nonce:";

            // txt_order_nonce
            this.txt_order_nonce.Enabled = false;
            this.txt_order_nonce.Location = new System.Drawing.Point(85, 27);
            this.txt_order_nonce.Name = "txt_order_nonce";
            this.txt_order_nonce.ReadOnly = true;
            this.txt_order_nonce.Size = new System.Drawing.Size(206, 20);
            this.txt_order_nonce.TabIndex = 5;

            // btn_mine_publish
            this.btn_mine_publish.Location = new System.Drawing.Point(85, 93);
            this.btn_mine_publish.Name = "btn_mine_publish";
            this.btn_mine_publish.Size = new System.Drawing.Size(124, 23);
            this.btn_mine_publish.TabIndex = 7;
            this.btn_mine_publish.Text = "Publish";
            this.btn_mine_publish.UseVisualStyleBackColor = true;
            this.btn_mine_publish.Click += new System.EventHandler(this.btn_publish_Click);

            // gb_mine_ring
            this.gb_mine_ring.Controls.Add(this.lbl_ring);
            this.gb_mine_ring.Controls.Add(this.rb_mine_ring_crawl);
            this.gb_mine_ring.Controls.Add(this.rb_mine_ring_define);
            this.gb_mine_ring.Controls.Add(this.txt_mine_ring_define);
            this.gb_mine_ring.Enabled = false;
            this.gb_mine_ring.Location = new System.Drawing.Point(11, 14);
            this.gb_mine_ring.Name = "gb_mine_ring";
            this.gb_mine_ring.Size = new System.Drawing.Size(309, 128);
            this.gb_mine_ring.TabIndex = 71;
            this.gb_mine_ring.TabStop = false;
            this.gb_mine_ring.Text = "Ring Info";

            // lbl_ring
            this.lbl_ring.AutoSize = true;
            this.lbl_ring.Location = new System.Drawing.Point(14, 82);
            this.lbl_ring.Name = "lbl_ring";
            this.lbl_ring.Size = new System.Drawing.Size(65, 13);
            this.lbl_ring.TabIndex = 73;
            this.lbl_ring.Text = "Ring Wallet:";

            // rb_mine_ring_crawl
            this.rb_mine_ring_crawl.AutoSize = true;
            this.rb_mine_ring_crawl.Location = new System.Drawing.Point(85, 21);
            this.rb_mine_ring_crawl.Name = "rb_mine_ring_crawl";
            this.rb_mine_ring_crawl.Size = new System.Drawing.Size(85, 17);
            this.rb_mine_ring_crawl.TabIndex = 1;
            this.rb_mine_ring_crawl.TabStop = true;
            this.rb_mine_ring_crawl.Text = "Crawl a Ring";
            this.rb_mine_ring_crawl.UseVisualStyleBackColor = true;
            this.rb_mine_ring_crawl.CheckedChanged += new System.EventHandler(this.rb_ring_crawl_CheckedChanged);

            // rb_mine_ring_define
            this.rb_mine_ring_define.AutoSize = true;
            this.rb_mine_ring_define.Location = new System.Drawing.Point(85, 44);
            this.rb_mine_ring_define.Name = "rb_mine_ring_define";
            this.rb_mine_ring_define.Size = new System.Drawing.Size(90, 17);
            this.rb_mine_ring_define.TabIndex = 2;
            this.rb_mine_ring_define.TabStop = true;
            this.rb_mine_ring_define.Text = "Define a Ring";
            this.rb_mine_ring_define.UseVisualStyleBackColor = true;
            this.rb_mine_ring_define.CheckedChanged += new System.EventHandler(this.rb_ring_define_CheckedChanged);

            // txt_mine_ring_define
            this.txt_mine_ring_define.Location = new System.Drawing.Point(85, 79);
            this.txt_mine_ring_define.Multiline = true;
            this.txt_mine_ring_define.Name = "txt_mine_ring_define";
            this.txt_mine_ring_define.Size = new System.Drawing.Size(206, 34);
            this.txt_mine_ring_define.TabIndex = 3;
            this.txt_mine_ring_define.TextChanged += new System.EventHandler(this.txt_mine_ring_define_TextChanged);

            // gb_mine_engine
            this.gb_mine_engine.Controls.Add(this.btn_mine_ignite);
            this.gb_mine_engine.Enabled = false;
            this.gb_mine_engine.Location = new System.Drawing.Point(11, 148);
            this.gb_mine_engine.Name = "gb_mine_engine";
            this.gb_mine_engine.Size = new System.Drawing.Size(309, 94);
            this.gb_mine_engine.TabIndex = 68;
            this.gb_mine_engine.TabStop = false;
            this.gb_mine_engine.Text = "Local Miner";

            // btn_mine_ignite
            this.btn_mine_ignite.Location = new System.Drawing.Point(85, 42);
            this.btn_mine_ignite.Name = "btn_mine_ignite";
            this.btn_mine_ignite.Size = new System.Drawing.Size(124, 23);
            this.btn_mine_ignite.TabIndex = 4;
            this.btn_mine_ignite.Text = "Ignite";
            this.btn_mine_ignite.UseVisualStyleBackColor = true;
            this.btn_mine_ignite.Click += new System.EventHandler(this.btn_mine_ignite_Click);

            // poco
            this.poco.Controls.Add(this.gb_poco_mempool);
            this.poco.Controls.Add(this.gb_poco);
            this.poco.Location = new System.Drawing.Point(4, 22);
            this.poco.Name = "poco";
            this.poco.Size = new System.Drawing.Size(331, 418);
            this.poco.TabIndex = 6;
            this.poco.Text = "PoCo";
            this.poco.UseVisualStyleBackColor = true;

            // gb_poco_mempool
            this.gb_poco_mempool.Controls.Add(this.txt_poco_node_data);
            this.gb_poco_mempool.Enabled = false;
            this.gb_poco_mempool.Location = new System.Drawing.Point(6, 248);
            this.gb_poco_mempool.Name = "gb_poco_mempool";
            this.gb_poco_mempool.Size = new System.Drawing.Size(317, 156);
            this.gb_poco_mempool.TabIndex = 1;
            this.gb_poco_mempool.TabStop = false;
            this.gb_poco_mempool.Text = "Node Data";

            // txt_poco_node_data
            this.txt_poco_node_data.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_poco_node_data.Location = new System.Drawing.Point(6, 19);
            this.txt_poco_node_data.Multiline = true;
            this.txt_poco_node_data.Name = "txt_poco_node_data";
            this.txt_poco_node_data.ReadOnly = true;
            this.txt_poco_node_data.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_poco_node_data.Size = new System.Drawing.Size(305, 131);
            this.txt_poco_node_data.TabIndex = 0;
            this.txt_poco_node_data.WordWrap = false;

            // gb_poco
            this.gb_poco.Controls.Add(this.cb_poco_destination);
            this.gb_poco.Controls.Add(this.rb_poco_onchain_transactions);
            this.gb_poco.Controls.Add(this.rb_poco_mempool_unused);
            this.gb_poco.Controls.Add(this.rb_poco_mempool_resident);
            this.gb_poco.Controls.Add(this.rb_poco_mempool_treasury);
            this.gb_poco.Controls.Add(this.rb_poco_mempool_transactions);
            this.gb_poco.Controls.Add(this.rb_poco_mempool_miners);
            this.gb_poco.Controls.Add(this.cb_poco_projects);
            this.gb_poco.Controls.Add(this.btn_poco_browse);
            this.gb_poco.Enabled = false;
            this.gb_poco.Location = new System.Drawing.Point(6, 17);
            this.gb_poco.Name = "gb_poco";
            this.gb_poco.Size = new System.Drawing.Size(317, 225);
            this.gb_poco.TabIndex = 0;
            this.gb_poco.TabStop = false;
            this.gb_poco.Text = "Proof of Consistency";

            // cb_poco_destination
            this.cb_poco_destination.AutoSize = true;
            this.cb_poco_destination.Checked = true;
            this.cb_poco_destination.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_poco_destination.Location = new System.Drawing.Point(62, 196);
            this.cb_poco_destination.Name = "cb_poco_destination";
            this.cb_poco_destination.Size = new System.Drawing.Size(80, 17);
            this.cb_poco_destination.TabIndex = 79;
            this.cb_poco_destination.Text = "I\'m receiver";
            this.cb_poco_destination.UseVisualStyleBackColor = true;

            // rb_poco_onchain_transactions
            this.rb_poco_onchain_transactions.AutoSize = true;
            this.rb_poco_onchain_transactions.Location = new System.Drawing.Point(62, 169);
            this.rb_poco_onchain_transactions.Name = "rb_poco_onchain_transactions";
            this.rb_poco_onchain_transactions.Size = new System.Drawing.Size(128, 17);
            this.rb_poco_onchain_transactions.TabIndex = 78;
            this.rb_poco_onchain_transactions.Text = "On-chain transactions";
            this.rb_poco_onchain_transactions.UseVisualStyleBackColor = true;

            // rb_poco_mempool_unused
            this.rb_poco_mempool_unused.AutoSize = true;
            this.rb_poco_mempool_unused.Location = new System.Drawing.Point(62, 100);
            this.rb_poco_mempool_unused.Name = "rb_poco_mempool_unused";
            this.rb_poco_mempool_unused.Size = new System.Drawing.Size(106, 17);
            this.rb_poco_mempool_unused.TabIndex = 77;
            this.rb_poco_mempool_unused.Text = "Mempool unused";
            this.rb_poco_mempool_unused.UseVisualStyleBackColor = true;

            // rb_poco_mempool_resident
            this.rb_poco_mempool_resident.AutoSize = true;
            this.rb_poco_mempool_resident.Location = new System.Drawing.Point(62, 54);
            this.rb_poco_mempool_resident.Name = "rb_poco_mempool_resident";
            this.rb_poco_mempool_resident.Size = new System.Drawing.Size(108, 17);
            this.rb_poco_mempool_resident.TabIndex = 76;
            this.rb_poco_mempool_resident.Text = "Mempool resident";
            this.rb_poco_mempool_resident.UseVisualStyleBackColor = true;

            // rb_poco_mempool_treasury
            this.rb_poco_mempool_treasury.AutoSize = true;
            this.rb_poco_mempool_treasury.Location = new System.Drawing.Point(62, 77);
            this.rb_poco_mempool_treasury.Name = "rb_poco_mempool_treasury";
            this.rb_poco_mempool_treasury.Size = new System.Drawing.Size(108, 17);
            this.rb_poco_mempool_treasury.TabIndex = 75;
            this.rb_poco_mempool_treasury.Text = "Mempool treasury";
            this.rb_poco_mempool_treasury.UseVisualStyleBackColor = true;

            // rb_poco_mempool_transactions
            this.rb_poco_mempool_transactions.AutoSize = true;
            this.rb_poco_mempool_transactions.Checked = true;
            this.rb_poco_mempool_transactions.Location = new System.Drawing.Point(62, 146);
            this.rb_poco_mempool_transactions.Name = "rb_poco_mempool_transactions";
            this.rb_poco_mempool_transactions.Size = new System.Drawing.Size(128, 17);
            this.rb_poco_mempool_transactions.TabIndex = 74;
            this.rb_poco_mempool_transactions.TabStop = true;
            this.rb_poco_mempool_transactions.Text = "Mempool transactions";
            this.rb_poco_mempool_transactions.UseVisualStyleBackColor = true;

            // rb_poco_mempool_miners
            this.rb_poco_mempool_miners.AutoSize = true;
            this.rb_poco_mempool_miners.Location = new System.Drawing.Point(62, 123);
            this.rb_poco_mempool_miners.Name = "rb_poco_mempool_miners";
            this.rb_poco_mempool_miners.Size = new System.Drawing.Size(101, 17);
            this.rb_poco_mempool_miners.TabIndex = 73;
            this.rb_poco_mempool_miners.Text = "Mempool miners";
            this.rb_poco_mempool_miners.UseVisualStyleBackColor = true;

            // cb_poco_projects
            this.cb_poco_projects.FormattingEnabled = true;
            this.cb_poco_projects.Location = new System.Drawing.Point(62, 27);
            this.cb_poco_projects.Name = "cb_poco_projects";
            this.cb_poco_projects.Size = new System.Drawing.Size(206, 21);
            this.cb_poco_projects.TabIndex = 72;

            // btn_poco_browse
            this.btn_poco_browse.Location = new System.Drawing.Point(163, 192);
            this.btn_poco_browse.Name = "btn_poco_browse";
            this.btn_poco_browse.Size = new System.Drawing.Size(105, 23);
            this.btn_poco_browse.TabIndex = 1;
            this.btn_poco_browse.Text = "Browse";
            this.btn_poco_browse.UseVisualStyleBackColor = true;
            this.btn_poco_browse.Click += new System.EventHandler(this.btn_poco_browse_Click);

            // trust
            this.trust.Controls.Add(this.gb_trust_signee);
            this.trust.Controls.Add(this.gb_trust_input);
            this.trust.Controls.Add(this.gb_trust_box);
            this.trust.Location = new System.Drawing.Point(4, 22);
            this.trust.Name = "trust";
            this.trust.Size = new System.Drawing.Size(331, 418);
            this.trust.TabIndex = 8;
            this.trust.Text = "Trust";
            this.trust.UseVisualStyleBackColor = true;

            // gb_trust_signee
            this.gb_trust_signee.Controls.Add(this.btn_trust_me);
            this.gb_trust_signee.Controls.Add(this.label29);
            this.gb_trust_signee.Controls.Add(this.txt_signee_wallet);
            this.gb_trust_signee.Controls.Add(this.btn_trust_browse);
            this.gb_trust_signee.Controls.Add(this.label16);
            this.gb_trust_signee.Location = new System.Drawing.Point(8, 9);
            this.gb_trust_signee.Name = "gb_trust_signee";
            this.gb_trust_signee.Size = new System.Drawing.Size(315, 91);
            this.gb_trust_signee.TabIndex = 72;
            this.gb_trust_signee.TabStop = false;
            this.gb_trust_signee.Text = "Info";

            // btn_trust_me
            this.btn_trust_me.Location = new System.Drawing.Point(94, 60);
            this.btn_trust_me.Name = "btn_trust_me";
            this.btn_trust_me.Size = new System.Drawing.Size(36, 23);
            this.btn_trust_me.TabIndex = 72;
            this.btn_trust_me.Text = "Me!";
            this.btn_trust_me.UseVisualStyleBackColor = true;
            this.btn_trust_me.Click += new System.EventHandler(this.btn_trust_me_Click);

            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(18, 39);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 71;
            this.label29.Text = "/ Azim Parcel";

            // txt_signee_wallet
            this.txt_signee_wallet.Location = new System.Drawing.Point(94, 20);
            this.txt_signee_wallet.Multiline = true;
            this.txt_signee_wallet.Name = "txt_signee_wallet";
            this.txt_signee_wallet.Size = new System.Drawing.Size(206, 34);
            this.txt_signee_wallet.TabIndex = 1;
            this.txt_signee_wallet.TextChanged += new System.EventHandler(this.txt_signee_wallet_TextChanged);

            // btn_trust_browse
            this.btn_trust_browse.Enabled = false;
            this.btn_trust_browse.Location = new System.Drawing.Point(203, 60);
            this.btn_trust_browse.Name = "btn_trust_browse";
            this.btn_trust_browse.Size = new System.Drawing.Size(97, 23);
            this.btn_trust_browse.TabIndex = 3;
            this.btn_trust_browse.Text = "Browse";
            this.btn_trust_browse.UseVisualStyleBackColor = true;
            this.btn_trust_browse.Click += new System.EventHandler(this.btn_trust_browse_Click);

            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Signee Wallet";

            // gb_trust_input
            this.gb_trust_input.Controls.Add(this.chk_trust_file);
            this.gb_trust_input.Controls.Add(this.txt_trust_msg);
            this.gb_trust_input.Controls.Add(this.btn_trust_file);
            this.gb_trust_input.Controls.Add(this.lbl_trust_msg);
            this.gb_trust_input.Controls.Add(this.btn_trust_sign);
            this.gb_trust_input.Enabled = false;
            this.gb_trust_input.Location = new System.Drawing.Point(8, 106);
            this.gb_trust_input.Name = "gb_trust_input";
            this.gb_trust_input.Size = new System.Drawing.Size(315, 135);
            this.gb_trust_input.TabIndex = 71;
            this.gb_trust_input.TabStop = false;
            this.gb_trust_input.Text = "Input Data";

            // chk_trust_file
            this.chk_trust_file.AutoSize = true;
            this.chk_trust_file.Location = new System.Drawing.Point(94, 109);
            this.chk_trust_file.Name = "chk_trust_file";
            this.chk_trust_file.Size = new System.Drawing.Size(15, 14);
            this.chk_trust_file.TabIndex = 70;
            this.chk_trust_file.UseVisualStyleBackColor = true;
            this.chk_trust_file.CheckedChanged += new System.EventHandler(this.chk_trust_file_CheckedChanged);

            // txt_trust_msg
            this.txt_trust_msg.Location = new System.Drawing.Point(94, 18);
            this.txt_trust_msg.Multiline = true;
            this.txt_trust_msg.Name = "txt_trust_msg";
            this.txt_trust_msg.Size = new System.Drawing.Size(206, 80);
            this.txt_trust_msg.TabIndex = 5;
            this.txt_trust_msg.TextChanged += new System.EventHandler(this.txt_trust_msg_TextChanged);

            // btn_trust_file
            this.btn_trust_file.Enabled = false;
            this.btn_trust_file.Location = new System.Drawing.Point(115, 104);
            this.btn_trust_file.Name = "btn_trust_file";
            this.btn_trust_file.Size = new System.Drawing.Size(76, 23);
            this.btn_trust_file.TabIndex = 0;
            this.btn_trust_file.Text = "File";
            this.btn_trust_file.UseVisualStyleBackColor = true;
            this.btn_trust_file.Click += new System.EventHandler(this.btn_trust_file_Click);

            // lbl_trust_msg
            this.lbl_trust_msg.AutoSize = true;
            this.lbl_trust_msg.Location = new System.Drawing.Point(35, 21);
            this.lbl_trust_msg.Name = "lbl_trust_msg";
            this.lbl_trust_msg.Size = new System.Drawing.Size(53, 13);
            this.lbl_trust_msg.TabIndex = 67;
            this.lbl_trust_msg.Text = "Message:";

            // btn_trust_sign
            this.btn_trust_sign.Enabled = false;
            this.btn_trust_sign.Location = new System.Drawing.Point(203, 104);
            this.btn_trust_sign.Name = "btn_trust_sign";
            this.btn_trust_sign.Size = new System.Drawing.Size(97, 23);
            this.btn_trust_sign.TabIndex = 69;
            this.btn_trust_sign.Text = "Sign";
            this.btn_trust_sign.UseVisualStyleBackColor = true;
            this.btn_trust_sign.Click += new System.EventHandler(this.btn_trust_sign_Click);

            // gb_trust_box
            this.gb_trust_box.Controls.Add(this.btn_trust_new);
            this.gb_trust_box.Controls.Add(this.btn_trust_parcel);
            this.gb_trust_box.Controls.Add(this.lbl_trust_verify);
            this.gb_trust_box.Controls.Add(this.lbl_trust_len);
            this.gb_trust_box.Controls.Add(this.lbl_trust_sign);
            this.gb_trust_box.Controls.Add(this.txt_trust_sign);
            this.gb_trust_box.Controls.Add(this.btn_trust_verify);
            this.gb_trust_box.Controls.Add(this.label17);
            this.gb_trust_box.Controls.Add(this.txt_trust_mds256);
            this.gb_trust_box.Enabled = false;
            this.gb_trust_box.Location = new System.Drawing.Point(8, 247);
            this.gb_trust_box.Name = "gb_trust_box";
            this.gb_trust_box.Size = new System.Drawing.Size(315, 164);
            this.gb_trust_box.TabIndex = 4;
            this.gb_trust_box.TabStop = false;
            this.gb_trust_box.Text = "Trust Box";

            // btn_trust_new
            this.btn_trust_new.Location = new System.Drawing.Point(203, 131);
            this.btn_trust_new.Name = "btn_trust_new";
            this.btn_trust_new.Size = new System.Drawing.Size(97, 23);
            this.btn_trust_new.TabIndex = 74;
            this.btn_trust_new.Text = "New";
            this.btn_trust_new.UseVisualStyleBackColor = true;
            this.btn_trust_new.Click += new System.EventHandler(this.btn_trust_new_Click);

            // btn_trust_parcel
            this.btn_trust_parcel.Enabled = false;
            this.btn_trust_parcel.Location = new System.Drawing.Point(94, 131);
            this.btn_trust_parcel.Name = "btn_trust_parcel";
            this.btn_trust_parcel.Size = new System.Drawing.Size(97, 23);
            this.btn_trust_parcel.TabIndex = 73;
            this.btn_trust_parcel.Text = "Make Parcel";
            this.btn_trust_parcel.UseVisualStyleBackColor = true;
            this.btn_trust_parcel.Click += new System.EventHandler(this.btn_trust_parcel_Click);

            // lbl_trust_verify
            this.lbl_trust_verify.AutoSize = true;
            this.lbl_trust_verify.Location = new System.Drawing.Point(200, 107);
            this.lbl_trust_verify.Name = "lbl_trust_verify";
            this.lbl_trust_verify.Size = new System.Drawing.Size(19, 13);
            this.lbl_trust_verify.TabIndex = 72;
            this.lbl_trust_verify.Text = "<--";

            // lbl_trust_len
            this.lbl_trust_len.AutoSize = true;
            this.lbl_trust_len.Enabled = false;
            this.lbl_trust_len.Location = new System.Drawing.Point(91, 13);
            this.lbl_trust_len.Name = "lbl_trust_len";
            this.lbl_trust_len.Size = new System.Drawing.Size(47, 13);
            this.lbl_trust_len.TabIndex = 71;
            this.lbl_trust_len.Text = "size: 0 B";

            // lbl_trust_sign
            this.lbl_trust_sign.AutoSize = true;
            this.lbl_trust_sign.Enabled = false;
            this.lbl_trust_sign.Location = new System.Drawing.Point(57, 79);
            this.lbl_trust_sign.Name = "lbl_trust_sign";
            this.lbl_trust_sign.Size = new System.Drawing.Size(31, 13);
            this.lbl_trust_sign.TabIndex = 3;
            this.lbl_trust_sign.Text = "Sign:";

            // txt_trust_sign
            this.txt_trust_sign.Enabled = false;
            this.txt_trust_sign.Location = new System.Drawing.Point(94, 76);
            this.txt_trust_sign.Multiline = true;
            this.txt_trust_sign.Name = "txt_trust_sign";
            this.txt_trust_sign.Size = new System.Drawing.Size(206, 20);
            this.txt_trust_sign.TabIndex = 2;

            // btn_trust_verify
            this.btn_trust_verify.Location = new System.Drawing.Point(94, 102);
            this.btn_trust_verify.Name = "btn_trust_verify";
            this.btn_trust_verify.Size = new System.Drawing.Size(97, 23);
            this.btn_trust_verify.TabIndex = 70;
            this.btn_trust_verify.Text = "Verify";
            this.btn_trust_verify.UseVisualStyleBackColor = true;
            this.btn_trust_verify.Click += new System.EventHandler(this.btn_trust_verify_Click);

            // label17
            this.label17.AutoSize = true;
            this.label17.Enabled = false;
            this.label17.Location = new System.Drawing.Point(36, 39);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "MDS256:";

            // txt_trust_mds256
            this.txt_trust_mds256.Enabled = false;
            this.txt_trust_mds256.Location = new System.Drawing.Point(94, 36);
            this.txt_trust_mds256.Multiline = true;
            this.txt_trust_mds256.Name = "txt_trust_mds256";
            this.txt_trust_mds256.Size = new System.Drawing.Size(206, 34);
            this.txt_trust_mds256.TabIndex = 0;

            // btn_form_wallet_close
            this.btn_form_wallet_close.Location = new System.Drawing.Point(12, 460);
            this.btn_form_wallet_close.Name = "btn_form_wallet_close";
            this.btn_form_wallet_close.Size = new System.Drawing.Size(70, 23);
            this.btn_form_wallet_close.TabIndex = 2;
            this.btn_form_wallet_close.Text = "Close";
            this.btn_form_wallet_close.UseVisualStyleBackColor = true;
            this.btn_form_wallet_close.Click += new System.EventHandler(this.btn_form_wallet_close_Click);

            // btn_form_sign_new
            this.btn_form_sign_new.Enabled = false;
            this.btn_form_sign_new.Location = new System.Drawing.Point(225, 460);
            this.btn_form_sign_new.Name = "btn_form_sign_new";
            this.btn_form_sign_new.Size = new System.Drawing.Size(70, 23);
            this.btn_form_sign_new.TabIndex = 3;
            this.btn_form_sign_new.Text = "New Sign";
            this.btn_form_sign_new.UseVisualStyleBackColor = true;
            this.btn_form_sign_new.Click += new System.EventHandler(this.btn_form_sign_new_Click);

            // gb_monitor
            this.gb_monitor.Controls.Add(this.txt_monitor_miners);
            this.gb_monitor.Controls.Add(this.txt_monitor);
            this.gb_monitor.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_monitor.Location = new System.Drawing.Point(360, 14);
            this.gb_monitor.Name = "gb_monitor";
            this.gb_monitor.Size = new System.Drawing.Size(463, 442);
            this.gb_monitor.TabIndex = 37;
            this.gb_monitor.TabStop = false;
            this.gb_monitor.Text = "Transparet Monitor (built-in sniffer)";

            // txt_monitor_miners
            this.txt_monitor_miners.Location = new System.Drawing.Point(5, 366);
            this.txt_monitor_miners.Multiline = true;
            this.txt_monitor_miners.Name = "txt_monitor_miners";
            this.txt_monitor_miners.ReadOnly = true;
            this.txt_monitor_miners.Size = new System.Drawing.Size(452, 70);
            this.txt_monitor_miners.TabIndex = 1;
            this.txt_monitor_miners.TabStop = false;

            // txt_monitor
            this.txt_monitor.Font = new System.Drawing.Font("Consolas", 8.5F);
            this.txt_monitor.Location = new System.Drawing.Point(5, 20);
            this.txt_monitor.Multiline = true;
            this.txt_monitor.Name = "txt_monitor";
            this.txt_monitor.ReadOnly = true;
            this.txt_monitor.Size = new System.Drawing.Size(452, 340);
            this.txt_monitor.TabIndex = 0;
            this.txt_monitor.TabStop = false;

            // txt_form_wallet_info
            this.txt_form_wallet_info.Enabled = false;
            this.txt_form_wallet_info.Location = new System.Drawing.Point(109, 462);
            this.txt_form_wallet_info.Name = "txt_form_wallet_info";
            this.txt_form_wallet_info.Size = new System.Drawing.Size(110, 20);
            this.txt_form_wallet_info.TabIndex = 62;

            // label8
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(85, 465);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 63;
            this.label8.Text = "ID:";

            // txt_form_mining_nonce
            this.txt_form_mining_nonce.Enabled = false;
            this.txt_form_mining_nonce.Location = new System.Drawing.Point(655, 462);
            this.txt_form_mining_nonce.Name = "txt_form_mining_nonce";
            this.txt_form_mining_nonce.Size = new System.Drawing.Size(114, 20);
            this.txt_form_mining_nonce.TabIndex = 65;

            // chk_form_dark_mode
            this.chk_form_dark_mode.AutoSize = true;
            this.chk_form_dark_mode.Location = new System.Drawing.Point(302, 464);
            this.chk_form_dark_mode.Name = "chk_form_dark_mode";
            this.chk_form_dark_mode.Size = new System.Drawing.Size(49, 17);
            this.chk_form_dark_mode.TabIndex = 66;
            this.chk_form_dark_mode.Text = "Dark";
            this.chk_form_dark_mode.UseVisualStyleBackColor = true;
            this.chk_form_dark_mode.CheckedChanged += new System.EventHandler(this.chk_form_dark_mode_CheckedChanged);

            // label7
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(362, 465);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "Job:";

            // txt_form_mining_job_title
            this.txt_form_mining_job_title.Enabled = false;
            this.txt_form_mining_job_title.Location = new System.Drawing.Point(395, 462);
            this.txt_form_mining_job_title.Name = "txt_form_mining_job_title";
            this.txt_form_mining_job_title.Size = new System.Drawing.Size(100, 20);
            this.txt_form_mining_job_title.TabIndex = 68;

            // btn_form_mining_stop
            this.btn_form_mining_stop.Enabled = false;
            this.btn_form_mining_stop.Location = new System.Drawing.Point(775, 460);
            this.btn_form_mining_stop.Name = "btn_form_mining_stop";
            this.btn_form_mining_stop.Size = new System.Drawing.Size(42, 23);
            this.btn_form_mining_stop.TabIndex = 69;
            this.btn_form_mining_stop.Text = "Stop";
            this.btn_form_mining_stop.UseVisualStyleBackColor = true;
            this.btn_form_mining_stop.Click += new System.EventHandler(this.btn_form_mining_stop_Click);

            // txt_form_mining_job_diff
            this.txt_form_mining_job_diff.Enabled = false;
            this.txt_form_mining_job_diff.Location = new System.Drawing.Point(501, 462);
            this.txt_form_mining_job_diff.Name = "txt_form_mining_job_diff";
            this.txt_form_mining_job_diff.Size = new System.Drawing.Size(100, 20);
            this.txt_form_mining_job_diff.TabIndex = 70;

            // timer_form
            this.timer_form.Interval = 1000;
            this.timer_form.Tick += new System.EventHandler(this.timer_form_Tick);

            // label9
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(607, 465);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "Nonce:";

            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 491);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_form_mining_job_diff);
            this.Controls.Add(this.txt_form_mining_job_title);
            this.Controls.Add(this.btn_form_mining_stop);
            this.Controls.Add(this.txt_form_mining_nonce);
            this.Controls.Add(this.chk_form_dark_mode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_form_wallet_info);
            this.Controls.Add(this.btn_form_wallet_close);
            this.Controls.Add(this.gb_monitor);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_form_sign_new);
            this.Name = "Form1";
            this.Text = "Azim Wallet";

            this.tabControl1.ResumeLayout(false);
            this.keys.ResumeLayout(false);
            this.gb_keys_validate.ResumeLayout(false);
            this.gb_keys_validate.PerformLayout();
            this.gb_keys_randomness.ResumeLayout(false);
            this.gb_keys_randomness.PerformLayout();
            this.gb_keys_algorithms.ResumeLayout(false);
            this.gb_keys_algorithms.PerformLayout();
            this.wallet.ResumeLayout(false);
            this.gb_wallet_welcome.ResumeLayout(false);
            this.gb_wallet_project.ResumeLayout(false);
            this.gb_wallet_project.PerformLayout();
            this.gb_wallet_privacy.ResumeLayout(false);
            this.gb_wallet_privacy.PerformLayout();
            this.gb_wallet_address.ResumeLayout(false);
            this.gb_wallet_address.PerformLayout();
            this.torch.ResumeLayout(false);
            this.gb_torch_flash_back.ResumeLayout(false);
            this.gb_torch_flash_back.PerformLayout();
            this.gb_torch_job_mining.ResumeLayout(false);
            this.gb_torch_job_mining.PerformLayout();
            this.gb_torch_ask_nodes.ResumeLayout(false);
            this.script.ResumeLayout(false);
            this.gb_script_alu.ResumeLayout(false);
            this.gb_script_alu.PerformLayout();
            this.gb_script_dawn.ResumeLayout(false);
            this.gb_script_dawn.PerformLayout();
            this.sign.ResumeLayout(false);
            this.gb_sign_tracker.ResumeLayout(false);
            this.gb_sign_tracker.PerformLayout();
            this.gb_sign_miner.ResumeLayout(false);
            this.gb_sign_miner.PerformLayout();
            this.gb_sign_order.ResumeLayout(false);
            this.gb_sign_order.PerformLayout();
            this.mine.ResumeLayout(false);
            this.gb_mine_tracker.ResumeLayout(false);
            this.gb_mine_tracker.PerformLayout();
            this.gb_mine_ring.ResumeLayout(false);
            this.gb_mine_ring.PerformLayout();
            this.gb_mine_engine.ResumeLayout(false);
            this.poco.ResumeLayout(false);
            this.gb_poco_mempool.ResumeLayout(false);
            this.gb_poco_mempool.PerformLayout();
            this.gb_poco.ResumeLayout(false);
            this.gb_poco.PerformLayout();
            this.trust.ResumeLayout(false);
            this.gb_trust_signee.ResumeLayout(false);
            this.gb_trust_signee.PerformLayout();
            this.gb_trust_input.ResumeLayout(false);
            this.gb_trust_input.PerformLayout();
            this.gb_trust_box.ResumeLayout(false);
            this.gb_trust_box.PerformLayout();
            this.gb_monitor.ResumeLayout(false);
            this.gb_monitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
