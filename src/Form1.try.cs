/*
 * Lets the user mix eight hex boxes, txt_keys_d_1 to txt_keys_d_8, with bit operations before they
 * form the private key. Ticking a checkbox enables its box and appends "[n]" to txt_keys_sort, so
 * that text records which boxes are selected and in what order. The gate handlers take the first
 * two selected boxes, pass them with the gate name from the button to Bitwise_BinaryStrings, and
 * write the result into the first box. The move handler joins all selected boxes into one bit
 * string, passes it to Bitwise_NOT, str_leftrotate or str_rightrotate, and cuts the result back
 * into the boxes. The txt_keys_d_n_TextChanged handlers rebuild Program.keys_prvkey_d from all
 * eight boxes.
 */
using System;
using System.Windows.Forms;

namespace net_prirerel_azim_wallet
{
    public partial class Form1 : Form
    {
        private void chk_keys_d_1_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        private void chk_keys_d_2_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        private void chk_keys_d_3_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        private void chk_keys_d_4_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        private void chk_keys_d_5_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        private void chk_keys_d_6_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        private void chk_keys_d_7_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        private void chk_keys_d_8_CheckedChanged(object sender, EventArgs e) { rnd_chkb_hex_2_bin_2_monitor((CheckBox)sender); }

        //RND challenger methodology
        //---------------------------------------------------------------------------
        public void rnd_chkb_hex_2_bin_2_monitor(CheckBox checkbox_source)
        {
            //General track
            bool bit_state = checkbox_source.Checked;
            // The last character of the checkbox name picks the box, so chk_keys_d_3 drives
            // txt_keys_d_3. Find also searches nested controls, and [0] throws if no box has that
            // name.
            string text_box_suffix = checkbox_source.Name.Substring(checkbox_source.Name.Length - 1, 1);
            TextBox text_box_target = new TextBox();
            //dynamically name the controls on a form
            text_box_target = (TextBox)this.Controls.Find("txt_keys_d_" + text_box_suffix, true)[0];
            //---------------------------------------------------------------------------
            if (bit_state == true)
            {
                int num_str_hex_base = 16;
                int num_bin_base = 2;
                //
                string txt_box_hex_value = "";
                txt_box_hex_value = text_box_target.Text;
                //-------------------------------------------------------------------
                string num_hex2bin = Convert.ToString(Convert.ToInt32(txt_box_hex_value, num_str_hex_base), num_bin_base);
                int num_hex2bin_len = num_hex2bin.Length;
                if (num_hex2bin_len < 32)
                {
                    num_hex2bin_len = 32;
                }
                num_hex2bin = str_padding(num_hex2bin, "0", num_hex2bin_len);
                //
                if (chk_keys_hide_process.Checked == false)
                {
                    ui_monitor(1, "bitwise operator: HEX2BIN");
                    ui_monitor(1, "number (" + txt_box_hex_value + "), from (" + num_str_hex_base.ToString() + ") to (" + num_bin_base.ToString() + "): " + num_hex2bin);
                }
                text_box_target.Enabled = true;

                // One shared pair of saved colors serves all eight boxes, so unchecking restores
                // the colors saved by the most recent check, whichever box that was.
                Program.old_txt_backcolor = text_box_target.BackColor;
                Program.old_txt_forecolor = text_box_target.ForeColor;

                text_box_target.BackColor = System.Drawing.Color.LemonChiffon;
                text_box_target.ForeColor = System.Drawing.Color.Black;
                //
                txt_keys_sort.Text = txt_keys_sort.Text + "[" + text_box_suffix + "]";
                //
            }
            else
            {
                // Unchecking disables the box and removes its "[n]" token. Checking appended it,
                // so checking 3 then 1 gives "[3][1]", and unchecking 3 then leaves "[1]".
                text_box_target.Enabled = false;
                txt_keys_sort.Text = txt_keys_sort.Text.Replace("[" + text_box_suffix + "]", "");

                text_box_target.BackColor = Program.old_txt_backcolor;
                text_box_target.ForeColor = Program.old_txt_forecolor;
            }
        }

        //Step-2.B.
        private void btn_keys_d_and_Click(object sender, EventArgs e) { rnd_btn_keys_d_bit_gate_2_monitor((Button)sender); }

        private void btn_keys_d_or_Click(object sender, EventArgs e) { rnd_btn_keys_d_bit_gate_2_monitor((Button)sender); }

        private void btn_keys_d_xor_Click(object sender, EventArgs e) { rnd_btn_keys_d_bit_gate_2_monitor((Button)sender); }

        //RND challenger methodology
        //---------------------------------------------------------------------------
        public void rnd_btn_keys_d_bit_gate_2_monitor(Button button_source)
        {
            // The button name without "btn_keys_d_", in upper case, names the gate: btn_keys_d_xor
            // gives "XOR".
            string bit_gate_id = button_source.Name.Replace("btn_keys_d_", "").ToUpper();
            //---------------------------------------------------------------------------
            int num_str_hex_base = 16;
            int num_bin_base = 2;
            //
            string group_2_bin_bit_gate = txt_keys_sort.Text;
            group_2_bin_bit_gate = group_2_bin_bit_gate.Replace("[", "");
            string[] group_2_bin_bit_gate_delimeter_array = new string[] { "]" };
            // Removing "[" and splitting on "]" turns "[3][1]" into "3", "1" and a trailing empty
            // element. Only the first two are used, so exactly two boxes must be selected, which
            // matches the enabling rule in txt_keys_d_sort_TextChanged.
            string[] group_2_bin_bit_gate_array = group_2_bin_bit_gate.Split(group_2_bin_bit_gate_delimeter_array, StringSplitOptions.None);

            string _group_2_bin_bit_gate_1 = group_2_bin_bit_gate_array[0];
            string _group_2_bin_bit_gate_2 = group_2_bin_bit_gate_array[1];

            //
            string translator_1_txt_str_hex = "";
            string translator_2_txt_str_hex = "";
            //
            TextBox text_box_target1 = new TextBox();
            TextBox text_box_target2 = new TextBox();
            //dynamically name the controls on a form
            text_box_target1 = (TextBox)this.Controls.Find("txt_keys_d_" + _group_2_bin_bit_gate_1, true)[0];
            text_box_target2 = (TextBox)this.Controls.Find("txt_keys_d_" + _group_2_bin_bit_gate_2, true)[0];
            //
            translator_1_txt_str_hex = text_box_target1.Text;
            translator_2_txt_str_hex = text_box_target2.Text;
            //
            int txt_len_sync_1 = translator_1_txt_str_hex.Length;
            // The hex result is later padded with "0" to the longer input text, so "FF" combined
            // with "0F0F" comes back with 4 digits.
            if (translator_2_txt_str_hex.Length > txt_len_sync_1)
            {
                txt_len_sync_1 = translator_2_txt_str_hex.Length;
            }

            //
            string translator_1_bin = Convert.ToString(Convert.ToInt32(translator_1_txt_str_hex, num_str_hex_base), num_bin_base);
            // Each input is read as a 32-bit int and padded to at least 32 binary digits, so both
            // strings line up bit for bit before the gate.
            string translator_2_bin = Convert.ToString(Convert.ToInt32(translator_2_txt_str_hex, num_str_hex_base), num_bin_base);
            //
            int txt_len_sync_2 = translator_1_bin.Length;
            if (translator_2_bin.Length > txt_len_sync_2)
            {
                txt_len_sync_2 = translator_2_bin.Length;
            }
            if (txt_len_sync_2 < 32)
            {
                txt_len_sync_2 = 32;
            }
            //
            translator_1_bin = str_padding(translator_1_bin, "0", txt_len_sync_2);
            translator_2_bin = str_padding(translator_2_bin, "0", txt_len_sync_2);
            //
            if (chk_keys_hide_process.Checked == false)
            {
                ui_monitor(1, "number (" + translator_1_txt_str_hex + "), from (" + num_str_hex_base.ToString() + ") to (" + num_bin_base.ToString() + "): " + translator_1_bin);
                ui_monitor(1, "number (" + translator_2_txt_str_hex + "), from (" + num_str_hex_base.ToString() + ") to (" + num_bin_base.ToString() + "): " + translator_2_bin);
            }
            ui_monitor(1, "bitwise operator: " + bit_gate_id);
            string translator_4_bit_gate = Bitwise_BinaryStrings(translator_1_bin, translator_2_bin, bit_gate_id);
            // A 32-digit result with the top bit set parses as a negative int and prints as 8 hex
            // digits in two's complement. Convert.ToString writes lowercase hex, so ToUpper
            // matches the boxes' uppercase style.
            string translator_5_hex_ui = Convert.ToString(Convert.ToInt32(translator_4_bit_gate, num_bin_base), num_str_hex_base).ToUpper();
            translator_5_hex_ui = str_padding(translator_5_hex_ui, "0", txt_len_sync_1);
            //-----------------------------------------------------------------------
            if (chk_keys_hide_process.Checked == false)
            {
                ui_monitor(1, "number (" + translator_5_hex_ui + "), from (" + num_bin_base.ToString() + ") to (" + num_str_hex_base.ToString() + "): " + translator_4_bit_gate);
            }
            // Only the first selected box gets the result, and the second keeps its value. Setting
            // Text raises that box's TextChanged, which rebuilds Program.keys_prvkey_d.
            text_box_target1.Text = translator_5_hex_ui;
        }

        //Step-2.C.
        private void btn_keys_d_rotate_not_Click(object sender, EventArgs e) { rnd_btn_keys_d_bit_move_2_monitor((Button)sender); }

        private void btn_keys_d_rotl_Click(object sender, EventArgs e) { rnd_btn_keys_d_bit_move_2_monitor((Button)sender); }

        private void btn_keys_d_rotr_Click(object sender, EventArgs e) { rnd_btn_keys_d_bit_move_2_monitor((Button)sender); }

        //RND challenger methodology
        //---------------------------------------------------------------------------
        public void rnd_btn_keys_d_bit_move_2_monitor(Button button_source)
        {
            // As with the gates, the upper-cased name without "btn_keys_d_" selects the operation.
            // The result is set only for "ROTATE_NOT", "ROTATE_LEFT" or "ROTATE_RIGHT"; for any
            // other name translator_3_bit_move stays empty.
            string bit_move_id = button_source.Name.Replace("btn_keys_d_", "").ToUpper();
            //---------------------------------------------------------------------------
            int num_str_hex_base = 16;
            int num_bin_base = 2;
            //
            string loop_arr_all = txt_keys_sort.Text;
            loop_arr_all = loop_arr_all.Replace("[", "");
            string[] loop_arr_all_delimeter_array = new string[] { "]" };
            string[] loop_arr_all_array = loop_arr_all.Split(loop_arr_all_delimeter_array, StringSplitOptions.None);
            //
            int loop_arr_all_len = loop_arr_all_array.Length;
            // The count leaves out the empty element after the final "]", so "[2][5]" gives two
            // boxes.
            loop_arr_all_len -= 1;
            //
            string loop_txt_key_name = "0";
            string loop_txt_key_value_ori = "";
            int loop_txt_key_value_ori_len = 0;
            //
            TextBox text_box_target = new TextBox();
            string loop_txt_str_hex_group_4_bin = "";
            int loop_txt_len_sync_2 = 0;
            //
            string translator_2_bin_group_4_batch = "";
            //
            string translator_3_bit_move = "";
            string translator_4_hex_ui = "";
            //
            for (int loop_ctr = 0; loop_ctr < loop_arr_all_len; loop_ctr++)
            {
                loop_txt_key_name = loop_arr_all_array[loop_ctr];
                loop_txt_key_value_ori = ((TextBox)this.Controls.Find("txt_keys_d_" + loop_txt_key_name, true)[0]).Text;
                loop_txt_str_hex_group_4_bin = Convert.ToString(Convert.ToInt32(loop_txt_key_value_ori, num_str_hex_base), num_bin_base);
                loop_txt_len_sync_2 = loop_txt_str_hex_group_4_bin.Length;
                if (loop_txt_len_sync_2 < 32)
                {
                    loop_txt_len_sync_2 = 32;
                }
                loop_txt_str_hex_group_4_bin = str_padding(loop_txt_str_hex_group_4_bin, "0", loop_txt_len_sync_2);
                //-------------------------------------------------------
                if (chk_keys_hide_process.Checked == false)
                {
                    ui_monitor(1, "number (" + loop_txt_key_value_ori + "), from (" + num_str_hex_base.ToString() + ") to (" + num_bin_base.ToString() + "): " + loop_txt_str_hex_group_4_bin);
                }
                // Selected boxes are joined in selection order at 32 bits each, so two boxes give
                // 64 bits and the operation sees all selected bits as one string rather than box
                // by box.
                translator_2_bin_group_4_batch = translator_2_bin_group_4_batch + loop_txt_str_hex_group_4_bin;
            }
            //
            ui_monitor(1, "bitwise operator: " + bit_move_id);
            //
            if (bit_move_id == "ROTATE_NOT")
            {
                translator_3_bit_move = Bitwise_NOT(translator_2_bin_group_4_batch);
            }
            if (bit_move_id == "ROTATE_LEFT")
            {
                translator_3_bit_move = str_leftrotate(translator_2_bin_group_4_batch, 1);
            }
            if (bit_move_id == "ROTATE_RIGHT")
            {
                translator_3_bit_move = str_rightrotate(translator_2_bin_group_4_batch, 1);
            }
            //
            string cut_the_strings_3 = "";
            // The result is cut into 32-bit chunks in the same order, and each chunk goes back to
            // the box it came from. Each hex chunk is padded to that box's current text length,
            // and the used 32 bits are removed before the next box.
            for (int cut_txt_loop_ctr = 0; cut_txt_loop_ctr < loop_arr_all_len; cut_txt_loop_ctr++)
            {
                cut_the_strings_3 = translator_3_bit_move.Substring(0, 32);
                translator_4_hex_ui = Convert.ToString(Convert.ToInt32(cut_the_strings_3, num_bin_base), num_str_hex_base).ToUpper();
                loop_txt_key_name = loop_arr_all_array[cut_txt_loop_ctr];
                text_box_target = (TextBox)this.Controls.Find("txt_keys_d_" + loop_txt_key_name, true)[0];
                loop_txt_key_value_ori_len = text_box_target.Text.Length;
                translator_4_hex_ui = str_padding(translator_4_hex_ui, "0", loop_txt_key_value_ori_len);
                //-------------------------------------------------------
                if (chk_keys_hide_process.Checked == false)
                {
                    ui_monitor(1, "number (" + translator_4_hex_ui + "), from (" + num_bin_base.ToString() + ") to (" + num_str_hex_base.ToString() + "): " + cut_the_strings_3);
                }
                text_box_target.Text = translator_4_hex_ui;
                if (translator_3_bit_move.Length >= 32)
                {
                    translator_3_bit_move = translator_3_bit_move.Substring(32);
                }
            }
        }

        private void txt_keys_d_1_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        private void txt_keys_d_2_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        private void txt_keys_d_3_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        private void txt_keys_d_4_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        private void txt_keys_d_5_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        private void txt_keys_d_6_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        private void txt_keys_d_7_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        private void txt_keys_d_8_TextChanged(object sender, EventArgs e) { rnd_txt_keys_d_2_private_key(); }

        //RND private key
        //---------------------------------------------------------------------------
        public void rnd_txt_keys_d_2_private_key()
        {
            // The key is always boxes 1 to 8 in order, whatever the selection order; for example,
            // eight boxes of 8 hex digits make a 64-digit value. btn_keys_validate_Click reads it
            // from Program.keys_prvkey_d.
            Program.keys_prvkey_d = "" + txt_keys_d_1.Text + txt_keys_d_2.Text + txt_keys_d_3.Text + txt_keys_d_4.Text + txt_keys_d_5.Text + txt_keys_d_6.Text + txt_keys_d_7.Text + txt_keys_d_8.Text;
        }
    }
}
