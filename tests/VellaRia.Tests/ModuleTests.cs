using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using Xunit;

namespace VellaRia.Tests
{
    public class ModuleTests
    {
        [Theory]
        [InlineData("radioButton_Socket1", "DDR4-1866", "13-13-13", "47.923", "SQR-SD4S16G2666SNA", "SO-DIMM", "DDR4 SDRAM", "16GB", "2666", "2 Ranks", "1.2V", "16", "18/24", "WT -40~85C, conformal coat", "8615", "80CE")]
        [InlineData("radioButton_Socket2", "DDR5-3200A", "24-24-24", "47", "D5SO16G4000A1", "SO-DIMM", "DDR5 SDRAM", "16GB", "4000", "1 Rank", "1.1V", "32", "07/25", "N/A", "802C", "802C")]
        [InlineData("radioButton_Socket3", "DDR3-1066", "7-7-7", "50.625", "SQR-UD3N8G1600", "UDIMM", "DDR3 SDRAM", "8GB", "1600", "2 Ranks", "1.5V", "8", "30/15", "N/A", "8615", "80AD")]
        public void ASocketClickShowsThatModulesSPDAndTimingTable(string socket, string firstGrade, string firstClocks, string firstTRC, params string[] fields)
        {
            string[] names = { "Part Number: ", "Module Type: ", "Type: ", "Size: ", "Speed(MT/s): ", "Rank: ", "Voltage: ", "Number of Bank: ", "Week - Year: ", "Specific Data: ", "Manufacture: ", "DRAM IC: " };
            using (MainForm form = App.Start())
            {
                form.ClickSocket(socket);
                TreeNode info = form.Get<TreeView>("treeView_GeneralInfo").Nodes[0];
                Assert.Equal(names.Zip(fields, string.Concat), info.Nodes.Cast<TreeNode>().Select(node => node.Text.TrimEnd('\0')));
                ListView timing = form.Get<ListView>("listView3");
                Assert.Equal(firstGrade, timing.Columns[1].Text);
                Assert.Equal(firstClocks, timing.Items[0].SubItems[1].Text);
                Assert.Equal(firstTRC, timing.Items[6].SubItems[1].Text);
            }
        }

        [Fact]
        public void ASocketWithoutAModuleShowsEmptyFields()
        {
            using (MainForm form = App.Start())
            {
                form.ClickSocket("radioButton_Socket4");
                TreeNode info = form.Get<TreeView>("treeView_GeneralInfo").Nodes[0];
                Assert.Equal("Type: ", info.Nodes[2].Text);
                Assert.Equal("Specific Data: ", info.Nodes[9].Text);
                Assert.Empty(form.Get<ListView>("listView3").Columns);
            }
        }

        [Fact]
        public void SystemSpeedShowsTheMemoryUsage()
        {
            using (MainForm form = App.Start())
            {
                ComputerInfo computer = new ComputerInfo();
                double total = computer.TotalPhysicalMemory / 1073741824.0;
                double used = 100.0 * (total - computer.AvailablePhysicalMemory / 1073741824.0) / total;
                Assert.Equal(total.ToString("0.00") + " GB", form.Text("label_TotalSize"));
                double usage = double.Parse(form.Text("label_persent").Replace(" %", ""));
                Assert.InRange(usage, used - 5, used + 5);
                Assert.Equal((int)Math.Round(usage), form.Get<ProgressBar>("progressBar2").Value);
            }
        }

        [Fact]
        public void SystemSpeedShowsTheFirstModulesConfiguredSpeedAndItsTimings()
        {
            using (MainForm form = App.Start())
            {
                Assert.Equal("2666 MHz", form.Text("label_SpeedGrade"));
                Assert.Equal(new[] { "2666 MHz", "19 nCK", "14.25 ns", "14.25 ns", "32 ns", "46.25 ns" }, form.Get<ListView>("listView2").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text + " " + item.SubItems[2].Text));
            }
        }

        [Fact]
        public void TheSpeedMessageTellsWhyNoSpeedIsShown()
        {
            using (Bus bus = new Bus())
            {
                // Windows 7's WMI lacks the property; a machine may list no memory at all.
                foreach (string instances in new[] { "Capacity=17179869184", "" })
                {
                    bus.Write("Win32_PhysicalMemory.txt", instances);
                    using (MainForm form = App.Start())
                    {
                        Assert.Equal("System speed is unsupported in Windows 7.", form.Text("label_SpeedErrorMessage"));
                    }
                }
                bus.Write("50.spd", "00 00 08");
                using (MainForm form = App.Start())
                {
                    Assert.Equal("Unknown", form.Text("label_MemorySpeed_Type"));
                    Assert.Equal("Not found Type.", form.Text("label_SpeedErrorMessage"));
                }
            }
        }

        [Fact]
        public void ANegativeTemperatureAndAHubsTemperatureAreShown()
        {
            using (Bus bus = new Bus())
            {
                bus.Write("50.temp", "-5.5");
                using (MainForm form = App.Start())
                {
                    Assert.Equal("-5.5", form.Text("label_DotC"));
                    form.ClickSocket("radioButton_Socket10");
                    Assert.Equal("D5SO16G4000A1", form.Text("textBox_PartNumber"));
                    Assert.Equal("38.75", form.Text("label_DotC"));
                }
            }
        }
    }
}
