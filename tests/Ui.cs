using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace hoi4_deleteandloadcode.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: controls are set by name, handlers are called as a click
    /// would, and every box that opens is answered and its caption noted.
    /// </summary>
    static class Ui
    {
        public static readonly string Files = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "files");

        public static Form1 Open()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Find<T>(this Form1 form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Fills the three folder labels as picking the mod folder does.</summary>
        public static void Pick(this Form1 form, string mod)
        {
            form.Find<Label>("lblFolder1").Text = mod;
            form.Find<Label>("lblStateFolder").Text = mod + "\\history\\states";
            form.Find<Label>("lblCountryFolder").Text = mod + "\\history\\countries";
        }

        /// <summary>
        /// Calls the handler, answers each box with <paramref name="answer"/>, then pumps the
        /// message loop until <paramref name="done"/> holds (at most 20 s). Returns the captions.
        /// </summary>
        public static List<string> Press(this Form1 form, string handler, DialogResult answer = DialogResult.OK, Func<bool> done = null)
        {
            List<string> captions = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && !(f is InfoForm));
                    if (box != null)
                    {
                        captions.Add(box.Text);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Stopwatch watch = Stopwatch.StartNew();
                while (done != null && !done() && watch.Elapsed.TotalSeconds < 20)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            return captions;
        }

        /// <summary>A new mod folder with the given sub folders, under the temp folder.</summary>
        public static string Mod(params string[] folders)
        {
            string mod = Path.Combine(Path.GetTempPath(), "mod" + Guid.NewGuid().ToString("N"));
            foreach (string folder in folders)
            {
                Directory.CreateDirectory(Path.Combine(mod, folder));
            }
            return mod;
        }

        /// <summary>A state file as the game writes it, named "id-State_id.txt".</summary>
        public static void State(string mod, int id, string provinces, string manpower = "\tmanpower=1000")
        {
            File.WriteAllText(Path.Combine(mod, "history", "states", id + "-State_" + id + ".txt"),
                "state={\n\tid=" + id + "\n\tname=\"STATE_" + id + "\"\n" + manpower + "\n\tstate_category = town\n\n\tprovinces={\n\t\t" + provinces + " \n\t}\n}\n");
        }
    }
}
