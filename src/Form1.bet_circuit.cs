/*
 * A Windows Forms wallet screen that signs and verifies a message or file against a signee wallet
 * fetched from a project server. Its browse, file, sign, verify, parcel and new handlers share
 * state through the form's text boxes and Program fields. The order is browse first, which stores
 * the signee public key in Program.old_txt_trust_pubkey; then sign, which fills txt_trust_sign;
 * then verify; then parcel, which copies an azim_parcel string that a later browse can parse back.
 * Helper routines cover string padding and rotation, bit-string gates, job and poco export text,
 * fee and balance checks, hashing, wallet address checks, key self-tests, and starting and
 * stopping CPU miner threads.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Linq;
using System.Web;

namespace net_prirerel_azim_wallet
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Parses an optional azim_parcel from the signee box, checks the wallet address, resolves
		/// which project URL to query, and posts to it for the signee's stem, version, balance,
		/// public key and date. On success it stores the public key for sign and verify and enables
		/// the trust box only when a parcel was pasted. Every failure writes to the monitor and
		/// returns early.
		/// </summary>
		private void btn_trust_browse_Click(object sender, EventArgs e)
		{
			// A parcel such as <azim_parcel>signee_wallet^W^stem^S^message^M^sign^G</azim_parcel>
			// splits on this caret into eight fields, so the values sit at odd indexes 1, 3, 5 and
			// 7.
			string[] split_pattern_signee_ = new string[] { "^" };
			string signee_wallet_azim_parcel = txt_signee_wallet.Text;

			// parser start..
			bool parcel_key_found = false;
			string project_code = "";
			string project_stem = "";
			string the_msg = "";
			string project_name = "";
			string project_stem_found = "";
			string project_url_found = "";


			// Without the parcel prefix the text is treated as a bare wallet address and the
			// parser block is skipped.
			if (signee_wallet_azim_parcel.StartsWith("<azim_parcel>")) {

				// tokenize..
				signee_wallet_azim_parcel = signee_wallet_azim_parcel.Replace("<azim_parcel>", "");
				signee_wallet_azim_parcel = signee_wallet_azim_parcel.Replace("</azim_parcel>", "");
				// A parcel with fewer than eight fields throws at the index reads below. A message
				// containing a caret adds fields and moves the signature to a later index.
				string[] azim_parcel_arr = signee_wallet_azim_parcel.Split(split_pattern_signee_, StringSplitOptions.None);

				// fix azim_parcel
				signee_wallet_azim_parcel = azim_parcel_arr[1];
				project_stem_found = azim_parcel_arr[3];
				project_code = azim_parcel_arr[5];
				the_msg = azim_parcel_arr[7];
				string[] split_my_projects_ = new string[] { "*" };
				// Program.my_projects is read as name*stem*url triples joined by asterisks, so the
				// loop steps by three and reads i, i+1 and i+2.
				string[] arr_my_projects = Program.my_projects.Split(split_my_projects_, StringSplitOptions.None);
				for (int i = 0; i < arr_my_projects.Length; i = i + 3) {
					int index2 = i + 1;
					int index3 = i + 2;
					string the_url = arr_my_projects[index2];
					// Only the first triple whose stem matches is taken, because project_url_found
					// stops being empty after a match (unless that triple's url is empty).
					if (project_stem_found == the_url & project_url_found == "") {
						project_name = arr_my_projects[i];
						project_stem = arr_my_projects[index2];
						project_url_found = arr_my_projects[index3];
					}
				}
				// The marker FILE in the message field means the signature was made over a file,
				// so file mode is ticked rather than putting the marker in the message box.
				if (project_code == "FILE") {
					chk_trust_file.Checked = true;
				} else {
					txt_trust_msg.Text = project_code;
				}
				txt_trust_sign.Text = the_msg;
				parcel_key_found = true;
			}
			// The signee box is overwritten with just the address, so later handlers that read
			// txt_signee_wallet see the address and not the whole parcel.
			txt_signee_wallet.Text = signee_wallet_azim_parcel;
			// parser end.


			bool wallet_qc_bool = wallet_qc(signee_wallet_azim_parcel);
			// This address check runs whether or not a parcel was pasted.
			if (wallet_qc_bool == false) {
				ui_monitor(1, "wrong signee wallet format!");
				return;
			}

			// Here project_stem is empty when no triple matched, so a parcel whose stem is not in
			// Program.my_projects also ends here.
			if (parcel_key_found == true & project_stem_found != project_stem) {
				ui_monitor(2, "signee stem (" + project_stem_found + "),");
				ui_monitor(1, "project stem (" + project_stem + "), mismatched!");
				ui_monitor(1, "check Azim_Parcel data..");
				return;
			}

			// (02) check project selection..
			if (project_url_found == "" & Program.my_project_url != "") {
				project_name = Program.my_project_name;
				project_stem = Program.my_project_stem;
				project_url_found = Program.my_project_url;
				ui_monitor(1, "signee inherites from wallet's project stem and url..");
			}
			if (project_url_found == "") {
				ui_monitor(2, "no url.. (no valid wallet / azim_parcel)");
				return;
			}
			ui_monitor(2, "[ Project Selection ]");
			ui_monitor(1, "project: " + project_name);
			ui_monitor(1, "stem: " + project_stem);
			ui_monitor(1, "url: " + project_url_found);

			// (03) process browse 4 informations of the signee wallet..
			string the_url_signee = "";
			string the_url_post_signee = "";
			string response_string_signee = "";

			// get public key from website..
			the_url_signee = project_url_found;
			// The signee query posts the sender wallet, the signee address and
			// wallet_action=signee to the project URL.
			the_url_post_signee = "wallet_from=" + txt_wallet_from.Text + "&wallet_signee=" + txt_signee_wallet.Text + "&wallet_action=signee";
			response_string_signee = webrequest.browse_it_with_post(the_url_signee, the_url_post_signee, false);
			ui_monitor(2, "[ Browse Signee Data ]");
			ui_monitor(1, "URL: " + the_url_signee);
			ui_monitor(1, "Post: " + the_url_post_signee);
			ui_monitor(1, "Server response: " + response_string_signee);

			// The literal Err is the only response treated as a network failure. Any response
			// containing no_record means the signee has no record.
			if (response_string_signee != "Err") {
				if (response_string_signee.IndexOf("no_record") >= 0) {
					ui_monitor(1, "No residency! Try again..");
					return;
				}

				string[] split_response_string_ = new string[] { "^" };
				// The reply is caret-separated. Index 0 is the block stem, 1 the required version,
				// 4 the balance, 5 the public key and 6 the date. Indexes 2 and 3 are not read.
				string[] response_wallet_array = response_string_signee.Split(split_response_string_, StringSplitOptions.None);

				// block_stem_qc, platform_qc..
				string block_stem_detected = response_wallet_array[0];
				// A stem mismatch also clears Program.is_version_matched.
				if (block_stem_detected != project_stem) {
					ui_monitor(1, "Block stem (" + block_stem_detected + ") mismatched! Please check..");
					Program.is_version_matched = false;
					return;
				}

				string sdk_ver_detected = response_wallet_array[1];
				// Versions are compared as invariant-culture floats. For example, a server 1.3
				// against an app 1.25 gives 1.3 > 1.25 and blocks. A non-numeric value throws
				// FormatException here.
				float response_ver = float.Parse(sdk_ver_detected, CultureInfo.InvariantCulture.NumberFormat);
				float apps_ver = float.Parse(Program.my_app_version, CultureInfo.InvariantCulture.NumberFormat);
				if (response_ver > apps_ver) {
					ui_monitor(1, "Wallet version (" + sdk_ver_detected + ") is needed! Update please..");
					Program.is_version_matched = false;
					return;
				}

				// A reply with fewer than seven fields throws at these reads.
				string str_balance = response_wallet_array[4];
				string wallet_pubkey_raw = response_wallet_array[5];
				string the_date = response_wallet_array[6];


				// pubkey_qc
				bool wallet_pubkey_qc_bool = wallet_pubkey_qc(signee_wallet_azim_parcel, wallet_pubkey_raw);
				if (wallet_pubkey_qc_bool == false) {
					ui_monitor(2, "signee wallet-pubkey: broken!");
					return;
				}
				ui_monitor(2, "signee wallet-pubkey: related..");

				// value..
				Program.old_txt_trust_pubkey = wallet_pubkey_raw;

				if (Program.old_txt_trust_pubkey != "no_record" & Program.old_txt_trust_pubkey != "") {

					// ok..

					ui_monitor(1, "signee residency: " + the_date);
					ui_monitor(1, "signee balance: " + str_balance);
					ui_monitor(1, "signee public-key: ");
					ui_monitor(1, wallet_pubkey_raw);
					ui_monitor(1, "");

					// Logging to the sign session file happens only when a wallet is loaded.
					if (Program.is_wallet_loaded) {
						txt_log myLog = new txt_log();
						myLog.log_it("wallet_address: " + txt_wallet_from.Text + Environment.NewLine, Program.my_sign_session);
						myLog.log_it("the_url: " + the_url_signee + Environment.NewLine, Program.my_sign_session);
						myLog.log_it("the_url_post: " + the_url_post_signee + Environment.NewLine, Program.my_sign_session);
						myLog.log_it(response_string_signee + Environment.NewLine, Program.my_sign_session);
					}

					// send by send_group (btn)
					Button senderButton = (Button)sender;
					// The sender is cast to Button, so this handler must only be wired to button
					// clicks.
					ui_navigator(senderButton.Name);

					// bet_circuit
					if (parcel_key_found == true) {
						// A pasted parcel already carries message and signature, so the trust box
						// opens for verifying. A bare address instead prepares a sample message to
						// sign.
						gb_trust_box.Enabled = true;
						return;
					} else {
						gb_trust_box.Enabled = false;
						txt_trust_msg.Text = "Hello World!";
						txt_trust_msg.SelectAll();
						txt_trust_msg.Focus();
					}

				} else {
					ui_monitor(1, "No public-key! Try again..");
					return;
				}

			} else {
				ui_monitor(1, "Error connecting network! Try again..");
				return;
			}
		}

		/// <summary>
		/// Lets the user pick a file and shows its path, byte size and MDS256 digest without
		/// writing the hash steps to the monitor. Any exception while reading or hashing is
		/// reported as a selection error.
		/// </summary>
		private void btn_trust_file_Click(object sender, EventArgs e)
		{
			OpenFileDialog opf = new OpenFileDialog();
			opf.InitialDirectory = @"c:\";
			opf.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			// FilterIndex is 1-based, so 2 preselects the All files entry.
			opf.FilterIndex = 2;
			opf.RestoreDirectory = true;
			if (opf.ShowDialog() == DialogResult.OK) {
				try {
					string light_file = opf.FileName;

					string file_size__file = new FileInfo(light_file).Length.ToString();

					string mds256__file = hash_mds256(light_file, true, false);

					txt_trust_msg.Text = light_file;
					lbl_trust_len.Text = "size: " + file_size__file + " B";
					txt_trust_mds256.Text = mds256__file;

				} catch {
					txt_monitor.AppendText(Environment.NewLine + "error in file selection..");
				}
			}
		}

		/// <summary>
		/// Hashes the message or file into MDS256 and signs that digest with the loaded wallet's
		/// private key. The curve is picked from the signee address prefix, and the result is
		/// logged and shown. The public key comes from the last signee browse, not from the loaded
		/// wallet.
		/// </summary>
		private void btn_trust_sign_Click(object sender, EventArgs e)
		{

			txt_log myLog = new txt_log();
			string wallet_signee_x = txt_signee_wallet.Text;

			// An empty message box stops here, before any hashing or key decryption.
			if (txt_trust_msg.Text == string.Empty) {
				txt_monitor.AppendText(Environment.NewLine + "no message to sign!");
				return;
			}

			ui_monitor(2, "[ Sign Data ]");
			// In file mode the message box holds a path. A missing file throws from
			// FileInfo.Length, which this handler does not catch.
			if (chk_trust_file.Checked) {
				string file_name_x = txt_trust_msg.Text;
				string file_size_x = new FileInfo(file_name_x).Length.ToString();
				ui_monitor(1, "file name: " + file_name_x);
				ui_monitor(1, "file size: " + file_size_x + " B");
				string mds256_msg = hash_mds256(file_name_x, true, true);
				txt_trust_msg.Text = file_name_x;
				lbl_trust_len.Text = "size: " + file_size_x + " B";
				txt_trust_mds256.Text = mds256_msg;
			} else {
				string message_x = txt_trust_msg.Text;
				// The size shown is the string's character count, not an encoded byte count.
				string message_size = message_x.Length.ToString();
				ui_monitor(1, "message: " + message_x);
				ui_monitor(1, "message size: " + message_size + " B");
				string mds256_msg = hash_mds256(message_x, false, true);
				lbl_trust_len.Text = "size: " + message_size + " B";
				txt_trust_mds256.Text = mds256_msg;
			}

			// in memory wallet-data..
			string mds_256_msg = txt_trust_mds256.Text;
			string my_pub_b58 = Program.old_txt_trust_pubkey;
			string my_pub_x5_b58 = "";

			// The private key is decrypted for this call only, from the encrypted copy and the
			// wallet secret in Program.
			string local_prvkey____b58 = Crypto.AES_Decrypt_by_secret_with_custom_padding(Program.form_prvkey____aes, Program.form_wallet_secret);
			string sign_message = "";

			//1) sign by SECP256K1 SECP256R1

			//----Q-SERIES
			if (wallet_signee_x.StartsWith("azmB")) {
				// The stored key is passed through the decompress routine before signing. The azmB
				// prefix selects secp256k1.
				my_pub_x5_b58 = ECC_decompress.decompress_b58_in_b58_out_secp256k1(my_pub_b58, "secp256k1");
				ui_monitor(1, "by ECC (curve): secp256k1");
				ui_monitor(1, "by ECC (hash): SHA256");
				myLog.log_it("by ECC (curve): secp256k1", Program.my_sign_session);
				myLog.log_it("by ECC (hash): SHA256" + Environment.NewLine, Program.my_sign_session);
				sign_message = ECC_CLASS.sign_data_b58param_b64ret(mds_256_msg, local_prvkey____b58, my_pub_x5_b58, "secp256k1");
			}
			//----BETA-SIGN-SERIES
			if (wallet_signee_x.StartsWith("azmC")) {
				// The azmC prefix selects nistp256. An azmA address matches neither branch, so
				// sign_message stays empty and an empty signature is shown.
				my_pub_x5_b58 = ECC_decompress.decompress_b58_in_b58_out_secp256k1(my_pub_b58, "nistp256");
				ui_monitor(1, "by ECC (curve): nistp256");
				ui_monitor(1, "by ECC (hash): SHA256");
				myLog.log_it("by ECC (curve): nistp256", Program.my_sign_session);
				myLog.log_it("by ECC (hash): SHA256" + Environment.NewLine, Program.my_sign_session);
				sign_message = ECC_CLASS.sign_data_b58param_b64ret(mds_256_msg, local_prvkey____b58, my_pub_x5_b58, "nistp256");
			}

			ui_monitor(1, "the_sign: " + System.Environment.NewLine + sign_message);

			myLog.log_it("message / file: " + txt_trust_msg.Text, Program.my_sign_session);
			myLog.log_it("size (byte): " + lbl_trust_len.Text + System.Environment.NewLine, Program.my_sign_session);
			myLog.log_it("the_sign: " + sign_message + System.Environment.NewLine, Program.my_sign_session);


			txt_trust_sign.Text = sign_message;
			btn_trust_verify.Focus();
		}

		/// <summary>
		/// Checks txt_trust_sign against the MDS256 digest and the signee public key on the curve
		/// implied by the address prefix. On success it locks the inputs and sets the verify label.
		/// </summary>
		private void btn_trust_verify_Click(object sender, EventArgs e)
		{
			// in memory wallet-data..
			string wallet_trust = txt_signee_wallet.Text;
			string my_pub_b58 = Program.old_txt_trust_pubkey;
			string the_sign = txt_trust_sign.Text;

			string mds_256_msg = txt_trust_mds256.Text;

			// (03) verify signature..
			bool qc_status = false;
			string my_pub_x5_b58 = "";

			// G
			if (wallet_trust.StartsWith("azmB")) {
				my_pub_x5_b58 = ECC_decompress.decompress_b58_in_b58_out_secp256k1(my_pub_b58, "secp256k1");
				ui_monitor(1, "by ECC (curve): secp256k1");
				ui_monitor(1, "by ECC (hash): SHA256");
				// The check runs before the empty-signature test below. With an empty signature
				// that test still decides the label and the outcome.
				qc_status = ECC_CLASS.sign_data_b58param_b64ret_check(mds_256_msg, the_sign, my_pub_x5_b58, "secp256k1");
			}
			// BETA
			if (wallet_trust.StartsWith("azmC")) {
				my_pub_x5_b58 = ECC_decompress.decompress_b58_in_b58_out_secp256k1(my_pub_b58, "nistp256");
				ui_monitor(1, "by ECC (curve): nistp256");
				ui_monitor(1, "by ECC (hash): SHA256");
				qc_status = ECC_CLASS.sign_data_b58param_b64ret_check(mds_256_msg, the_sign, my_pub_x5_b58, "nistp256");
			}

			// check all..
			if (the_sign == "") {
				ui_monitor(1, "the_sign: no sign!");
				lbl_trust_verify.Text = "No Sign!";
				lbl_trust_verify.ForeColor = System.Drawing.Color.Magenta;
				return;
			}

			// A verified signature freezes the input group and verify controls, so a new round
			// needs btn_trust_new_Click.
			if (qc_status == true) {
				ui_monitor(1, "sign_qc: verified..");
				gb_trust_input.Enabled = false;
				txt_trust_sign.Enabled = false;
				lbl_trust_sign.Enabled = false;
				btn_trust_verify.Enabled = false;

				// Making a parcel is allowed only when the signee is the loaded wallet itself,
				// since only then did the local key produce the signature.
				if (txt_wallet_from.Text == txt_signee_wallet.Text) {
					btn_trust_parcel.Enabled = true;
				}

				lbl_trust_verify.Text = "Verified..";
				lbl_trust_verify.ForeColor = System.Drawing.Color.Green;
			} else {
				ui_monitor(1, "sign_qc: mismatch!");
				lbl_trust_verify.Text = "Mismatch!";
				lbl_trust_verify.ForeColor = System.Drawing.Color.Red;
			}
		}


		/// <summary>
		/// Serialises signee, stem, message and signature into the caret format that
		/// btn_trust_browse_Click parses, and places it on the clipboard.
		/// </summary>
		private void btn_trust_parcel_Click(object sender, EventArgs e)
		{
			string the_stream_x = "";
			if (chk_trust_file.Checked) {
				// Files are marked FILE in place of the message, so the receiver must hash the
				// same file itself to verify.
				the_stream_x = "signee_wallet^" + txt_signee_wallet.Text + "^stem^" + Program.my_project_stem + "^message^FILE^sign^" + txt_trust_sign.Text;
			} else {
				the_stream_x = "signee_wallet^" + txt_signee_wallet.Text + "^stem^" + Program.my_project_stem + "^message^" + txt_trust_msg.Text + "^sign^" + txt_trust_sign.Text;
			}
			// The stem is the loaded wallet's project stem, which the receiver's browse compares
			// with its own matching project.
			the_stream_x = "<azim_parcel>" + the_stream_x + "</azim_parcel>";


			// clipboard..
			Clipboard.SetText(the_stream_x);
			ui_monitor(2, "[ Parcel Data ] ");
			// The label switches between Copied! and Copied.. so each repeated click shows a
			// visible change.
			if (btn_trust_parcel.Text == "Copied!") {
				btn_trust_parcel.Text = "Copied..";
			} else {
				btn_trust_parcel.Text = "Copied!";
			}
			ui_monitor(1, the_stream_x);
			ui_monitor(2, "Copied to Clipboard.. ");
		}

		/// <summary>
		/// Returns the trust screen to its first step: only the signee group is enabled, and every
		/// text, label and the cached signee key are cleared.
		/// </summary>
		private void btn_trust_new_Click(object sender, EventArgs e)
		{
			gb_trust_signee.Enabled = true;
			gb_trust_input.Enabled = false;
			gb_trust_box.Enabled = false;
			btn_trust_parcel.Enabled = false;
			lbl_trust_len.Text = "size: 0 B";
			lbl_trust_verify.Text = "<--";
			btn_trust_parcel.Text = "Make Parcel";

			txt_signee_wallet.Text = "";
			txt_trust_msg.Text = "";
			// Clearing the cached key means sign and verify have no key to use until the next
			// browse.
			Program.old_txt_trust_pubkey = "";
			txt_trust_sign.Text = "";
			txt_trust_mds256.Text = "";
			lbl_trust_verify.ForeColor = System.Drawing.Color.Black;
		}

		//-----------------------
		private static string str_spacer(string str_long, int space_len)
		{
			// Breaks the text into lines of space_len characters. For example "abcdefg" with 3
			// gives "abc", newline, "def", newline, "g", and "abcdef" gives "abc", newline, "def"
			// with no trailing newline. Text no longer than space_len is returned unchanged.
			string tmp_str = str_long;
			string the_spacer_chunk;
			string the_spacer_str = "";

			while (tmp_str.Length > space_len) {
				the_spacer_chunk = tmp_str.Substring(0, space_len);
				the_spacer_str = the_spacer_str + the_spacer_chunk + Environment.NewLine;
				tmp_str = tmp_str.Substring(space_len);
				if (tmp_str.Length <= space_len) { the_spacer_str = the_spacer_str + tmp_str; }
			}
			if (the_spacer_str == "") { the_spacer_str = tmp_str; }

			return the_spacer_str;
		}


		private static string str_reverse(string srtVarable)
		{
			// The characters are reversed one UTF-16 unit at a time.
			var array = srtVarable.Reverse().ToArray();
			return new string(array);
		}


		// - padding zero on left
		private static string str_padding(string the_str, string the_char, int the_len)
		{
			// Prepends the_char until the length reaches the_len. For example "101" with "0" and 6
			// gives "000101". Text already that long is returned unchanged, and a multi-character
			// pad can overshoot.
			string tmp_str = the_str;
			while (tmp_str.Length < the_len) {
				tmp_str = the_char + tmp_str;
			}
			return tmp_str;
		}

		// + padding zero on right
		private static string str_padding_right(string the_str, string the_char, int the_len)
		{
			string tmp_str = the_str;
			// Same rule appended on the right. For example "101" with "0" and 6 gives "101000".
			while (tmp_str.Length < the_len) {
				tmp_str += the_char;
			}
			return tmp_str;
		}

		// left rotate
		private static string str_leftrotate(string str, int d)
		{
			// d must lie between 0 and the length, or Substring throws. For example "abcde" with 2
			// gives "cdeab".
			return str.Substring(d, str.Length - d) + str.Substring(0, d);
		}

		// right rotate
		private static string str_rightrotate(string str, int d)
		{
			// A right rotate by d equals a left rotate by length minus d. For example "abcde" with
			// 2 is a left rotate by 3, giving "deabc".
			return str_leftrotate(str, str.Length - d);
		}

		/// <summary>
		/// Inverts a digit string one character at a time: "0" becomes 1 and any other digit
		/// becomes 0, so "0110" gives "1001". A non-digit character throws FormatException.
		/// </summary>
		private static string Bitwise_NOT(string str)
		{
			int arraySize = str.Length;
			string tmp_str = "";
			for (int i = 0; i < arraySize; i++) {
				short iNumber = short.Parse(str.Substring(i, 1));
				int iResult = 0;
				if (iNumber == 0) { iResult = 1; } else { iResult = 0; }
				tmp_str = tmp_str + iResult;
			}
			return tmp_str;
		}

		/// <summary>
		/// Applies AND, OR or XOR position by position over A's length, so B must be at least as
		/// long. For example "1100" XOR "1010" gives "0110". An unknown gate name yields 0 at every
		/// position.
		/// </summary>
		private static string Bitwise_BinaryStrings(string A, string B, string gate)
		{
			int arraySize;
			arraySize = A.Length;
			string tmp_str = "";
			int i;
			for (i = 0; i < arraySize; i++) {
				short iA = short.Parse(A.Substring(i, 1));
				short iB = short.Parse(B.Substring(i, 1));
				int iResult = 0;
				switch (gate) {
					case "AND":
						// AND (x ∧ y is 1 only if both x and y are 1.)
						iResult = iA & iB;
						break;
					case "OR":
						// OR (x v y is 1 if x or y or both are 1; otherwise it is 0.)
						iResult = iA | iB;
						break;
					case "XOR":
						// XOR (x ⊕ y is 1 if x is different than y, and it is 0 when x is the same as y.)
						iResult = iA ^ iB;
						break;
					default:
						break;
				}
				tmp_str = tmp_str + iResult;
			}
			return tmp_str;
		}


		/// <summary>
		/// Builds a tagged text job from the form fields, with one value per line between open and
		/// close tags. job_raw and job_owner include the transfer section, job_order and job_owner
		/// include the order section, so job_owner carries both. A save_mode outside the three gets
		/// no wrapper tags but still gets job_mode and order_hash.
		/// </summary>
		private string tx_export(string save_mode, string target_io)
		{
			string the_job = "";
			if (save_mode == "job_raw") { the_job = the_job + "<azim_coin_job_raw>" + Environment.NewLine; }
			if (save_mode == "job_owner") { the_job = the_job + "<azim_coin_job_owner>" + Environment.NewLine; }
			if (save_mode == "job_order") { the_job = the_job + "<azim_coin_job_order>" + Environment.NewLine; }
			the_job = the_job + "<job_mode>" + Environment.NewLine;
			the_job = the_job + save_mode + Environment.NewLine;
			the_job = the_job + "</job_mode>" + Environment.NewLine;

			// Raw
			if (save_mode == "job_raw" | save_mode == "job_owner") {
				// The transfer section covers sender, recipient, miner, script, amount, UTC,
				// flash-back fields, signature and public key, in that order.
				the_job = the_job + "<user_id_from>" + Environment.NewLine;
				the_job = the_job + txt_wallet_from.Text + Environment.NewLine;
				the_job = the_job + "</user_id_from>" + Environment.NewLine;

				the_job = the_job + "<user_id_to>" + Environment.NewLine;
				the_job = the_job + txt_sign_wallet_to.Text + Environment.NewLine;
				the_job = the_job + "</user_id_to>" + Environment.NewLine;

				the_job = the_job + "<user_id_miner>" + Environment.NewLine;
				the_job = the_job + txt_sign_wallet_miner.Text + Environment.NewLine;
				the_job = the_job + "</user_id_miner>" + Environment.NewLine;

				// For the web target the script, signature and public key are URL-encoded. The
				// file target writes them as typed.
				if (target_io == "web") {
					the_job = the_job + "<dawn_script>" + Environment.NewLine;
					the_job = the_job + HttpUtility.UrlEncode(txt_script_md5.Text + txt_script_code.Text + txt_script_input.Text) + Environment.NewLine;
					the_job = the_job + "</dawn_script>" + Environment.NewLine;
				} else {
					the_job = the_job + "<dawn_script>" + Environment.NewLine;
					the_job = the_job + txt_script_md5.Text + txt_script_code.Text + txt_script_input.Text + Environment.NewLine;
					the_job = the_job + "</dawn_script>" + Environment.NewLine;
				}

				the_job = the_job + "<the_order_amount>" + Environment.NewLine;
				the_job = the_job + txt_sign_amount.Text + Environment.NewLine;
				the_job = the_job + "</the_order_amount>" + Environment.NewLine;

				the_job = the_job + "<the_order_utc>" + Environment.NewLine;
				the_job = the_job + Program.old_txt_utc + Environment.NewLine;
				the_job = the_job + "</the_order_utc>" + Environment.NewLine;

				the_job = the_job + "<flash_back_id>" + Environment.NewLine;
				the_job = the_job + txt_flash_back_id.Text + Environment.NewLine;
				the_job = the_job + "</flash_back_id>" + Environment.NewLine;

				the_job = the_job + "<flash_back_md5>" + Environment.NewLine;
				the_job = the_job + txt_flash_back_md5.Text + Environment.NewLine;
				the_job = the_job + "</flash_back_md5>" + Environment.NewLine;

				if (target_io == "web") {
					the_job = the_job + "<the_sign>" + Environment.NewLine;
					the_job = the_job + HttpUtility.UrlEncode(txt_sign.Text) + Environment.NewLine;
					the_job = the_job + "</the_sign>" + Environment.NewLine;
				} else {
					the_job = the_job + "<the_sign>" + Environment.NewLine;
					the_job = the_job + txt_sign.Text + Environment.NewLine;
					the_job = the_job + "</the_sign>" + Environment.NewLine;
				}

				if (target_io == "web") {
					the_job = the_job + "<the_public_key>" + Environment.NewLine;
					the_job = the_job + HttpUtility.UrlEncode(Program.form_pubkey____b58) + Environment.NewLine;
					the_job = the_job + "</the_public_key>" + Environment.NewLine;
				} else {
					the_job = the_job + "<the_public_key>" + Environment.NewLine;
					the_job = the_job + Program.form_pubkey____b58 + Environment.NewLine;
					the_job = the_job + "</the_public_key>" + Environment.NewLine;
				}


			}

			// Order
			if (save_mode == "job_order" | save_mode == "job_owner") {
				// The order section adds the ring, nonce and found value.
				the_job = the_job + "<user_id_ring>" + Environment.NewLine;
				the_job = the_job + txt_mine_ring_define.Text + Environment.NewLine;
				the_job = the_job + "</user_id_ring>" + Environment.NewLine;

				the_job = the_job + "<the_order_nonce>" + Environment.NewLine;
				the_job = the_job + txt_order_nonce.Text + Environment.NewLine;
				the_job = the_job + "</the_order_nonce>" + Environment.NewLine;

				the_job = the_job + "<the_order_found>" + Environment.NewLine;
				the_job = the_job + txt_order_found.Text + Environment.NewLine;
				the_job = the_job + "</the_order_found>" + Environment.NewLine;


			}

			// Show Hash
			string for_order_hash = "";
			// The order hash comes from the job-order box or from Program.old_txt_order_hash,
			// depending on the radio buttons. If neither is checked the tag is written empty.
			if (rb_job_order.Checked) { for_order_hash = txt_job_order.Text; }
			if (rb_job_owner.Checked) { for_order_hash = Program.old_txt_order_hash; }
			the_job = the_job + "<the_order_hash>" + Environment.NewLine;
			the_job = the_job + for_order_hash + Environment.NewLine;
			the_job = the_job + "</the_order_hash>" + Environment.NewLine;

			if (save_mode == "job_raw") { the_job = the_job + "</azim_coin_job_raw>" + Environment.NewLine; }
			if (save_mode == "job_owner") { the_job = the_job + "</azim_coin_job_owner>" + Environment.NewLine; }
			if (save_mode == "job_order") { the_job = the_job + "</azim_coin_job_order>" + Environment.NewLine; }
			return the_job;
		}


		/// <summary>
		/// Builds the poco block of the sender wallet and its public key, URL-encoding the key only
		/// for the web target.
		/// </summary>
		private string poco_export(string target_io)
		{
			string the_poco = "";
			the_poco = the_poco + "<azim_coin_poco>" + Environment.NewLine;

			the_poco = the_poco + "<user_id_from>" + Environment.NewLine;
			the_poco = the_poco + txt_wallet_from.Text + Environment.NewLine;
			the_poco = the_poco + "</user_id_from>" + Environment.NewLine;

			if (target_io == "web") {
				the_poco = the_poco + "<ring_public_key>" + Environment.NewLine;
				the_poco = the_poco + HttpUtility.UrlEncode(Program.form_pubkey____b58) + Environment.NewLine;
				the_poco = the_poco + "</ring_public_key>" + Environment.NewLine;
			} else {
				the_poco = the_poco + "<ring_public_key>" + Environment.NewLine;
				the_poco = the_poco + Program.form_pubkey____b58 + Environment.NewLine;
				the_poco = the_poco + "</ring_public_key>" + Environment.NewLine;
			}

			the_poco = the_poco + "</azim_coin_poco>" + Environment.NewLine;

			return the_poco;
		}




		/// <summary>
		/// Recomputes the total to be spent and colours it red when it exceeds the balance, green
		/// otherwise. For example, amount 5 with fees 0.01 and 0.02 gives 5.03. All four boxes must
		/// parse as invariant-culture numbers, or FormatException is thrown.
		/// </summary>
		private void check_balance()
		{
			double fee_chain;
			double fee_miner;
			double torch_balance;
			double in_amount;
			double in_amount_final;
			fee_chain = Convert.ToDouble(txt_fee.Text, CultureInfo.InvariantCulture.NumberFormat);
			fee_miner = Convert.ToDouble(txt_fee_system.Text, CultureInfo.InvariantCulture.NumberFormat);
			torch_balance = Convert.ToDouble(txt_torch_balance.Text, CultureInfo.InvariantCulture.NumberFormat);
			in_amount = Convert.ToDouble(txt_sign_amount.Text, CultureInfo.InvariantCulture.NumberFormat);
			in_amount_final = 0;
			// check fees..
			if (rb_script_release.Checked) {
				// withold ds..
				in_amount_final = in_amount;
			} else {
				// Release mode spends only the amount. Every other mode adds both fees.
				in_amount_final = in_amount + fee_chain + fee_miner;
			}
			lbl_sign_amount_final.Text = in_amount_final.ToString();
			if (in_amount_final > torch_balance) {
				// red alert..
				lbl_sign_amount_final.ForeColor = System.Drawing.Color.Red;
			} else {
				lbl_sign_amount_final.ForeColor = System.Drawing.Color.Green;
			}
		}


		/// <summary>
		/// Fills a fixed withhold script for the chosen NFT kind and sets its amount, then rechecks
		/// the balance. Ringer, miner and cheque cost 1000, 100 and 10 times the chain fee, and
		/// trust costs a flat 10. For example a fee of 0.001 makes a ringer cost 1.
		/// </summary>
		private void generate_nft_withhold_ds()
		{
			txt_script_input.Enabled = false;
			txt_script_code.Enabled = false;
			txt_script_input.Text = ";";
			txt_script_code.Text = ";";
			txt_sign_amount.Text = "0";

			// The ";" set just above is replaced here, so the input always ends as "run;". The
			// code stays ";" when no kind is checked.
			txt_script_input.Text = "run;";

			// BrancherV1..
			//-------------------------------------------------------
			if (rb_script_ringer.Checked) {
				txt_script_code.Text = "nft withhold $ringer;";
				txt_sign_amount.Text = (1000 * Convert.ToDouble(txt_fee.Text, CultureInfo.InvariantCulture.NumberFormat)).ToString(CultureInfo.InvariantCulture);
			} else if (rb_script_miner.Checked) {
				txt_script_code.Text = "nft withhold $miner;";
				txt_sign_amount.Text = (100 * Convert.ToDouble(txt_fee.Text, CultureInfo.InvariantCulture.NumberFormat)).ToString(CultureInfo.InvariantCulture);
			} else if (rb_script_cheque.Checked) {
				txt_script_code.Text = "nft withhold $cheque;";
				txt_sign_amount.Text = (10 * Convert.ToDouble(txt_fee.Text, CultureInfo.InvariantCulture.NumberFormat)).ToString(CultureInfo.InvariantCulture);
			} else if (rb_script_trust.Checked) {
				txt_script_code.Text = "nft withhold $trust;";
				// The trust amount does not depend on the fee box.
				txt_sign_amount.Text = (10).ToString();
			}
			
			// balance quallified?
			check_balance();
		}


		/// <summary>
		/// Builds a move script for the NFT chosen in the combo box, or resets to "run;" with
		/// amount 0 when nothing is chosen. It then rechecks the balance.
		/// </summary>
		private void generate_nft_xmove_ds()
		{
			txt_script_input.Enabled = false;
			txt_script_code.Enabled = false;
			txt_script_input.Text = ";";
			txt_script_code.Text = ";";
			txt_sign_amount.Text = "0";
			string tmp_nfts = cb_script_nfts.Text;
			// The early return skips the balance check.
			if (tmp_nfts == "no_record" | tmp_nfts == "") {
				txt_script_input.Text = "run;";
				txt_sign_amount.Text = "0";
				return;
			}

			string[] x_split_xxx = new string[] { " " };
			// The combo text is split on spaces: the first token becomes the tx id in the input,
			// and the third becomes the amount. Fewer than three tokens throw here.
			string[] nfts_arr = tmp_nfts.Split(x_split_xxx, StringSplitOptions.None);
			txt_script_input.Text = "run tx_id~" + nfts_arr[0] + ";";
			txt_sign_amount.Text = nfts_arr[2];

			// BrancherV1..
			if (rb_script_release.Checked) {
				// The script code is the radio button's own label text.
				txt_script_code.Text = rb_script_release.Text;
			} else if (rb_script_transfer.Checked) {
				txt_script_code.Text = rb_script_transfer.Text;
			} else {
				// Default..
				txt_script_input.Text = "run;";
				txt_sign_amount.Text = "0";
			}

			// balance quallified?
			check_balance();
		}


		/// <summary>
		/// gets the md5 of a file
		/// </summary>
		public string checkMD5(string filename)
		{
			using (var md5 = MD5.Create()) {
				using (var stream = File.OpenRead(filename)) {
					// BitConverter gives "AB-CD-..." style text, so dashes are removed and letters
					// lowercased, giving 32 hex characters.
					return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
				}
			}
		}

		/// <summary>
		/// gets the checksum (SHA256) of a file
		/// </summary>
		public string checkSHA256(string filename)
		{
			using (var sha256 = SHA256.Create()) {
				using (var stream = File.OpenRead(filename)) {
					// Same formatting as checkMD5, giving 64 lowercase hex characters.
					return BitConverter.ToString(sha256.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
				}
			}
		}

		/// <summary>
		/// Computes MDS256, the SHA-256 of the MD5 text, a tilde and the SHA-256 text of the same
		/// input. is_file decides whether message is a path to read or the text itself.
		/// need_monitor also writes all three digests to the monitor and the sign log.
		/// </summary>
		public string hash_mds256(string message, bool is_file, bool need_monitor)
		{
			string message_md5 = "";
			string message_sha = "";
			string message_mds_256 = "";
			if (is_file) {
				string light_file = message;
				message_md5 = checkMD5(light_file);
				message_sha = checkSHA256(light_file);
			} else {
				message_md5 = HASH_CLASS.HASH_MD5(message);
				message_sha = HASH_CLASS.HASH_SHA256(message);
			}
			// Both sign and verify compare against this combined digest, so both sides must hash
			// the same input in the same mode.
			message_mds_256 = HASH_CLASS.HASH_SHA256(message_md5 + "~" + message_sha);
			if (need_monitor) {
				txt_monitor.AppendText(System.Environment.NewLine + "message checksum (MD5): " + System.Environment.NewLine + message_md5 + System.Environment.NewLine);
				txt_monitor.AppendText(System.Environment.NewLine + "message checksum (SHA256): " + System.Environment.NewLine + message_sha + System.Environment.NewLine);
				txt_monitor.AppendText(System.Environment.NewLine + "message checksum (MDS256): " + System.Environment.NewLine + message_mds_256 + System.Environment.NewLine);
				txt_log myLog = new txt_log();
				myLog.log_it("message checksum (MD5): " + message_md5, Program.my_sign_session);
				myLog.log_it("message checksum (SHA256): " + message_sha, Program.my_sign_session);
				myLog.log_it("message checksum (MDS256): " + message_mds_256 + Environment.NewLine, Program.my_sign_session);
			}
			return message_mds_256;
		}

		/// <summary>
		/// Checks the wallet address shape and checksum: at least 40 characters, an azm prefix, a
		/// class letter A, B or C at index 3, and characters 4 to 14 equal to the first 11 of the
		/// MD5 of the tail from index 15. For example a 50-character address hashes its last 35
		/// characters.
		/// </summary>
		private bool wallet_qc(string wallet_address)
		{
			// Each failed rule returns false at once, so later Substring calls only see addresses
			// of at least 40 characters.
			bool wallet_qc_ok = true;
			// length: at least 40 chars
			if (wallet_address.Length < 40) {
				wallet_qc_ok = false;
				return wallet_qc_ok;
			}
			// azm prefix
			if (wallet_qc_ok) {
				if (wallet_address.Substring(0, 3) != "azm") {
					wallet_qc_ok = false;
					return wallet_qc_ok;
				}
			}
			// A or B or C
			if (wallet_qc_ok) {
				string wallet_class = wallet_address.Substring(3, 1);
				if (wallet_class != "A" & wallet_class != "B" & wallet_class != "C") {
					wallet_qc_ok = false;
					return wallet_qc_ok;
				}
			}
			// cross_check..
			if (wallet_qc_ok) {
				string wallet_qc_02_afterhash = wallet_address.Substring(4, 11);
				if (HASH_CLASS.HASH_MD5(wallet_address.Substring(15, wallet_address.Length - 15)).Substring(0, 11) != wallet_qc_02_afterhash) {
					wallet_qc_ok = false;
					return wallet_qc_ok;
				}
			}

			return wallet_qc_ok;
		}

		/// <summary>
		/// True only when SHA-256 of the public key text, prefixed with "0" and passed to
		/// Encode_in_hex, equals the address tail from index 15. The address must therefore be at
		/// least 15 characters, which wallet_qc ensures earlier in browse.
		/// </summary>
		private bool wallet_pubkey_qc(string wallet_address, string wallet_pubkey)
		{
			base58_class my_base58 = new base58_class();
			bool wallet_qc_ok = false;
			string gq_pub = HASH_CLASS.HASH_SHA256(wallet_pubkey);
			gq_pub = "0" + gq_pub;
			string gq_pub_b58 = my_base58.Encode_in_hex(gq_pub);
			string gq_wallet_chunk = wallet_address.Substring(15, wallet_address.Length - 15);
			if (gq_pub_b58 == gq_wallet_chunk) { wallet_qc_ok = true; }
			return wallet_qc_ok;
		}


		/// <summary>
		/// Self-tests a key pair by signing "Hello World.." with the private key and verifying with
		/// the decompressed public key. The result is true only when the pair matches on secp256k1
		/// or nistp256. Any other curve name returns false, and any exception during decoding or
		/// signing also returns false.
		/// </summary>
		public bool keys_qc(string curvename, string encoded_mode, string the_prvkey, string public_keys_compressed)
		{
			base58_class my_base58 = new base58_class();
			try {
				// encoding mode check
				string the_prvkey_b58 = "";
				string public_keys_decompressed_b58 = "";
				// In b58 mode the keys are used as given. In hex mode the private key is prefixed
				// with "0" before encoding, the same rule wallet_pubkey_qc applies to its hash.
				if (encoded_mode == "b58") {
					the_prvkey_b58 = the_prvkey;
					public_keys_decompressed_b58 = ECC_decompress.decompress_b58_in_b58_out_secp256k1(public_keys_compressed, curvename);
				}
				if (encoded_mode == "hex") {
					string the_prvkey_hex = "";
					the_prvkey_hex = "0" + the_prvkey;
					the_prvkey_b58 = my_base58.Encode_in_hex(the_prvkey_hex);

					public_keys_decompressed_b58 = ECC_decompress.decompress_hex_in_b58_out_secp256k1(public_keys_compressed, curvename);
				}
				// qc monitor
				ui_monitor(2, "curvename: " + curvename);
				ui_monitor(1, "encoded_mode: " + encoded_mode);

				// default hode prvkey..
				if (chk_keys_hide_process.Checked) {
					// With the hide option checked only a mask is shown, so the private key does
					// not appear in the monitor.
					ui_monitor(1, "the_prvkey_b58: ********");
				} else {
					ui_monitor(1, "the_prvkey_b58: " + the_prvkey_b58);
				}
				ui_monitor(1, "public_keys_decompressed_b58: " + public_keys_decompressed_b58);

				//test sign of a sample data..
				string message_sign_sample = "Hello World..";
				string signature_sign_sample = "-";
				bool sig_qc_bool = false;

				if (curvename == "secp256k1") {
					signature_sign_sample = ECC_CLASS.sign_data_b58param_b64ret(message_sign_sample, the_prvkey_b58, public_keys_decompressed_b58, curvename);
					sig_qc_bool = ECC_CLASS.sign_data_b58param_b64ret_check(message_sign_sample, signature_sign_sample, public_keys_decompressed_b58, curvename);
				}

				if (curvename == "nistp256") {
					signature_sign_sample = ECC_CLASS.sign_data_b58param_b64ret(message_sign_sample, the_prvkey_b58, public_keys_decompressed_b58, curvename);
					sig_qc_bool = ECC_CLASS.sign_data_b58param_b64ret_check(message_sign_sample, signature_sign_sample, public_keys_decompressed_b58, curvename);
				}

				ui_monitor(2, "the_sign: " + signature_sign_sample);
				ui_monitor(1, "the_sign_qc: " + sig_qc_bool);
				return sig_qc_bool;
			} catch {
				// failed..
				return false;
			}
		}

		// ----------------- start..code-area -----------------------------------
		// _ miner _
		// _ solo mining _
		// ----------------------
		private void ignite_miners()
		{
			// Works out a block size from the length of the difficulty string and starts the miner
			// threads. Each thread gets its own nonce slot and its index as start argument. The
			// timer and stop button are enabled for monitoring.
			Program.form_mining_job_block = 1000000;
			int len_of_diff = Program.form_mining_job_diff.Length;
			int cores_num = 2;
			if (len_of_diff > 6) {
				for (int the_line = 5; the_line <= len_of_diff; the_line++) {
					if (the_line % 2 == 0) {
						Program.form_mining_job_block = Program.form_mining_job_block * 10;
					} else { cores_num += 2; }
					if (Program.form_mining_job_block > 10000000000) {
						// exit..
						Program.form_mining_job_block = 10000000000;
					}
				}
			}

			if (cores_num > 8) {
				cores_num = 8;
			}
			// The thread count used below is 8 whatever the loop computed.
			cores_num = 8;

			// - reset progress..
			Program.form_mining_job_progress = -1;

			// solo way..
			// ----------
			miner_engine_cpu my_solo = new miner_engine_cpu();
			// The nonce array and the threads array have the same length, which abort_miners
			// relies on when it reports each thread's nonce.
			Program.form_mining_job_nonce = new decimal[cores_num];
			threads = new Thread[cores_num];
			for (int i = 0; i < Program.form_mining_job_nonce.Length; i++) {
				threads[i] = new Thread(my_solo.local_miner_engine);
				threads[i].Start(i);
			}

			timer_form.Enabled = true;
			btn_form_mining_stop.Enabled = true;
			txt_form_mining_nonce.Text = "";
		}

		private void btn_form_mining_stop_Click(object sender, EventArgs e)
		{
			abort_miners();
		}

		/// <summary>
		/// Aborts every miner thread, prints each one's last nonce, and disables the stop button
		/// and timer. It needs ignite_miners to have created the threads array first.
		/// </summary>
		private void abort_miners()
		{
			ui_monitor(1, "miner engine turned-off..");
			txt_monitor_miners.Text = "";
			// abort threads
			for (int i = 0; i < threads.Length; i++) {
				threads[i].Abort();
				ui_monitor_miners("abort[" + i.ToString() + "]: " + Program.form_mining_job_nonce[i].ToString());
			}
			btn_form_mining_stop.Enabled = false;
			timer_form.Enabled = false;
		}
	}
}
