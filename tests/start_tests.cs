/*
 * Runs Program.Main the way the user starts it, once with config_project.txt missing and once with
 * a hand-written one, and reads the project names that both combo boxes show.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using net_prirerel_azim_wallet;
using Xunit;
using static wallet_tests.wallet_ui;

namespace wallet_tests
{
    public class start_tests
    {
        // Runs Program.Main as the user starts it and reads both project lists from the window.
        static string[][] run_main()
        {
            string[][] the_lists = null;
            // The timer ticks on the message loop that Main runs. Once Form1 is open it stops,
            // reads both lists and closes the form, which lets the reflected Main call return.
            Timer the_timer = new Timer();
            the_timer.Interval = 200;
            the_timer.Tick += (sender, e) =>
            {
                Form1 the_form = Application.OpenForms.OfType<Form1>().LastOrDefault();
                if (the_form == null) { return; }
                the_timer.Stop();
                the_lists = new[] { "cb_wallet_projects", "cb_poco_projects" }.Select(n => ctl<ComboBox>(the_form, n).Items.Cast<string>().ToArray()).ToArray();
                the_form.Close();
            };
            the_timer.Start();
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            return the_lists;
        }

        [Fact]
        public void start_writes_the_default_config_when_missing_and_reads_it_when_present()
        {
            string app_path = new_app_path();
            string config_file = Path.Combine(app_path, "config_project.txt");
            File.Delete(config_file);
            // Resets my_projects to the value captured before any test changed it, since a missing
            // config is written from it.
            Program.my_projects = default_projects;

            string[][] the_lists = run_main();
            Assert.Equal(default_projects, File.ReadAllText(config_file));
            Assert.Equal(new[] { "azim_coin", "azim_test" }, the_lists[0]);
            Assert.Equal(the_lists[0], the_lists[1]);

            // The line break before *two is dropped on reading: the stored list joins one, two and
            // three with plain asterisks.
            File.WriteAllText(config_file, "one*stem_1*http://127.0.0.1:1/a\r\n*two*stem_2*http://127.0.0.1:1/b*three*stem_3*" + hub_url);
            the_lists = run_main();
            Assert.Equal(new[] { "one", "two", "three" }, the_lists[0]);
            Assert.Equal(the_lists[0], the_lists[1]);
            Assert.Equal("one*stem_1*http://127.0.0.1:1/a*two*stem_2*http://127.0.0.1:1/b*three*stem_3*" + hub_url, Program.my_projects);
        }
    }
}
