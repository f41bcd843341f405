using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VellaRia.Tests
{
    public class AlertTests : IDisposable
    {
        public AlertTests()
        {
            File.Delete(App.Ini);
        }

        public void Dispose()
        {
            File.Delete(App.Ini);
        }

        [Fact]
        public void ATypedLimitIsKeptInTheIniAndMovesTheGauge()
        {
            using (MainForm form = App.Start())
            {
                form.Get<TextBox>("textBox_temp").Text = "45";
                Assert.Equal(new[] { "[Alert Temperture Setting]", "Temperture=45" }, File.ReadAllLines(App.Ini));
                Assert.Equal(45.0, form.SetTemperature());
                AGauge gauge = form.Get<AGauge>("aGauge1");
                Assert.Equal(45f, gauge.GaugeRanges[1].EndValue);
                Assert.Equal(45f, gauge.GaugeRanges[2].StartValue);
            }
        }

        [Fact]
        public void ALimitOutOfRangeOrNotANumberIsRefusedWithAWarning()
        {
            using (MainForm form = App.Start())
            using (BoxCloser boxes = new BoxCloser())
            {
                string before = File.ReadAllText(App.Ini);
                form.Get<TextBox>("textBox_temp").Text = "86";
                form.Get<TextBox>("textBox_temp").Text = "abc";
                Assert.Equal(before, File.ReadAllText(App.Ini));
                Assert.Equal(new[] { "Warning", "Warning" }, boxes.Captions);
            }
        }

        [Fact]
        public void AnSQRModuleAtTheLimitIsShownAgainWhenMinimisedAndWarnedOfOtherwise()
        {
            using (Bus bus = new Bus())
            using (MainForm form = App.Start())
            using (BoxCloser boxes = new BoxCloser())
            {
                form.WindowState = FormWindowState.Minimized;
                App.Pump(() => !form.Visible);
                bus.Write("50.temp", "60");
                // The minimised branch flashes (user32's stand-in) and restores the window, without a box.
                form.Call("timer1_Tick");
                App.Pump(() => false);
                Assert.Empty(boxes.Captions);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                form.Call("timer1_Tick");
                Assert.Equal(new[] { "Warning" }, boxes.Captions);
            }
        }
    }
}
