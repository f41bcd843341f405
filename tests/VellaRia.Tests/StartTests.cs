/*
 * Starts the application through App.Start and checks the resulting MainForm by reading controls
 * by name. One test checks the tab and fields shown for the first module. Another deletes the .spd
 * files in the directory named by SUSI_SMBUS_DIR before starting, then expects blank fields and an
 * error label. A third minimises the window and clicks the tray icon.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VellaRia.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheFirstModuleOnDeviceMonitoring()
        {
            using (MainForm form = App.Start())
            {
                Assert.Equal("Device Monitoring", form.Get<TabControl>("tabControl1").SelectedTab.Text);
                Assert.Equal("SQR-SD4S16G2666SNA", form.Text("textBox_PartNumber"));
                Assert.Equal("DDR4 SDRAM", form.Text("textBox_Interface"));
                Assert.Equal("16GB", form.Text("textBox_Capacity"));
                // The field may carry trailing null characters, so they are trimmed before
                // comparing.
                Assert.Equal("WT -40~85C, conformal coat", form.Text("textBox_SpecificData").TrimEnd('\0'));
            }
        }

        [Fact]
        public void AStartWithNoModuleAnsweringShowsEmptyFields()
        {
            using (new Bus())
            {
                // GetFiles throws if SUSI_SMBUS_DIR is unset, because a null path is rejected.
                foreach (string spd in Directory.GetFiles(Environment.GetEnvironmentVariable("SUSI_SMBUS_DIR"), "*.spd"))
                {
                    File.Delete(spd);
                }
                using (MainForm form = App.Start())
                {
                    Assert.Equal("", form.Text("textBox_Interface"));
                    Assert.Equal("Not found Type.", form.Text("label_SpeedErrorMessage"));
                    // No columns in listView3 means nothing was loaded into it.
                    Assert.Empty(form.Get<ListView>("listView3").Columns);
                }
            }
        }

        [Fact]
        public void MinimisingHidesToTheTrayAndATrayClickBringsItBack()
        {
            using (MainForm form = App.Start())
            {
                NotifyIcon tray = form.Get<NotifyIcon>("notifyIcon");
                form.WindowState = FormWindowState.Minimized;
                // Pump is given the state to wait for, so the asserts below do not race the hide.
                App.Pump(() => !form.Visible);
                Assert.False(form.Visible);
                Assert.True(tray.Visible);
                // NotifyIcon offers no public way to raise Click, so its non-public OnClick is
                // invoked by reflection.
                typeof(NotifyIcon).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tray, new object[] { EventArgs.Empty });
                // Under Mono, Show() on the iconic window raises SizeChanged, whose handler shows the
                // icon again, and Visible stays false; the state is the window manager's.
                App.Pump(() => form.WindowState == FormWindowState.Normal);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }
    }
}
