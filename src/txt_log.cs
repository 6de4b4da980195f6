using System.IO;

namespace net_prirerel_azim_wallet
{
    class txt_log
    {
        // Appends the text as it is; callers add their own line breaks.
        public void log_it(string the_text, string file_name)
        {
            File.AppendAllText(Program.my_app_path + "\\" + file_name, the_text);
        }

        // Replaces the whole file with the text.
        public void log_it_over(string the_text, string file_name)
        {
            File.WriteAllText(Program.my_app_path + "\\" + file_name, the_text);
        }
    }
}
