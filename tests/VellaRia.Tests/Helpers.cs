using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The bus stand-in, the INI file and the forms are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VellaRia.Tests
{
    /// <summary>
    /// A copy of the sample bus and WMI data in a folder of its own, which the next start of
    /// MainForm reads.
    /// </summary>
    internal sealed class Bus : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Bus()
        {
            Directory.CreateDirectory(folder);
            foreach (string file in new[] { "smbus", "wmi" }.SelectMany(sample => Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sample))))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            Environment.SetEnvironmentVariable("SUSI_SMBUS_DIR", folder);
            Environment.SetEnvironmentVariable("WMI_DIR", folder);
        }

        public void Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(folder, name), text);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SUSI_SMBUS_DIR", null);
            Environment.SetEnvironmentVariable("WMI_DIR", null);
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Closes every other form that opens (the message boxes) and keeps their captions.
    /// </summary>
    internal sealed class BoxCloser : IDisposable
    {
        public readonly List<string> Captions = new List<string>();

        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };

        public BoxCloser()
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    internal static class App
    {
        public static string Ini => Path.Combine(Application.StartupPath, "Alert Temperture.ini");

        public static MainForm Start()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the message loop until done holds, or two seconds have gone.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 40 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public static T Get<T>(this MainForm form, string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(this MainForm form, string field)
        {
            return form.Get<Control>(field).Text;
        }

        /// <summary>
        /// Opens the tab that holds the socket button and clicks it, as a user would.
        /// </summary>
        public static void ClickSocket(this MainForm form, string radioButton)
        {
            RadioButton button = form.Get<RadioButton>(radioButton);
            form.Get<TabControl>("tabControl1").SelectedTab = (TabPage)button.Parent.Parent;
            Application.DoEvents();
            button.PerformClick();
        }

        public static void Call(this MainForm form, string method)
        {
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
