using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AIAOConfig.Tests
{
    /// <summary>
    /// The module stand-in (stubs/device.py) on a pseudo-terminal of its own.
    /// </summary>
    public class Module : IDisposable
    {
        private static int count;
        public readonly string Port = "/tmp/ttyAIAOTest" + Process.GetCurrentProcess().Id + "_" + count++;
        private readonly Process process;

        public Module(string args = "")
        {
            string device = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/device.py");
            process = Process.Start(new ProcessStartInfo("python3", device + " " + Port + " " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            ReadLine();
        }

        /// <summary>The next line the stand-in prints.</summary>
        public string ReadLine()
        {
            return process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
            File.Delete(Port + ".bin");
        }
    }

    /// <summary>
    /// Drives a shown form as a user would and answers the dialogs that it opens.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Clicks a button of form and returns the texts of the message boxes shown meanwhile,
        /// each closed when seen; any other dialog that comes up goes to answer.
        /// </summary>
        public static List<string> Click(Form form, string button, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(f, "msgbox_text"));
                        f.Close();
                    }
                    else if (answer != null)
                    {
                        answer(f);
                    }
                }
            };
            timer.Start();
            Find<Button>(form, button).PerformClick();
            timer.Dispose();
            return messages;
        }
    }
}
