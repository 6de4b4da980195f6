/*
 * Sets up process-wide static state that is shared by the forms and the CPU miner workers, then
 * starts the UI. At startup it loads the project configuration line from config_project.txt in the
 * current directory. When that file is absent, it writes the built-in default there through
 * txt_log.log_it_over and uses the default.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace net_prirerel_azim_wallet
{
    static class Program
    {
        /// <summary>
        /// This is the working directory at launch, not necessarily the executable's folder, so
        /// config_project.txt is resolved relative to wherever the app was started.
        /// </summary>
        public static string    my_app_path               = Directory.GetCurrentDirectory();
        public static string    my_app_name               = "Azim Wallet";
        public static string    my_app_version            = "4.02";

        public static string    my_sign_session           = "";

        /// <summary>
        /// The default project list, as one line of asterisk-separated fields. Main replaces it
        /// with the contents of config_project.txt when that file exists.
        /// </summary>
        public static string    my_projects               = "azim_coin*azim_coin*http://coin.prirerel.net/hub_api/actions.asp*azim_test*azim_coin*http://localhost:821/hub_api/actions.asp";
        public static string    my_project_name           = "";
        public static string    my_project_stem           = "";
        public static string    my_project_url            = "";

        public static bool      is_key_loaded             = false;
        public static bool      is_wallet_loaded          = false;

        public static bool      is_version_matched        = true;

        public static string    keys_prvkey_d             = "";
        public static string    keys_pubkey_qx            = "";
        public static string    keys_pubkey_qy            = "";

        public static string    form_wallet_secret        = "";
        public static string    form_algorithm__id        = "";
        public static string    form_anonymous__id        = "";
        public static string    form_pubkey____b58        = "";
        public static string    form_prvkey____aes        = "";

        public static string    old_txt_utc               = "";
        public static string    old_txt_order_hash        = "";

        public static string    form_mining_job_iv        = ""; // Initialization String
        public static string    form_mining_job_diff      = ""; // Difficulty
        /// <summary>
        /// Worker i of n starts at block*i/n rounded, increments the nonce before hashing, and
        /// stops at block*(i+1)/n. It then shifts both bounds by block. For example, with block
        /// 1000 and 4 workers, worker 1 first hashes nonces 251 to 500.
        /// </summary>
        public static decimal   form_mining_job_block     = 1; // Block Size
        /// <summary>
        /// Holds one slot per worker, and its Length sets the worker count. It must be allocated
        /// before any worker starts. It is also the lock object for recording a find.
        /// </summary>
        public static decimal[] form_mining_job_nonce;
        /// <summary>
        /// A value of -1 means nothing is found yet. Otherwise it holds the finding worker's id,
        /// and every worker returns once it is above -1.
        /// </summary>
        public static int       form_mining_job_progress  = -1;
        public static string    form_mining_job_found     = "";

        public static string    old_txt_trust_pubkey      = "";
        public static Color     old_txt_backcolor         = Color.RoyalBlue;
        public static Color     old_txt_forecolor         = Color.RoyalBlue;

        [STAThread]
        static void Main()
        {
            // Load projects config ...

            string project_config_line = "";

            if (!File.Exists(Program.my_app_path + "\\" + "config_project.txt"))
            {
                project_config_line = Program.my_projects;
                txt_log e3 = new txt_log();
                e3.log_it_over(project_config_line, "config_project.txt");
            }
            else
            {
                // Removing both CRLF and LF joins a multi-line file into a single line.
                project_config_line = File.ReadAllText(Program.my_app_path + "\\" + "config_project.txt").Replace("\r\n", "").Replace("\n", "");
                Program.my_projects = project_config_line;
            }

            // Run Block:

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
