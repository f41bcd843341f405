using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace VellaRia.Tests
{
    public class GaugeTests
    {
        [Fact]
        public void TheGaugeShowsTheTemperatureAgainstTheLimitAndGreysOutWithoutASensor()
        {
            using (MainForm form = App.Start())
            {
                AGauge gauge = form.Get<AGauge>("aGauge1");
                Assert.Equal(42.5f, gauge.Value);
                Assert.Equal(0f, gauge.GaugeRanges[1].StartValue);
                Assert.Equal(60f, gauge.GaugeRanges[1].EndValue);
                Assert.Equal(Color.Lime, gauge.GaugeRanges[1].Color);
                Assert.Equal(60f, gauge.GaugeRanges[2].StartValue);
                Assert.Equal(Color.Red, gauge.GaugeRanges[2].Color);
                form.ClickSocket("radioButton_Socket11");
                Assert.Equal(-40f, gauge.Value);
                Assert.All(gauge.GaugeRanges, range => Assert.Equal(Color.Gray, range.Color));
                Assert.True(form.Get<Label>("label13").Visible);
            }
        }
    }
}
