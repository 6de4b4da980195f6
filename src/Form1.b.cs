/*
 * Runs the wallet steps of the form: it gates buttons from the state of the text boxes, has
 * ECC_CLASS write a new key file and reads it back as a check, unlocks an existing file with its
 * ID and secret, and builds a wallet address from the loaded public key. Save and load derive one
 * AES secret, SHA256(SHA256(id + "~" + secret) + "~" + SHA256(public_key_b58)). This secret opens
 * private_key_aes and anonymous_id_aes. Loading must succeed first, because it fills the
 * Program.form_* values and Program.is_key_loaded, which the address builder and the key export
 * read. Step changes go to ui_navigator with the clicked button's name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using _github_com_prirerel.generate_ecc_keys_with_xml_creator;

namespace net_prirerel_azim_wallet
{
    public partial class Form1 : Form
    {
        //Step-1.: navigator
        //---------------------------------------------------------------------------
        private void btn_keys_continue_Click(object sender, EventArgs e) { Button button_source = (Button)sender; ui_navigator(button_source.Name); }

        //Step-2.A: randomness of parent REN key
        //---------------------------------------------------------------------------
        private void txt_keys_d_sort_TextChanged(object sender, EventArgs e)
        {
            // Counts the checked boxes in gb_keys_randomness. Gate buttons need exactly two,
            // matching the two indices rnd_btn_keys_d_bit_gate_2_monitor reads, while buttons
            // whose name contains "_rotate_" need one or more.
            int counter = 0;
            foreach (var checkbox in gb_keys_randomness.Controls.OfType<CheckBox>())
            {
                if (checkbox.Checked) { counter += 1; }
            }
            //
            foreach (var button in gb_keys_randomness.Controls.OfType<Button>())
            {
                // Buttons are sorted by name alone: any button without "_rotate_" in its name
                // counts as a two-input gate.
                if (button.Name.IndexOf("_rotate_") < 0)
                {
                    if (counter == 2) { button.Enabled = true; } else { button.Enabled = false; }
                }
                if (button.Name.IndexOf("_rotate_") >= 0)
                {
                    if (counter >= 1) { button.Enabled = true; } else { button.Enabled = false; }
                }
            }
        }

        //Step-2.D. RND challenge
        //---------------------------------------------------------------------------
        private void txt_keys_d_generate_TextChanged(object sender, EventArgs e)
        {
            // Save and load are kept apart. Pending generated keys enable save and block load.
            // With no keys, load is enabled only if both ID and secret are filled; otherwise it is
            // left as it was.
            if (txt_keys_d_generate.Text != "")
            {
                btn_wallet_keys_save.Enabled = true;
                btn_wallet_keys_load.Enabled = false;
            }
            else
            {
                btn_wallet_keys_save.Enabled = false;
                // Load is enabled here but not disabled, so an empty field leaves the button in
                // its earlier state.
                if (txt_wallet_id.Text != "" && txt_wallet_secret.Text != "") { btn_wallet_keys_load.Enabled = true; }
            }
        }

        //Step-3
        private void btn_wallet_need_Click(object sender, EventArgs e) { Button button_source = (Button)sender; ui_navigator(button_source.Name); }

        private void btn_wallet_have_Click(object sender, EventArgs e) { Button button_source = (Button)sender; ui_navigator(button_source.Name); }

        private void chk_wallet_expose_process_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box masks the secret with a bullet, and '\0' turns masking off. The
            // same checked state also masks the load log and skips the exposure prompt on save.
            if (chk_wallet_expose_process.Checked == true)
            {
                txt_wallet_secret.PasswordChar = Convert.ToChar("•");
            }
            else
            {
                txt_wallet_secret.PasswordChar = '\0';
            }
        }

        private void txt_wallet_id_TextChanged(object sender, EventArgs e)
        {
            // Load is offered only when both fields are filled and no generated keys are waiting,
            // the same rule txt_keys_d_generate_TextChanged applies from the other side.
            if (txt_wallet_id.Text != "" && txt_wallet_secret.Text != "")
            {
                if (txt_keys_d_generate.Text == "") { btn_wallet_keys_load.Enabled = true; }
            }
            else
            {
                btn_wallet_keys_load.Enabled = false;
            }
        }

        private void txt_wallet_secret_TextChanged(object sender, EventArgs e)
        {
            if (txt_wallet_id.Text != "" && txt_wallet_secret.Text != "")
            {
                if (txt_keys_d_generate.Text == "") { btn_wallet_keys_load.Enabled = true; }
            }
            else
            {
                btn_wallet_keys_load.Enabled = false;
            }
        }

        //back-end manager
        //---------------------------------------------------------------------------
        //save151
        private void btn_wallet_keys_save_Click(object sender, EventArgs e)
        {
            // Saving needs generated keys, an ID and a secret, and it refuses when "<id>_keys.txt"
            // already exists under Program.my_app_path, so an existing wallet is never
            // overwritten.
            if (txt_keys_d_generate.Text.Length > 0)
            {
                string my_gen_keys = txt_keys_d_generate.Text;
                string my_wallet_id = txt_wallet_id.Text;
                string my_wallet_secret = txt_wallet_secret.Text;
                if (my_wallet_id.Length > 0 && my_wallet_secret.Length > 0)
                {
                    if (File.Exists(Program.my_app_path + "\\" + my_wallet_id + "_keys.txt") == false)
                    {
                        // The secret is hashed with the ID, joined by "~", so the same secret
                        // under another ID gives a different value. This hash is what ECC_CLASS
                        // receives, and it is the first layer of the key derivation shared with
                        // loading.
                        string wallet_secret = HASH_CLASS.HASH_SHA256(my_wallet_id + "~" + my_wallet_secret);
                        //
                        bool expose_private_key = false;
                        // The prompt appears only when masking is off. Answering Yes sets
                        // expose_private_key; answering No, or having the secret masked, leaves it
                        // false.
                        if (chk_wallet_expose_process.Checked == false)
                        {
                            string txt_body = "Azim-Wallet lets you save the wallet secret within the xml data for some research purposes and you are about it.. " + Environment.NewLine + Environment.NewLine + "Are you aware and like to proceed?";
                            string txt_title = "Think twice!";
                            MessageBoxButtons msgbox_buttons = MessageBoxButtons.YesNo;
                            if (System.Windows.Forms.MessageBox.Show(txt_body, txt_title, msgbox_buttons, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                expose_private_key = true;
                            }
                        }
                        //
                        ECC_CLASS.save_key_pairs_in_hex_with_aes256(my_wallet_id, wallet_secret, expose_private_key, my_gen_keys);
                        ui_monitor(2, "wallet ___created for: " + my_wallet_id);
                        ui_monitor(1, "wallet re-loaded from: " + my_wallet_id);
                        //QC....QC....QC....QC....QC....QC....QC....
                        string algorithm_id = "";
                        string pubkey___b58 = "";
                        string prvkey___aes = "";
                        string anonymous_id = "";
                        //
                        XmlDocument myKEYS = new XmlDocument();
                        // The file just written is read back to check it. The first element of
                        // each tag is used, and the [0] lookup throws if a tag is missing.
                        myKEYS.Load(Program.my_app_path + "\\" + my_wallet_id + "_keys.txt");
                        XmlNodeList myXMLeAlgorithmID = myKEYS.GetElementsByTagName("algorithm_id");
                        XmlNodeList myXMLePublicKEY = myKEYS.GetElementsByTagName("public_key_b58");
                        XmlNodeList myXMLePrivateKEY = myKEYS.GetElementsByTagName("private_key_aes");
                        XmlNodeList myXMLeAnonymousID = myKEYS.GetElementsByTagName("anonymous_id_aes");
                        algorithm_id = myXMLeAlgorithmID[0].InnerText;
                        pubkey___b58 = myXMLePublicKEY[0].InnerText;
                        prvkey___aes = myXMLePrivateKEY[0].InnerText;
                        anonymous_id = myXMLeAnonymousID[0].InnerText;
                        //(remove carriage return and line feed).
                        algorithm_id = algorithm_id.Replace("\r", "").Replace("\n", "");
                        // Line breaks inside the XML text are removed so that hashing and
                        // decryption see the bare values.
                        pubkey___b58 = pubkey___b58.Replace("\r", "").Replace("\n", "");
                        prvkey___aes = prvkey___aes.Replace("\r", "").Replace("\n", "");
                        anonymous_id = anonymous_id.Replace("\r", "").Replace("\n", "");
                        //qc-logic
                        string compare_anonymous_id1 = pubkey___b58;
                        string compare_anonymous_id2 = HASH_CLASS.HASH_SHA256(compare_anonymous_id1);
                        // This is the same derived key that loading uses. compare_anonymous_id3
                        // holds the decrypted private_key_aes text, and keys_qc then checks it
                        // against the base 58 public key.
                        string keys_qc_wallet_secret = HASH_CLASS.HASH_SHA256(wallet_secret + "~" + compare_anonymous_id2);
                        string compare_anonymous_id3 = Crypto.AES_Decrypt_by_secret_with_custom_padding(prvkey___aes, keys_qc_wallet_secret);
                        //
                        if (rb_sign_a.Checked) { }
                        // Code "B" maps to secp256k1 and "C" to nistp256. Any other code runs no
                        // check and logs no verdict.
                        if (algorithm_id == "B")
                        {
                            if (keys_qc("secp256k1", "b58", compare_anonymous_id3, compare_anonymous_id1) == true)
                            {
                                ui_monitor(1, "wallet Q.C: Passed..");
                            }
                            else
                            {
                                ui_monitor(1, "wallet Q.C: failed!");
                            }
                        }
                        if (algorithm_id == "C")
                        {
                            if (keys_qc("nistp256", "b58", compare_anonymous_id3, compare_anonymous_id1) == true)
                            {
                                ui_monitor(1, "wallet Q.C: Passed..");
                            }
                            else
                            {
                                ui_monitor(1, "wallet Q.C: failed!");
                            }
                        }
                        //Reset the wallet
                        txt_wallet_secret.Text = String.Empty;
                        // The secret and the generated keys are both cleared whatever the check
                        // result. Emptying the keys disables save again through
                        // txt_keys_d_generate_TextChanged.
                        txt_keys_d_generate.Text = String.Empty;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Wallet ID " + my_wallet_id + " already exists!");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter your Wallet ID and Wallet Secret..");
                    txt_wallet_id.Focus();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No keys available..");
                txt_keys_d_generate.Focus();
            }
        }

        //load152
        private void btn_wallet_keys_load_Click(object sender, EventArgs e)
        {
            // Every exception in the load path, such as a missing XML tag, ends in the same
            // "Secret mismatch" message and skips the final clearing of txt_keys_d_generate. Every
            // path that does not throw clears it, error messages included.
            try
            {
                string my_wallet_id = txt_wallet_id.Text;
                string my_wallet_secret = txt_wallet_secret.Text;

                if (my_wallet_id.Length > 0 && my_wallet_secret.Length > 0)
                {
                    if (File.Exists(Program.my_app_path + "\\" + my_wallet_id + "_keys.txt") == true)
                    {
                        string algorithm_id = "";
                        string pubkey___b58 = "";
                        string prvkey___aes = "";
                        string anonymous_id = "";
                        //
                        XmlDocument myKEYS = new XmlDocument();
                        myKEYS.Load(Program.my_app_path + "\\" + my_wallet_id + "_keys.txt");
                        XmlNodeList myXMLeAlgorithmID = myKEYS.GetElementsByTagName("algorithm_id");
                        XmlNodeList myXMLePublicKEY = myKEYS.GetElementsByTagName("public_key_b58");
                        XmlNodeList myXMLePrivateKEY = myKEYS.GetElementsByTagName("private_key_aes");
                        XmlNodeList myXMLeAnonymousID = myKEYS.GetElementsByTagName("anonymous_id_aes");
                        algorithm_id = myXMLeAlgorithmID[0].InnerText;
                        pubkey___b58 = myXMLePublicKEY[0].InnerText;
                        prvkey___aes = myXMLePrivateKEY[0].InnerText;
                        anonymous_id = myXMLeAnonymousID[0].InnerText;
                        //(remove carriage return and line feed).
                        algorithm_id = algorithm_id.Replace("\r", "").Replace("\n", "");
                        pubkey___b58 = pubkey___b58.Replace("\r", "").Replace("\n", "");
                        prvkey___aes = prvkey___aes.Replace("\r", "").Replace("\n", "");
                        anonymous_id = anonymous_id.Replace("\r", "").Replace("\n", "");
                        //qc-logic
                        if (algorithm_id == "A") { }
                        // Only "B" and "C" set a curve radio button. With any other code the
                        // earlier selection stays and drives the public key display below.
                        if (algorithm_id == "B") { rb_sign_b.Checked = true; ui_monitor(1, "Algorithm: ECC_secp256k1"); }
                        if (algorithm_id == "C") { rb_sign_c.Checked = true; ui_monitor(1, "Algorithm: ECC_nistp256"); }
                        //
                        string rnd_wallet_secret = HASH_CLASS.HASH_SHA256(my_wallet_id + "~" + my_wallet_secret);
                        string rnd_wallet_anon_id = HASH_CLASS.HASH_SHA256(pubkey___b58);
                        string rnd_wallet_secret2 = HASH_CLASS.HASH_SHA256(rnd_wallet_secret + "~" + rnd_wallet_anon_id);
                        // The secret is proven by decrypting anonymous_id_aes with the derived key
                        // and comparing the result with a fresh SHA256 of the public key. A wrong
                        // secret gives a mismatch here, or reaches the catch below if decryption
                        // throws.
                        string rnd_wallet_anon_id_original = Crypto.AES_Decrypt_by_secret_with_custom_padding(anonymous_id, rnd_wallet_secret2);
                        if (rnd_wallet_anon_id_original != rnd_wallet_anon_id)
                        {
                            System.Windows.Forms.MessageBox.Show("Invalid wallet secret! Try again..");
                            txt_wallet_secret.Focus();
                        }
                        else
                        {
                            //
                            Program.form_wallet_secret = rnd_wallet_secret2;
                            // These fields are the session state used later. btn_wallet_load_Click
                            // reads form_anonymous__id. btn_wallet_keys_expose_Click decrypts
                            // form_prvkey____aes with form_wallet_secret, which holds the salted
                            // derived key and not the plain hash of ID and secret.
                            Program.form_algorithm__id = algorithm_id;
                            Program.form_anonymous__id = rnd_wallet_anon_id_original;
                            Program.form_pubkey____b58 = pubkey___b58;
                            Program.form_prvkey____aes = prvkey___aes;
                            //
                            ui_monitor(2, "wallet_id:");
                            ui_monitor(1, my_wallet_id);
                            //
                            if (chk_wallet_expose_process.Checked == false)
                            {
                                // With the checkbox unchecked, the raw secret and its hash are
                                // printed in clear; when it is checked, asterisks replace them.
                                ui_monitor(1, "wallet_secret:");
                                ui_monitor(1, my_wallet_secret);
                                ui_monitor(1, "wallet_secret_sha256 [AES key-iv]:");
                                ui_monitor(1, rnd_wallet_secret);
                            }
                            else
                            {
                                ui_monitor(1, "wallet_secret:");
                                ui_monitor(1, "**********");
                                ui_monitor(1, "wallet_secret_sha256 [AES key-iv]:");
                                ui_monitor(1, "**********");
                            }
                            //
                            ui_monitor(1, "wallet_secret_salted [by wallet-raw]:");
                            if (chk_wallet_expose_process.Checked == true)
                            {
                                ui_monitor(1, "**********");
                            }
                            else
                            {
                                ui_monitor(1, rnd_wallet_secret2);
                            }
                            //
                            ui_monitor(1, "private-key [Cipher text by AES]:");
                            if (chk_wallet_expose_process.Checked == true)
                            {
                                ui_monitor(1, "**********");
                            }
                            else
                            {
                                ui_monitor(1, prvkey___aes);
                            }
                            //
                            if (rb_sign_a.Checked == true) { }
                            if (rb_sign_b.Checked == true)
                            {
                                ui_monitor(1, "public-key [CSV Base 58 plain text]:");
                                ui_monitor(1, pubkey___b58);
                            }
                            if (rb_sign_c.Checked == true)
                            {
                                ui_monitor(1, "public-key [CSV Base 58 plain text]:");
                                ui_monitor(1, pubkey___b58);
                            }
                            ui_monitor(2, "wallet-raw [SHA256 (public-key)]:");
                            ui_monitor(1, rnd_wallet_anon_id_original);

                            //Form template (name from) keys merge2
                            Program.is_key_loaded = true;
                            // The Program.is_key_loaded flag set just above is what
                            // btn_wallet_load_Click and btn_wallet_keys_expose_Click test before
                            // doing anything.
                            txt_form_wallet_info.Text = my_wallet_id;
                            Button button_source = (Button)sender; ui_navigator(button_source.Name);
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Wallet ID " + my_wallet_id + " doesn't exists!");
                        txt_wallet_id.SelectAll();
                        txt_wallet_id.Focus();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter your Wallet ID and Wallet Secret..");
                    txt_wallet_id.SelectAll();
                    txt_wallet_id.Focus();
                }
                //Reset the wallet
                txt_keys_d_generate.Text = String.Empty;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Fatal error! Secret mismatch..");
                txt_wallet_secret.SelectAll();
                txt_wallet_secret.Focus();
            }
        }

        //Step-4
        private void cb_wallet_projects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only enables the button and never disables it, so btn_wallet_load_Click
            // checks again for an empty project.
            if (cb_wallet_projects.Text != "")
            {
                btn_wallet_load.Enabled = true;
            }
        }

        private void btn_wallet_load_Click(object sender, EventArgs e)
        {
            // The session name is reassigned before any check, so even a click refused for a
            // missing project or unloaded keys replaces it.
            Program.my_sign_session = txt_wallet_id.Text + "_" + Crypto_RNG_simple.rnd_id_datetime_simple() + ".txt";
            base58_class myBase58 = new base58_class();
            if (cb_wallet_projects.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Select your target project!");
                cb_wallet_projects.Focus();
            }
            else
            {
                if (Program.is_key_loaded == true)
                {
                    string rnd_07 = cb_wallet_projects.Text;
                    // Program.my_projects holds "*"-separated triples of name, stem and URL, read
                    // with a stride of 3, so its element count must be a multiple of three. For
                    // example, "P1*s1*u1*P2*s2*u2" gives two projects. The last matching name
                    // wins, and with no match the earlier project values stay.
                    string[] my_projects = Program.my_projects.Split(new string[] { "*" }, StringSplitOptions.None);
                    for (int ctr_loop = 0; ctr_loop < my_projects.Length; ctr_loop += 3)
                    {
                        int elm_2 = ctr_loop + 1;
                        int elm_3 = ctr_loop + 2;
                        string name_07 = my_projects[ctr_loop];
                        if (rnd_07 == name_07)
                        {
                            Program.my_project_name = name_07;
                            Program.my_project_stem = my_projects[elm_2];
                            Program.my_project_url = my_projects[elm_3];
                        }
                    }
                    ui_monitor(2, "[ project definition ]");
                    ui_monitor(1, "project: " + Program.my_project_name);
                    ui_monitor(1, "stem: " + Program.my_project_stem);
                    ui_monitor(1, "url: " + Program.my_project_url);
                    //
                    string anonymous_id_parse = "";
                    // The "0" prefix keeps the hex hash positive under BigInteger's hex parsing.
                    // The prefixed text is stored back into Program.form_anonymous__id, so a
                    // repeated click prefixes it again.
                    anonymous_id_parse = "0" + Program.form_anonymous__id;
                    Program.form_anonymous__id = anonymous_id_parse;
                    ui_monitor(2, "wallet-raw [Fix parse-hexadecimal string]:");
                    ui_monitor(1, anonymous_id_parse);
                    //
                    System.Numerics.BigInteger anonymous_id_bint = System.Numerics.BigInteger.Parse(anonymous_id_parse, System.Globalization.NumberStyles.AllowHexSpecifier);
                    string anonymous_id_encode = anonymous_id_bint.ToString();
                    ui_monitor(1, "wallet-raw [BigInteger]:");
                    ui_monitor(1, str_spacer(anonymous_id_encode, 32));
                    //
                    string my_base_58_encoded_data = myBase58.Encode_in_hex(Program.form_anonymous__id);
                    string my_decode_out_bint_copy = System.Numerics.BigInteger.Parse(myBase58.Decode_out_bint(my_base_58_encoded_data)).ToString("X");
                    if (!my_decode_out_bint_copy.StartsWith("0")) { my_decode_out_bint_copy = "0" + my_decode_out_bint_copy; }
                    ui_monitor(2, "wallet-raw [Base 58]:");
                    ui_monitor(1, my_base_58_encoded_data);
                    //
                    string anonymous_md5 = HASH_CLASS.HASH_MD5(my_base_58_encoded_data);
                    ui_monitor(1, "MD5 (wallet-raw [Base 58]):");
                    ui_monitor(1, anonymous_md5);
                    //
                    string txt_key_version = "";
                    if (rb_sign_a.Checked == true) { }
                    // The prefix is "azm", then the curve letter, then the first 11 characters of
                    // the MD5 text, 15 characters in all. An MD5 text "0123456789abcdef..." with
                    // curve B gives "azmB0123456789a". With neither option checked the prefix
                    // stays empty.
                    if (rb_sign_b.Checked == true) { txt_key_version = "azmB" + anonymous_md5.Substring(0, 11); }
                    if (rb_sign_c.Checked == true) { txt_key_version = "azmC" + anonymous_md5.Substring(0, 11); }
                    ui_monitor(2, "wallet-raw [Checksum]:");
                    ui_monitor(1, txt_key_version);
                    ui_monitor(1, "[ checksum coding definition ]");
                    ui_monitor(1, "// azm = Azim Coin");
                    ui_monitor(1, "// A = RSA, B = secp256k1, C= nistp256");
                    ui_monitor(1, "// Upper Case = Main Net, Lower Case = Test Net");
                    ui_monitor(1, "// Left 11 char of MD5 (wallet-raw [Base 58])");
                    //
                    string wallet_address = txt_key_version + my_base_58_encoded_data;
                    txt_wallet_from.Text = wallet_address;
                    ui_monitor(2, "wallet-address [final]:");
                    ui_monitor(1, wallet_address);
                    //
                    if (wallet_qc(wallet_address) == true)
                    {
                        ui_monitor(1, "Wallet Q.C.: Passed..");
                    }
                    else
                    {
                        ui_monitor(1, "Wallet Q.C.: Failed!");
                    }
                    //
                    Program.is_wallet_loaded = true;
                    // Program.is_wallet_loaded is set just above whatever wallet_qc returned; only
                    // the log line differs, and navigation goes ahead either way.
                    Button button_source = (Button)sender;
                    ui_navigator(button_source.Name);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Keys are not loaded yet!");
                }
            }
        }

        //Step-5
        private void btn_wallet_continue_Click(object sender, EventArgs e) { Button button_source = (Button)sender; ui_navigator(button_source.Name); }

        //others
        //---------------------------------------------------------------------------
        private void btn_wallet_keys_expose_Click(object sender, EventArgs e)
        {
            if (Program.is_key_loaded == true)
            {
                base58_class myBase58 = new base58_class();
                // The derived key left by btn_wallet_keys_load_Click decrypts the private key. Its
                // plain text is base 58, like the "~"-joined X and Y of the public key split
                // below.
                string key_prvkey = Crypto.AES_Decrypt_by_secret_with_custom_padding(Program.form_prvkey____aes, Program.form_wallet_secret);
                string key_pubkey162 = Program.form_pubkey____b58;
                string key_algorithm = Program.form_algorithm__id;
                string algorithm_name_vs_id = "";
                if (key_algorithm == "A") { }
                if (key_algorithm == "B") { rb_sign_b.Checked = true; algorithm_name_vs_id = "secp256k1"; }
                if (key_algorithm == "C") { rb_sign_c.Checked = true; algorithm_name_vs_id = "nistp256"; }
                //
                string[] public_key_delimeter_array = new string[] { "~" };
                string[] public_key_array = key_pubkey162.Split(public_key_delimeter_array, StringSplitOptions.None);
                string qx_b58_decode_1 = public_key_array[0];
                string qy_b58_decode_1 = public_key_array[1];
                //
                string d_b58_decode_1 = key_prvkey;
                //
                string d_b58_decode_2 = myBase58.Decode_out_bint(d_b58_decode_1);
                string qx_b58_decode_2 = myBase58.Decode_out_bint(qx_b58_decode_1);
                string qy_b58_decode_2 = myBase58.Decode_out_bint(qy_b58_decode_1);
                // Decode_out_bint gives decimal text, which BigInteger.Parse reads and
                // ToString("X") turns into uppercase hex. For a positive value whose top digit is
                // 8 to F, .NET prepends "0" to keep the sign.
                d_b58_decode_2 = System.Numerics.BigInteger.Parse(d_b58_decode_2).ToString("X");
                qx_b58_decode_2 = System.Numerics.BigInteger.Parse(qx_b58_decode_2).ToString("X");
                qy_b58_decode_2 = System.Numerics.BigInteger.Parse(qy_b58_decode_2).ToString("X");
                // That "0" is dropped only when the string is longer than 64 digits. A 64-digit
                // value starting with "F" comes back as 65 characters and is cut to 64, and
                // shorter values are not padded.
                if (d_b58_decode_2.StartsWith("0") && d_b58_decode_2.Length > 64) { d_b58_decode_2 = d_b58_decode_2.Substring(1, d_b58_decode_2.Length - 1); }
                if (qx_b58_decode_2.StartsWith("0") && qx_b58_decode_2.Length > 64) { qx_b58_decode_2 = qx_b58_decode_2.Substring(1, qx_b58_decode_2.Length - 1); }
                if (qy_b58_decode_2.StartsWith("0") && qy_b58_decode_2.Length > 64) { qy_b58_decode_2 = qy_b58_decode_2.Substring(1, qy_b58_decode_2.Length - 1); }
                // The clipboard gets the same "curvename^...^D^...^QX^...^QY^...^" layout as
                // btn_keys_validate_Click, but here QY is the full Y coordinate rather than a
                // parity digit.
                System.Windows.Forms.Clipboard.SetText("curvename^" + algorithm_name_vs_id + "^D^" + d_b58_decode_2 + "^QX^" + qx_b58_decode_2 + "^QY^" + qy_b58_decode_2 + "^");
                //
                if (btn_wallet_keys_expose.Text == "Copied!")
                {
                    // The label alternates between "Copied!" and "Copied.." so each click visibly
                    // changes the button and the log line.
                    btn_wallet_keys_expose.Text = "Copied..";
                    ui_monitor(1, "Keys: " + btn_wallet_keys_expose.Text);
                }
                else
                {
                    btn_wallet_keys_expose.Text = "Copied!";
                    ui_monitor(1, "Keys: " + btn_wallet_keys_expose.Text);
                }
                btn_wallet_continue.Focus();
            }
            else
            {
                ui_monitor(1, "Keys are not loaded yet!");
            }
        }
    }
}
