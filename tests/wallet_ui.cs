using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using net_prirerel_azim_wallet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wallet_tests
{
    // Drives a real Form1, shown under Xvfb, the way a user does: tabs, clicks, message boxes.
    static class wallet_ui
    {
        // The hub stand-in the test command starts; the tests' config points azim_test at it.
        public static string hub_url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("HUB_PORT") ?? "8821") + "/hub_api/actions.asp";

        // The test command starts a second hub that asks for a newer wallet version.
        public static string hub_next_url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("HUB_NEXT_PORT") ?? "8822") + "/hub_api/actions.asp";
        public static string default_projects = Program.my_projects;
        public static string test_projects = "azim_coin*azim_coin*http://127.0.0.1:1/hub_api/actions.asp*azim_test*azim_coin*" + hub_url + "*azim_fork*fork_coin*" + hub_url + "*azim_next*azim_coin*" + hub_next_url;

        public static string new_app_path()
        {
            string app_path = Path.Combine(Path.GetTempPath(), "wallet_tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(app_path);
            File.WriteAllText(Path.Combine(app_path, "config_project.txt"), test_projects);
            Program.my_app_path = app_path;
            return app_path;
        }

        public static Form1 open_form()
        {
            return open_form(new_app_path());
        }

        public static Form1 open_form(string app_path)
        {
            // A form that a failed test left open goes first.
            foreach (Form open_form in Application.OpenForms.Cast<Form>().ToList()) { open_form.Close(); }
            Program.my_app_path = app_path;
            Program.my_projects = File.ReadAllText(Path.Combine(Program.my_app_path, "config_project.txt"));
            Program.is_key_loaded = false;
            Program.is_wallet_loaded = false;
            Form1 the_form = new Form1();
            the_form.Show();
            Application.DoEvents();
            return the_form;
        }

        public static T ctl<T>(Form the_form, string the_name) where T : Control
        {
            return (T)the_form.Controls.Find(the_name, true)[0];
        }

        public static string text(Form the_form, string the_name)
        {
            return ctl<TextBox>(the_form, the_name).Text;
        }

        public static string monitor(Form the_form)
        {
            return text(the_form, "txt_monitor");
        }

        // Selects the tab page that holds the control, as a user would, then clicks it.
        public static void click(Form the_form, string the_name)
        {
            Button the_button = ctl<Button>(the_form, the_name);
            show_page_of(the_form, the_button);
            Assert.True(the_button.Enabled, the_name + " is disabled");
            the_button.PerformClick();
            Application.DoEvents();
        }

        public static void show_page_of(Form the_form, Control the_control)
        {
            Control the_parent = the_control.Parent;
            while (the_parent != null && !(the_parent is TabPage)) { the_parent = the_parent.Parent; }
            if (the_parent != null) { ctl<TabControl>(the_form, "tabControl1").SelectedTab = (TabPage)the_parent; }
            Application.DoEvents();
        }

        // Answers the next message box with the button whose text holds button_text, and
        // returns what the box said through the_text.
        public static Func<string> answer_box(string button_text)
        {
            return answer_box(button_text, null);
        }

        // A file dialog gets the file name typed in before its button is clicked.
        public static Func<string> answer_box(string button_text, string file_name)
        {
            string box_text = null;
            Timer the_timer = new Timer();
            the_timer.Interval = 100;
            the_timer.Tick += (sender, e) =>
            {
                foreach (Form open_form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open_form is Form1) { continue; }
                    // Mono's message box keeps its text in a field of its own, not in a label.
                    box_text = open_form.Text;
                    foreach (FieldInfo the_field in open_form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    {
                        if (the_field.FieldType == typeof(string)) { box_text += " " + the_field.GetValue(open_form); }
                    }
                    foreach (Control the_control in all_controls(open_form))
                    {
                        if (file_name != null && the_control is ComboBox && the_control.Enabled) { the_control.Text = file_name; }
                    }
                    foreach (Control the_control in all_controls(open_form))
                    {
                        if (the_control is Button && the_control.Text.Replace("&", "").Contains(button_text))
                        {
                            the_timer.Stop();
                            ((Button)the_control).PerformClick();
                            return;
                        }
                    }
                }
            };
            the_timer.Start();
            return () => { the_timer.Stop(); return box_text; };
        }

        static Control[] all_controls(Control the_parent)
        {
            return the_parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all_controls(c))).ToArray();
        }

        // Keys tab: generate with the curve's radio button, validate, continue to the wallet tab.
        public static void make_keys(Form1 the_form, string curve_button)
        {
            click(the_form, "btn_wallet_need");
            ctl<RadioButton>(the_form, curve_button).Checked = true;
            click(the_form, "btn_keys_generate");
            click(the_form, "btn_keys_validate");
            click(the_form, "btn_keys_continue");
        }

        public static void enter_wallet(Form1 the_form, string wallet_id, string wallet_secret)
        {
            ctl<TextBox>(the_form, "txt_wallet_id").Text = wallet_id;
            ctl<TextBox>(the_form, "txt_wallet_secret").Text = wallet_secret;
        }

        public static void load_wallet(Form1 the_form, string wallet_id, string wallet_secret, string the_project)
        {
            enter_wallet(the_form, wallet_id, wallet_secret);
            click(the_form, "btn_wallet_keys_load");
            ctl<ComboBox>(the_form, "cb_wallet_projects").SelectedItem = the_project;
            click(the_form, "btn_wallet_load");
        }

        // A fresh wallet on the curve, saved as "alice" and loaded on the project.
        public static Form1 new_wallet(string curve_button, string the_project)
        {
            Form1 the_form = open_form();
            make_keys(the_form, curve_button);
            enter_wallet(the_form, "alice", "s3cret");
            click(the_form, "btn_wallet_keys_save");
            load_wallet(the_form, "alice", "s3cret", the_project);
            return the_form;
        }

        public static string address(Form1 the_form)
        {
            return ctl<TextBox>(the_form, "txt_wallet_from").Text;
        }

        // Resident: OK to the box, then the miners run until the job is posted.
        public static void make_resident(Form1 the_form)
        {
            Func<string> the_box = answer_box("OK");
            click(the_form, "btn_wallet_resident");
            Assert.Contains("Live off the chain", the_box());
            Assert.True(wait_for(() => monitor(the_form).Contains("Server response: resident^"), 900), monitor(the_form));
        }

        static string resident_path;
        public static string resident_address;
        public static string resident_monitor;

        // One resident wallet on the test hub for the whole run, in a folder of its own.
        public static Form1 open_resident_wallet()
        {
            if (resident_path == null)
            {
                Form1 the_form = new_wallet("rb_sign_b", "azim_test");
                make_resident(the_form);
                resident_address = address(the_form);
                resident_monitor = monitor(the_form);
                the_form.Close();
                resident_path = Program.my_app_path;
            }
            Form1 resident_form = open_form(resident_path);
            click(resident_form, "btn_wallet_have");
            load_wallet(resident_form, "alice", "s3cret", "azim_test");
            return resident_form;
        }

        // From the loaded wallet through torch browse and the own-job path to the sign tab.
        public static void to_sign_tab(Form1 the_form)
        {
            ctl<TabControl>(the_form, "tabControl1").SelectedTab = ctl<TabPage>(the_form, "torch");
            click(the_form, "btn_torch_browse");
            ctl<RadioButton>(the_form, "rb_job_owner").Checked = true;
            click(the_form, "btn_torch_continue");
            click(the_form, "btn_script_continue");
        }

        // Sign tab: a rented miner, the wallet itself as receiver, the amount; then Sign.
        public static void sign_rented(Form1 the_form, string the_amount)
        {
            ctl<RadioButton>(the_form, "rb_sign_miner_rent").Checked = true;
            click(the_form, "btn_sign_me");
            ctl<TextBox>(the_form, "txt_sign_amount").Text = the_amount;
            click(the_form, "btn_sign");
        }

        public static object call(Form1 the_form, string method_name, params object[] the_args)
        {
            MethodInfo the_method = typeof(Form1).GetMethod(method_name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            return the_method.Invoke(the_form, the_args);
        }

        // Pumps the form's messages until the condition holds or the seconds run out.
        public static bool wait_for(Func<bool> the_condition, int the_seconds)
        {
            DateTime the_end = DateTime.Now.AddSeconds(the_seconds);
            while (!the_condition() && DateTime.Now < the_end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return the_condition();
        }
    }
}
