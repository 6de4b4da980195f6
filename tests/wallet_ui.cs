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

        public static string new_app_path()
        {
            string app_path = Path.Combine(Path.GetTempPath(), "wallet_tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(app_path);
            File.WriteAllText(Path.Combine(app_path, "config_project.txt"), "azim_coin*azim_coin*http://127.0.0.1:1/hub_api/actions.asp*azim_test*azim_coin*" + hub_url);
            Program.my_app_path = app_path;
            return app_path;
        }

        public static Form1 open_form()
        {
            new_app_path();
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

        public static string monitor(Form the_form)
        {
            return ctl<TextBox>(the_form, "txt_monitor").Text;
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
            string box_text = null;
            Timer the_timer = new Timer();
            the_timer.Interval = 100;
            the_timer.Tick += (sender, e) =>
            {
                foreach (Form open_form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open_form is Form1) { continue; }
                    box_text = string.Join(" ", all_controls(open_form).Select(c => c.Text)) + " " + open_form.Text;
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
