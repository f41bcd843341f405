/*
 * Reads memory-module data through PeldeBexInfo objects and the Susi4 board library, and shows it
 * on three tabs: device monitoring with a temperature gauge, system speed and usage, and general
 * information with an SPD timing table. The constructor starts the library, builds the controls,
 * gets the supported addresses from Init and calls Reload with the first one. Reload fills every
 * tab and starts a 30-second timer; each tick refreshes usage and the shown temperature, then
 * checks every supported address for overheating. pPeldeBexInfo feeds the speed and information
 * tabs and is swapped by MIReload; pPeldeBexInfo_DM feeds the monitoring tab and is swapped by
 * DMReload. The alert threshold is kept in an INI file beside the executable; SetTemperature reads
 * it, and edits to textBox_temp write it.
 */
using Susi4.APIs.Definitions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace VellaRia
{
    public class MainForm : Form
    {
        /// <summary>
        /// Flag values for FlashWindowEx. FLASHW_PARAM1 (4) and FLASHW_PARAM2 (12) are the bare
        /// timer bits, and FLASHW_TIMER and FLASHW_TIMERNOFG add the tray bit 2, so 6 = 4 | 2 and
        /// 14 = 12 | 2. FLASHW_ALL is 3, which is CAPTION (1) combined with TRAY (2).
        /// </summary>
        public enum flashType : uint
        {
            FLASHW_STOP = 0u,
            FALSHW_CAPTION = 1u,
            FLASHW_TRAY = 2u,
            FLASHW_ALL = 3u,
            FLASHW_PARAM1 = 4u,
            FLASHW_PARAM2 = 12u,
            FLASHW_TIMER = 6u,
            FLASHW_TIMERNOFG = 14u
        }

        /// <summary>
        /// Thin wrapper over the kernel32 private-profile calls for a single INI path. Constructing
        /// one opens no file; only ReadIniFile and WriteIniFile touch the disk, and each call goes
        /// straight to the file.
        /// </summary>
        public class IniManager
        {
            private string filePath;
            /// <summary>
            /// Reusable receive buffer for GetPrivateProfileString, sized by bufferSize and cleared
            /// before every read.
            /// </summary>
            private StringBuilder lpReturnedString;
            /// <summary>
            /// Buffer length passed to the API as nSize. A stored value longer than 511 characters
            /// comes back cut short, because the API keeps one slot for the terminating null.
            /// </summary>
            private int bufferSize;

            [DllImport("kernel32", CharSet = CharSet.Ansi)]
            private static extern long WritePrivateProfileString(string section, string key, string lpString, string lpFileName);

            [DllImport("kernel32", CharSet = CharSet.Ansi)]
            private static extern int GetPrivateProfileString(string section, string key, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

            public IniManager(string iniPath)
            {
                filePath = iniPath;
                bufferSize = 512;
                lpReturnedString = new StringBuilder(bufferSize);
            }

            /// <summary>
            /// Returns the stored text for section and key, or defaultValue when the file, section
            /// or key is missing. For example, SetTemperature gets "60" back when no INI file
            /// exists yet. The shared buffer is cleared first so that text from an earlier read
            /// does not remain.
            /// </summary>
            public string ReadIniFile(string section, string key, string defaultValue)
            {
                lpReturnedString.Clear();
                GetPrivateProfileString(section, key, defaultValue, lpReturnedString, bufferSize, filePath);
                return lpReturnedString.ToString();
            }

            /// <summary>
            /// Stores value.ToString() under section and key, creating the file or section if
            /// needed. A null value throws before the API is called.
            /// </summary>
            public void WriteIniFile(string section, string key, object value)
            {
                WritePrivateProfileString(section, key, value.ToString(), filePath);
            }
        }

        /// <summary>
        /// Managed copy of the Win32 FLASHWINFO structure. As a struct it marshals sequentially, so
        /// the field order must stay as declared. cbSize is filled from Marshal.SizeOf just before
        /// each call.
        /// </summary>
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        /// <summary>
        /// Address of the module shown on the monitoring tab. ShowTemperature passes it to
        /// GetTemperature on every tick, so Reload and DMReload change what the gauge follows.
        /// </summary>
        private byte Address;

        /// <summary>
        /// Scratch address for the per-module loop in Temperature_Notification, kept apart from
        /// Address so that the displayed module stays the same.
        /// </summary>
        private byte Address_temp;

        /// <summary>
        /// Source for the System Speed and Memory Information tabs and for usage refreshes. It is
        /// replaced by Reload and MIReload.
        /// </summary>
        private PeldeBexInfo pPeldeBexInfo;

        /// <summary>
        /// Source for the Device Monitoring tab (part number, capacity, temperature). It is
        /// replaced by Reload and DMReload.
        /// </summary>
        private PeldeBexInfo pPeldeBexInfo_DM;

        /// <summary>
        /// Built anew for each address on every overheat check, and discarded at the end of the
        /// loop.
        /// </summary>
        private PeldeBexInfo pPeldeBexInfo_temp;

        /// <summary>
        /// One ColumnHeader reused by every timing table. Each AddSPDTiming method clears listView3
        /// first, which detaches the header so it can be added again.
        /// </summary>
        private ColumnHeader cHeader = new ColumnHeader();

        /// <summary>
        /// First row of the timing table, holding the latency grades. SPDTimingData replaces it
        /// before each rebuild.
        /// </summary>
        private ListViewItem timingHeaderItem = new ListViewItem("    ");

        /// <summary>
        /// First row of listView2, re-added by MemoryClock after the list is cleared. It receives
        /// the speed and MHz subitems.
        /// </summary>
        private ListViewItem memoryFrequencyItem = new ListViewItem("Memory Frequency");

        private Init init;

        private byte[] SPDRawData = new byte[512];

        /// <summary>
        /// Replaced by init.init() in the constructor. The socket handlers index it from 0 to 7,
        /// and the overheat loop indexes it up to init.GetTotal() - 1.
        /// </summary>
        private byte[] SupportedAddr = new byte[8];

        /// <summary>
        /// Gates Temperature_Notification. It is cleared while the warning box is open or after a
        /// No answer, and set again by any edit of textBox_temp.
        /// </summary>
        private bool allowOverheatWarning = true;

        /// <summary>
        /// Alert threshold shown in the warning text. It starts at 80 but is overwritten with the
        /// INI value on every SetTemperature call.
        /// </summary>
        private double AlertTemperture = 80.0;

        /// <summary>
        /// Last temperature read. ShowTemperature and Temperature_Notification both write it, and
        /// the loop leaves the reading of the last address checked.
        /// </summary>
        private double Temperature;

        /// <summary>
        /// Tray icon used while the form is minimized. Clicking it restores the window and hides
        /// the icon again.
        /// </summary>
        private NotifyIcon notifyIcon;

        private IContainer components;

        private Timer timer1;

        private TabPage tabPage2;

        private GroupBox groupBox11;

        private ListView listView3;

        private GroupBox groupBox1;

        private RadioButton radioButton_Socket8;

        private RadioButton radioButton_Socket7;

        private RadioButton radioButton_Socket6;

        private RadioButton radioButton_Socket5;

        private RadioButton radioButton_Socket4;

        private RadioButton radioButton_Socket3;

        private RadioButton radioButton_Socket2;

        private RadioButton radioButton_Socket1;

        private TreeView treeView_GeneralInfo;

        private TabPage tabPage4;

        private GroupBox groupBox10;

        private Label label_MemorySpeed_Size;

        private GroupBox groupBox9;

        private Label label_MemorySpeed_Type;

        private GroupBox groupBox7;

        internal ProgressBar progressBar2;

        private Label label_FreeMemorySize;

        private Label label_TotalSize;

        private Label label18;

        private Label label17;

        private GroupBox groupBox6;

        private GroupBox groupBox8;

        private Label label19;

        private Label label_SpeedGrade;

        private GroupBox groupBox5;

        private ListView listView2;

        private TabPage tabPage1;

        private Label label_Temp;

        private Label label22;

        private CustomProgress.CustomProgressBar progressBar1;

        private PictureBox pictureBox1;

        private TabControl tabControl1;

        private AGauge aGauge1;

        private GroupBox groupBox3;

        private Label label4;

        private GroupBox groupBox2;

        private Label label13;

        private Label label14;

        private Label label_DotF;

        private Label label12;

        private Label label_DotC;

        private TextBox textBox_Capacity;

        private TextBox textBox_Interface;

        private TextBox textBox_PartNumber;

        private Label label3;

        private Label label2;

        private Label label1;

        private Label label_persent;

        private Label label_usage;

        private GroupBox groupBox4;

        private RadioButton radioButton_Socket16;

        private RadioButton radioButton_Socket15;

        private RadioButton radioButton_Socket14;

        private RadioButton radioButton_Socket13;

        private RadioButton radioButton_Socket12;

        private RadioButton radioButton_Socket11;

        private RadioButton radioButton_Socket10;

        private RadioButton radioButton_Socket9;

        private LinkLabel linkLabel1;

        private TextBox textBox_temp;

        private Label label_SpeedErrorMessage;

        private TextBox textBox_SpecificData;

        private Label label5;

        /// <summary>
        /// Win32 call that flashes a window's caption and/or taskbar button according to the flags
        /// in the FLASHWINFO passed by reference.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool FlashWindowEx(ref FLASHWINFO fi);

        /// <summary>
        /// Order matters here. The library must initialize before any board query,
        /// InitializeComponent must create components before NotifyIcon joins that container, and
        /// Reload needs both the controls and the addresses from init.
        /// </summary>
        public MainForm()
        {
            try
            {
                // Either status lets start-up continue; any other status shows a message and
                // exits. An exception from the call, such as a missing native library, lands in
                // the catch below.
                uint status = Susi4.APIs.SusiLib.SusiLibInitialize();
                // A library that is already initialized also counts as success.
                if (status != SusiStatus.Success && status != SusiStatus.Initialized)
                {
                    MessageBox.Show("Initialized fail." + Environment.NewLine + "Please contact EIoT AE.");
                    Application.Exit();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("This tool only supports Advantech platform." + Environment.NewLine + " Please contact ECG PM");
                Application.Exit();
                // Exit only posts the shutdown, so the form is not built any further.
                return;
            }
            // Creates every control, the components container and timer1. The code after this line
            // depends on all of them.
            InitializeComponent();
            notifyIcon = new NotifyIcon(components);
            notifyIcon.BalloonTipText = "Still running";
            notifyIcon.Text = "PELDEBEX Manager";
            notifyIcon.Icon = Properties.Resources.SQR_16;
            // Restores the form from the tray: the icon is hidden, the taskbar button shown again
            // and the window set back to normal size.
            notifyIcon.Click += delegate
            {
                notifyIcon.Visible = false;
                ShowInTaskbar = true;
                Show();
                WindowState = FormWindowState.Normal;
            };
            // Queries the board's SMBusSupported value. When the status is not Success, the loop
            // is skipped.
            InitializeSMB();
            init = new Init();
            // Addresses of the detected modules, in socket order. Index 0 seeds the first view.
            SupportedAddr = init.init();
            // Shows the first supported module on every tab and starts the refresh timer.
            Reload(SupportedAddr[0]);
        }

        /// <summary>
        /// Full refresh for one address. With more than one module it asks for subtype "1"; with a
        /// single module it uses the constructor without a subtype. Both PeldeBexInfo fields are
        /// rebuilt, then the monitoring fields, speed table, SPD table, info tree and usage are
        /// filled in that order. Finally the timer is restarted.
        /// </summary>
        private void Reload(byte addr)
        {
            Address = addr;
            if (init.GetTotal() > 1)
            {
                pPeldeBexInfo = new PeldeBexInfo(Address, "1");
                pPeldeBexInfo_DM = new PeldeBexInfo(Address, "1");
            }
            else
            {
                pPeldeBexInfo = new PeldeBexInfo(Address);
                pPeldeBexInfo_DM = new PeldeBexInfo(Address);
            }
            // The first three characters of the part number select the module-specific display.
            // Part numbers shorter than three characters give a null prefix, which never matches.
            string prefix;
            if (pPeldeBexInfo_DM.ModulePartNumber.Length < 3)
            {
                prefix = null;
            }
            else
            {
                prefix = pPeldeBexInfo_DM.ModulePartNumber.Substring(0, 3);
            }
            ShowTemperature();
            Temperature_Notification();
            textBox_PartNumber.Text = pPeldeBexInfo_DM.ModulePartNumber;
            textBox_Interface.Text = pPeldeBexInfo_DM.DRAMDeviceType;
            textBox_Capacity.Text = pPeldeBexInfo_DM.Capacity;
            // Only modules whose part number begins with "SQR" show specific data. If that data
            // starts with a null character, for example "\0\0\0", IndexOf returns 0 and "N/A" is
            // shown instead. Other modules get a disabled, empty box.
            if (prefix == "SQR")
            {
                textBox_SpecificData.Enabled = true;
                textBox_SpecificData.Text = pPeldeBexInfo_DM.SpecificData;
                if (pPeldeBexInfo_DM.SpecificData.IndexOf('\0') == 0)
                {
                    textBox_SpecificData.Text = "N/A";
                }
            }
            else
            {
                textBox_SpecificData.Enabled = false;
                textBox_SpecificData.Text = "";
            }
            // MemoryClock, SPDTimingData and MemoryInformation all read pPeldeBexInfo, which was
            // rebuilt above, so they must run after it.
            MemoryClock();
            SPDTimingData();
            MemoryInformation();
            pPeldeBexInfo.GetMemoryValue();
            // Substring(0, 4) requires DRAMDeviceType to have at least four characters, so an
            // empty type (no module read) is skipped, as in SPDTimingData.
            if (pPeldeBexInfo.DRAMDeviceType != "")
            {
                pPeldeBexInfo.GetMemorySpeed(pPeldeBexInfo.DRAMDeviceType.Substring(0, 4));
            }
            MemoryRuntimeValue();
            // 30000 ms is 30 seconds between timer1_Tick refreshes. Calling Start again resets the
            // countdown.
            timer1.Interval = 30000;
            timer1.Start();
        }

        /// <summary>
        /// Switches only the Device Monitoring tab to another module. It rebuilds pPeldeBexInfo_DM
        /// with the given subtype and moves Address, so later ticks show this module's temperature.
        /// Speed, timing and info tabs are left as they are, and no overheat check runs here.
        /// </summary>
        private void DMReload(byte addr, string subtype)
        {
            Address = addr;
            pPeldeBexInfo_DM = new PeldeBexInfo(Address, subtype);
            ShowTemperature();
            string prefix;
            if (pPeldeBexInfo_DM.ModulePartNumber.Length < 3)
            {
                prefix = null;
            }
            else
            {
                prefix = pPeldeBexInfo_DM.ModulePartNumber.Substring(0, 3);
            }
            textBox_PartNumber.Text = pPeldeBexInfo_DM.ModulePartNumber;
            textBox_Interface.Text = pPeldeBexInfo_DM.DRAMDeviceType;
            textBox_Capacity.Text = pPeldeBexInfo_DM.Capacity;
            if (prefix == "SQR")
            {
                textBox_SpecificData.Enabled = true;
                textBox_SpecificData.Text = pPeldeBexInfo_DM.SpecificData;
                if (pPeldeBexInfo_DM.SpecificData.IndexOf('\0') == 0)
                {
                    textBox_SpecificData.Text = "N/A";
                }
            }
            else
            {
                textBox_SpecificData.Enabled = false;
                textBox_SpecificData.Text = "";
            }
            timer1.Interval = 30000;
            timer1.Start();
        }

        /// <summary>
        /// Switches only the Memory Information tab. It rebuilds pPeldeBexInfo and refreshes the
        /// SPD table and info tree. Address and the timer are untouched, and MemoryClock is not
        /// rerun, but later ticks read usage from the new object through MemoryRuntimeValue.
        /// </summary>
        private void MIReload(byte addr, string subtype)
        {
            pPeldeBexInfo = new PeldeBexInfo(addr, subtype);
            SPDTimingData();
            MemoryInformation();
        }

        /// <summary>
        /// Reads the board's SMBusSupported value through the Susi4 board API. The loop runs over
        /// bits 0 to 4 only when the query returns Success.
        /// </summary>
        private void InitializeSMB()
        {
            uint value = 0u;
            if (Susi4.APIs.SusiBoard.SusiBoardGetValue(SusiId.SMBusSupported, ref value) == SusiStatus.Success)
            {
                for (uint bit = 0u; bit < 5; bit++)
                {
                    _ = value & (1 << (int)bit);
                }
            }
        }

        public double SetTemperature()
        {
            IniManager iniManager = new IniManager(Application.StartupPath + "/Alert Temperture.ini");
            AlertTemperture = Convert.ToDouble(iniManager.ReadIniFile("Alert Temperture Setting", "Temperture", "60"));
            return AlertTemperture;
        }

        /// <summary>
        /// Runs every 30 seconds: usage first, then the displayed temperature, then the overheat
        /// check across all modules.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            MemoryRuntimeValue();
            ShowTemperature();
            Temperature_Notification();
        }

        /// <summary>
        /// Reads the monitoring module's temperature and either shows it on the gauge and labels or
        /// greys everything out. The gauge bands are rebuilt from the INI threshold on each call.
        /// With a threshold of 60, blue runs up to 0, lime from 0 to 60 and red from 60 upward. A
        /// reading of 45 °C shows 45 * 9 / 5 + 32 = 113 °F.
        /// </summary>
        private void ShowTemperature()
        {
            Temperature = pPeldeBexInfo_DM.GetTemperature(Address);
            string prefix;
            if (pPeldeBexInfo_DM.ModulePartNumber.Length < 3)
            {
                prefix = null;
            }
            else
            {
                prefix = pPeldeBexInfo_DM.ModulePartNumber.Substring(0, 3);
            }
            // A module counts as having a sensor when its info says "yes", or when it is an "SQR"
            // part whose reading is not -1000.0. Any other module takes the greyed-out branch.
            if (pPeldeBexInfo_DM.SupportTemperature == "yes" || (Temperature != -1000.0 && prefix == "SQR"))
            {
                label_DotC.Visible = true;
                label_DotF.Visible = true;
                label13.Visible = false;
                label12.Visible = true;
                label14.Visible = true;
                label_Temp.Visible = true;
                label22.Visible = true;
                textBox_temp.Visible = true;
                aGauge1.GaugeRanges[0].EndValue = 0f;
                aGauge1.GaugeRanges[0].Color = Color.DeepSkyBlue;
                aGauge1.GaugeRanges[1].StartValue = 0f;
                aGauge1.GaugeRanges[1].EndValue = (float)SetTemperature();
                aGauge1.GaugeRanges[1].Color = Color.Lime;
                aGauge1.GaugeRanges[2].StartValue = (float)SetTemperature();
                aGauge1.GaugeRanges[2].Color = Color.Red;
                label_DotC.Text = Temperature.ToString();
                label_DotF.Text = (Temperature * 9.0 / 5.0 + 32.0).ToString();
                aGauge1.Value = Convert.ToSingle(Temperature);
                // Assigning the text raises textBox_temp_TextChanged whenever it differs from the
                // current text, for example on the first call, when it goes from empty to "60".
                // That handler writes the value back to the INI file and sets allowOverheatWarning
                // to true.
                textBox_temp.Text = SetTemperature().ToString();
                label_Temp.Text = "°C";
            }
            else
            {
                label_DotC.Visible = false;
                label_DotF.Visible = false;
                label13.Visible = true;
                label14.Visible = false;
                label12.Visible = false;
                label_Temp.Visible = false;
                label22.Visible = false;
                textBox_temp.Visible = false;
                // The needle rests at the bottom of the scale.
                aGauge1.Value = aGauge1.MinValue;
                aGauge1.GaugeRanges[0].Color = Color.Gray;
                aGauge1.GaugeRanges[1].Color = Color.Gray;
                aGauge1.GaugeRanges[2].Color = Color.Gray;
            }
        }

        /// <summary>
        /// Checks each supported module, not just the one on screen, against the threshold. Only
        /// "SQR" parts with a reading other than -1000.0 are compared. With one module the subtype
        /// is "0"; with several, the loop index plus one, so index 2 uses "3". When a module is
        /// hot, the window flashes and is then either restored or asked whether to keep warning.
        /// </summary>
        private void Temperature_Notification()
        {
            if (!allowOverheatWarning)
            {
                return;
            }
            for (int i = 0; i < init.GetTotal(); i++)
            {
                Address_temp = SupportedAddr[i];
                if (init.GetTotal() == 1)
                {
                    pPeldeBexInfo_temp = new PeldeBexInfo(Address_temp, "0");
                }
                else
                {
                    pPeldeBexInfo_temp = new PeldeBexInfo(Address_temp, (i + 1).ToString());
                }
                Temperature = pPeldeBexInfo_temp.GetTemperature(Address_temp);
                string prefix;
                if (pPeldeBexInfo_temp.ModulePartNumber.Length < 3)
                {
                    prefix = null;
                }
                else
                {
                    prefix = pPeldeBexInfo_temp.ModulePartNumber.Substring(0, 3);
                }
                // The threshold is inclusive: with 60, a reading of 60.0 or 61.5 warns and 59.9
                // does not. SetTemperature is read again for each module checked.
                if (Temperature != -1000.0 && prefix == "SQR" && Temperature >= SetTemperature())
                {
                    FLASHWINFO fi = default(FLASHWINFO);
                    fi.cbSize = Convert.ToUInt32(Marshal.SizeOf(fi));
                    // Handle creates the native window if it does not exist yet. FlashWindowEx
                    // needs that handle.
                    fi.hwnd = Handle;
                    // Caption and taskbar button flash until the window comes to the foreground.
                    // With uCount at maximum the flashing does not stop by count, and a zero
                    // timeout uses the system cursor blink rate.
                    fi.dwFlags = (uint)flashType.FLASHW_TIMERNOFG;
                    fi.uCount = uint.MaxValue;
                    fi.dwTimeout = 0u;
                    FlashWindowEx(ref fi);
                    // A minimized window is only brought back here; the question box appears on a
                    // later tick, once the window is no longer minimized.
                    if (WindowState == FormWindowState.Minimized)
                    {
                        ShowInTaskbar = true;
                        Show();
                        WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        // allowOverheatWarning is cleared before the modal box opens. The WinForms
                        // timer keeps ticking inside the dialog's message loop, and this early
                        // return stops a second warning from stacking on top of the first.
                        allowOverheatWarning = false;
                        if (MessageBox.Show("High Temperature! Memory temperature is over " + AlertTemperture + "°C . \nCOOL DOWN SYSTEM\n\nDo you allow overheat notificaitons?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                        {
                            // Answering No leaves notifications off until the alert temperature
                            // text box is edited again, which sets allowOverheatWarning back to
                            // true.
                            allowOverheatWarning = false;
                            return;
                        }
                        // A Yes answer restores the gate and brings focus back to the form. The
                        // return stops checking the remaining modules until the next tick.
                        allowOverheatWarning = true;
                        Focus();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the clock table from RAMinfo.Speed. Any speed other than 0 or 1 fills five
        /// timing rows and the speed-grade labels. A value of 0 or 1 hides the table and speed
        /// grade and shows a message chosen by that value. Sizes use two formats: a total of 15.87
        /// shows as "16 GB" in the system box and "15.87 GB" in the usage box.
        /// </summary>
        private void MemoryClock()
        {
            listView2.Clear();
            listView2.Columns.Add(" ");
            listView2.Columns.Add("Speed ");
            listView2.Columns.Add("Unit ");
            listView2.Columns[0].Width = 230;
            listView2.Columns[1].Width = 100;
            listView2.Columns[2].Width = 80;
            listView2.Items.Add(memoryFrequencyItem);
            listView2.Items.Add("CAS# Latency (CL)");
            listView2.Items.Add("RAS# to CAS# Delay (tRCD)");
            listView2.Items.Add("RAS# Precharge (tRP)");
            listView2.Items.Add("Cycle Time (tRAS)");
            listView2.Items.Add("tRC");
            if (pPeldeBexInfo.RAMinfo.Speed != 0 && pPeldeBexInfo.RAMinfo.Speed != 1)
            {
                listView2.Items[0].SubItems.Add(pPeldeBexInfo.RAMinfo.Speed.ToString());
                listView2.Items[0].SubItems.Add("MHz");
                // CL is in clock cycles (nCK); the remaining four rows are in nanoseconds,
                // matching the row order added above.
                listView2.Items[1].SubItems.Add(pPeldeBexInfo.ClockTiming.CL);
                listView2.Items[1].SubItems.Add("nCK");
                listView2.Items[2].SubItems.Add(pPeldeBexInfo.ClockTiming.tRCD);
                listView2.Items[2].SubItems.Add("ns");
                listView2.Items[3].SubItems.Add(pPeldeBexInfo.ClockTiming.tRP);
                listView2.Items[3].SubItems.Add("ns");
                listView2.Items[4].SubItems.Add(pPeldeBexInfo.ClockTiming.tRAS);
                listView2.Items[4].SubItems.Add("ns");
                listView2.Items[5].SubItems.Add(pPeldeBexInfo.ClockTiming.tRC);
                listView2.Items[5].SubItems.Add("ns");
                label_MemorySpeed_Type.Visible = true;
                label_MemorySpeed_Size.Visible = true;
                label_SpeedErrorMessage.Visible = false;
                label_SpeedGrade.Visible = true;
                label_TotalSize.Visible = true;
                label_MemorySpeed_Type.Text = pPeldeBexInfo.DRAMDeviceType;
                label_MemorySpeed_Size.Text = pPeldeBexInfo.RAMinfo.TotalMemorySize.ToString("0") + " GB";
                label_SpeedGrade.Text = pPeldeBexInfo.RAMinfo.Speed + " MHz";
                label_TotalSize.Text = pPeldeBexInfo.RAMinfo.TotalMemorySize.ToString("0.00") + " GB";
            }
            else
            {
                listView2.Visible = false;
                groupBox6.Visible = false;
                label_SpeedErrorMessage.Visible = true;
                label_MemorySpeed_Type.Text = pPeldeBexInfo.DRAMDeviceType;
                label_MemorySpeed_Size.Text = pPeldeBexInfo.RAMinfo.TotalMemorySize.ToString("0") + " GB";
                label_TotalSize.Text = pPeldeBexInfo.RAMinfo.TotalMemorySize.ToString("0.00") + " GB";
                if (pPeldeBexInfo.RAMinfo.Speed == 0)
                {
                    label_SpeedErrorMessage.Text = "System speed is unsupported in Windows 7.";
                }
                else if (pPeldeBexInfo.RAMinfo.Speed == 1)
                {
                    label_SpeedErrorMessage.Text = "Not found Type.";
                }
            }
        }

        /// <summary>
        /// Refreshes free and used memory from a new GetMemoryValue reading. In-use is total minus
        /// free; for example, 16.00 - 9.25 gives "In use: 6.75 GB". The usage percentage goes into
        /// a 0 to 100 bar, and ProgressBar.Value throws if the converted number falls outside that
        /// range.
        /// </summary>
        private void MemoryRuntimeValue()
        {
            pPeldeBexInfo.GetMemoryValue();
            double inUse = pPeldeBexInfo.RAMinfo.TotalMemorySize - pPeldeBexInfo.RAMinfo.FreeMemorySize;
            label_FreeMemorySize.Visible = true;
            label_FreeMemorySize.Text = pPeldeBexInfo.RAMinfo.FreeMemorySize.ToString("0.00") + " GB";
            progressBar2.Visible = true;
            progressBar2.Maximum = 100;
            progressBar2.Minimum = 0;
            progressBar2.Value = Convert.ToInt16(pPeldeBexInfo.RAMinfo.MemoryUsage);
            label_usage.Visible = true;
            label_persent.Visible = true;
            label_usage.Text = "In use: " + inUse.ToString("0.00") + " GB";
            label_persent.Text = pPeldeBexInfo.RAMinfo.MemoryUsage + " %";
        }

        /// <summary>
        /// Writes into the twelve child nodes of the first tree node by fixed index, so these
        /// indices must follow the node order built in InitializeComponent. Index 9 is the
        /// specific-data line and is written last. A null prefix leaves it empty, "SQR" shows the
        /// data (or N/A when it starts with a null character), and any other prefix shows N/A.
        /// </summary>
        private void MemoryInformation()
        {
            string prefix;
            if (pPeldeBexInfo.ModulePartNumber.Length < 3)
            {
                prefix = null;
            }
            else
            {
                prefix = pPeldeBexInfo.ModulePartNumber.Substring(0, 3);
            }
            treeView_GeneralInfo.Nodes[0].Nodes[0].Text = "Part Number: " + pPeldeBexInfo.ModulePartNumber;
            treeView_GeneralInfo.Nodes[0].Nodes[1].Text = "Module Type: " + pPeldeBexInfo.ModuleType;
            treeView_GeneralInfo.Nodes[0].Nodes[2].Text = "Type: " + pPeldeBexInfo.DRAMDeviceType;
            treeView_GeneralInfo.Nodes[0].Nodes[3].Text = "Size: " + pPeldeBexInfo.Capacity;
            treeView_GeneralInfo.Nodes[0].Nodes[4].Text = "Speed(MT/s): " + pPeldeBexInfo.SDRAMMinimumCycleTime.Frequence;
            treeView_GeneralInfo.Nodes[0].Nodes[5].Text = "Rank: " + pPeldeBexInfo.ModuleOrganization.Ranks;
            treeView_GeneralInfo.Nodes[0].Nodes[6].Text = "Voltage: " + pPeldeBexInfo.Voltage;
            treeView_GeneralInfo.Nodes[0].Nodes[7].Text = "Number of Bank: " + pPeldeBexInfo.SDRAMBank;
            treeView_GeneralInfo.Nodes[0].Nodes[8].Text = "Week - Year: " + pPeldeBexInfo.ModuleManufacturingDate;
            treeView_GeneralInfo.Nodes[0].Nodes[10].Text = "Manufacture: " + pPeldeBexInfo.RAMinfo.Manufacture;
            treeView_GeneralInfo.Nodes[0].Nodes[11].Text = "DRAM IC: " + pPeldeBexInfo.RAMinfo.DRAMIC;
            if (prefix == null)
            {
                treeView_GeneralInfo.Nodes[0].Nodes[9].Text = "Specific Data: ";
            }
            else if (prefix == "SQR")
            {
                if (pPeldeBexInfo.SpecificData.IndexOf('\0') == 0)
                {
                    treeView_GeneralInfo.Nodes[0].Nodes[9].Text = "Specific Data: N/A";
                }
                else
                {
                    treeView_GeneralInfo.Nodes[0].Nodes[9].Text = "Specific Data: " + pPeldeBexInfo.SpecificData;
                }
            }
            else
            {
                treeView_GeneralInfo.Nodes[0].Nodes[9].Text = "Specific Data: N/A";
            }
            treeView_GeneralInfo.ExpandAll();
        }

        /// <summary>
        /// Chooses a timing table by the first four characters of the device type. Types that match
        /// none of DDR3, DDR4 or DDR5 leave the previous table in place, an empty type clears it,
        /// and a non-empty type shorter than four characters makes Substring throw.
        /// </summary>
        private void SPDTimingData()
        {
            if (pPeldeBexInfo.DRAMDeviceType != "")
            {
                // A new header item, so that no grade of an earlier table stays in its row.
                timingHeaderItem = new ListViewItem("    ");
                if (pPeldeBexInfo.DRAMDeviceType.Substring(0, 4) == "DDR3")
                {
                    AddSPDTiming_DDR3();
                }
                else if (pPeldeBexInfo.DRAMDeviceType.Substring(0, 4) == "DDR4")
                {
                    AddSPDTiming_DDR4();
                }
                else if (pPeldeBexInfo.DRAMDeviceType.Substring(0, 4) == "DDR5")
                {
                    AddSPDTiming_DDR5();
                }
            }
            else
            {
                listView3.Clear();
            }
        }

        /// <summary>
        /// Builds a DDR3 table with four grade columns from rows 0 to 3 of ClockTiming_table.
        /// Subitems are appended row by row in grade order, so grade column k holds table row k -
        /// 1.
        /// </summary>
        private void AddSPDTiming_DDR3()
        {
            listView3.Clear();
            cHeader.Text = "Speed";
            cHeader.Width = 100;
            listView3.Columns.Add(cHeader);
            listView3.Columns.Add("DDR3-1066");
            listView3.Columns.Add("DDR3-1333");
            listView3.Columns.Add("DDR3-1600");
            listView3.Columns.Add("DDR3-1866");
            listView3.Columns[0].Width = 130;
            listView3.Columns[1].Width = 120;
            listView3.Columns[2].Width = 120;
            listView3.Columns[3].Width = 120;
            listView3.Columns[4].Width = 120;
            // The header item, made anew in SPDTimingData, is added after Clear() above.
            listView3.Items.Add(timingHeaderItem);
            listView3.Items.Add("tCK(ns)");
            listView3.Items.Add("CAS Latency(nCK)");
            listView3.Items.Add("tRCD(ns)");
            listView3.Items.Add("tRP(ns)");
            listView3.Items.Add("tRAS(ns)");
            listView3.Items.Add("tRC(ns)");
            listView3.Items[0].SubItems.Add("7-7-7");
            listView3.Items[0].SubItems.Add("9-9-9");
            listView3.Items[0].SubItems.Add("11-11-11");
            listView3.Items[0].SubItems.Add("13-13-13");
            // Row to table-column mapping, shared by all three builders: tCK comes from column 1,
            // the rows CAS through tRAS from columns 3 to 6 (i + 1), and tRC from column 2.
            for (int i = 1; i < 7; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (i == 1)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, i]);
                    }
                    if (i >= 2 && i <= 5)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, i + 1]);
                    }
                    if (i == 6)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, 2]);
                    }
                }
            }
        }

        /// <summary>
        /// Same layout as the DDR3 table, but with six grade columns filled from ClockTiming_table
        /// rows 4 to 9. For example, j = 4 fills the DDR4-1866 column.
        /// </summary>
        private void AddSPDTiming_DDR4()
        {
            listView3.Clear();
            cHeader.Text = "Speed";
            cHeader.Width = 100;
            listView3.Columns.Add(cHeader);
            listView3.Columns.Add("DDR4-1866");
            listView3.Columns.Add("DDR4-2133");
            listView3.Columns.Add("DDR4-2400");
            listView3.Columns.Add("DDR4-2666");
            listView3.Columns.Add("DDR4-2933");
            listView3.Columns.Add("DDR4-3200");
            listView3.Columns[0].Width = 130;
            listView3.Columns[1].Width = 120;
            listView3.Columns[2].Width = 120;
            listView3.Columns[3].Width = 120;
            listView3.Columns[4].Width = 120;
            listView3.Columns[5].Width = 120;
            listView3.Columns[6].Width = 120;
            listView3.Items.Add(timingHeaderItem);
            listView3.Items.Add("tCK(ns)");
            listView3.Items.Add("CAS Latency(nCK)");
            listView3.Items.Add("tRCD(ns)");
            listView3.Items.Add("tRP(ns)");
            listView3.Items.Add("tRAS(ns)");
            listView3.Items.Add("tRC(ns)");
            listView3.Items[0].SubItems.Add("13-13-13");
            listView3.Items[0].SubItems.Add("15-15-15");
            listView3.Items[0].SubItems.Add("17-17-17");
            listView3.Items[0].SubItems.Add("19-19-19");
            listView3.Items[0].SubItems.Add("21-21-21");
            listView3.Items[0].SubItems.Add("22-22-22");
            for (int i = 1; i < 7; i++)
            {
                for (int j = 4; j < 10; j++)
                {
                    if (i == 1)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, i]);
                    }
                    if (i >= 2 && i <= 5)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, i + 1]);
                    }
                    if (i == 6)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, 2]);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a DDR5 table with 27 grade columns: 9 speeds, each with A, B and C variants. They
        /// are filled from ClockTiming_table rows 12 to 38, so j = 12 lands in DDR5-3200A and j =
        /// 38 in DDR5-6400C. The width loop's bound of 28 covers header indices 1 to 27.
        /// </summary>
        private void AddSPDTiming_DDR5()
        {
            listView3.Clear();
            cHeader.Text = "Speed";
            cHeader.Width = 100;
            listView3.Columns.Add(cHeader);
            listView3.Columns.Add("DDR5-3200A");
            listView3.Columns.Add("DDR5-3200B");
            listView3.Columns.Add("DDR5-3200C");
            listView3.Columns.Add("DDR5-3600A");
            listView3.Columns.Add("DDR5-3600B");
            listView3.Columns.Add("DDR5-3600C");
            listView3.Columns.Add("DDR5-4000A");
            listView3.Columns.Add("DDR5-4000B");
            listView3.Columns.Add("DDR5-4000C");
            listView3.Columns.Add("DDR5-4400A");
            listView3.Columns.Add("DDR5-4400B");
            listView3.Columns.Add("DDR5-4400C");
            listView3.Columns.Add("DDR5-4800A");
            listView3.Columns.Add("DDR5-4800B");
            listView3.Columns.Add("DDR5-4800C");
            listView3.Columns.Add("DDR5-5200A");
            listView3.Columns.Add("DDR5-5200B");
            listView3.Columns.Add("DDR5-5200C");
            listView3.Columns.Add("DDR5-5600A");
            listView3.Columns.Add("DDR5-5600B");
            listView3.Columns.Add("DDR5-5600C");
            listView3.Columns.Add("DDR5-6000A");
            listView3.Columns.Add("DDR5-6000B");
            listView3.Columns.Add("DDR5-6000C");
            listView3.Columns.Add("DDR5-6400A");
            listView3.Columns.Add("DDR5-6400B");
            listView3.Columns.Add("DDR5-6400C");
            listView3.Columns[0].Width = 130;
            for (int i = 1; i < 28; i++)
            {
                listView3.Columns[i].Width = 120;
            }
            listView3.Items.Add(timingHeaderItem);
            listView3.Items.Add("tCK(ns)");
            listView3.Items.Add("CAS Latency(nCK)");
            listView3.Items.Add("tRCD(ns)");
            listView3.Items.Add("tRP(ns)");
            listView3.Items.Add("tRAS(ns)");
            listView3.Items.Add("tRC(ns)");
            // The header row lists fixed latency triples in the same A/B/C order as the column
            // titles. The number of entries must stay equal to the number of grade columns.
            listView3.Items[0].SubItems.Add("24-24-24");
            listView3.Items[0].SubItems.Add("26-26-26");
            listView3.Items[0].SubItems.Add("28-28-28");
            listView3.Items[0].SubItems.Add("26-26-26");
            listView3.Items[0].SubItems.Add("30-30-30");
            listView3.Items[0].SubItems.Add("32-32-32");
            listView3.Items[0].SubItems.Add("28-28-28");
            listView3.Items[0].SubItems.Add("32-32-32");
            listView3.Items[0].SubItems.Add("36-35-35");
            listView3.Items[0].SubItems.Add("32-32-32");
            listView3.Items[0].SubItems.Add("36-36-36");
            listView3.Items[0].SubItems.Add("40-39-39");
            listView3.Items[0].SubItems.Add("34-34-34");
            listView3.Items[0].SubItems.Add("40-39-39");
            listView3.Items[0].SubItems.Add("42-42-42");
            listView3.Items[0].SubItems.Add("38-38-38");
            listView3.Items[0].SubItems.Add("42-42-42");
            listView3.Items[0].SubItems.Add("46-46-46");
            listView3.Items[0].SubItems.Add("40-40-40");
            listView3.Items[0].SubItems.Add("46-45-45");
            listView3.Items[0].SubItems.Add("50-49-49");
            listView3.Items[0].SubItems.Add("42-42-42");
            listView3.Items[0].SubItems.Add("48-48-48");
            listView3.Items[0].SubItems.Add("54-53-53");
            listView3.Items[0].SubItems.Add("46-46-46");
            listView3.Items[0].SubItems.Add("52-52-52");
            listView3.Items[0].SubItems.Add("56-56-56");
            for (int i = 1; i < 7; i++)
            {
                for (int j = 12; j < 39; j++)
                {
                    if (i == 1)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, i]);
                    }
                    if (i >= 2 && i <= 5)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, i + 1]);
                    }
                    if (i == 6)
                    {
                        listView3.Items[i].SubItems.Add(pPeldeBexInfo.ClockTiming_table[j, 2]);
                    }
                }
            }
        }

        /// <summary>
        /// The first information socket uses subtype "0" when only one module exists and "1"
        /// otherwise, the same rule Reload and Temperature_Notification use.
        /// </summary>
        private void radioButton_Socket1_Click(object sender, EventArgs e)
        {
            if (init.GetTotal() == 1)
            {
                MIReload(SupportedAddr[0], "0");
            }
            else
            {
                MIReload(SupportedAddr[0], "1");
            }
        }

        /// <summary>
        /// Sockets 2 to 8 pass SupportedAddr[n - 1] with subtype "n". Clicking a socket whose index
        /// is past the end of SupportedAddr throws IndexOutOfRangeException.
        /// </summary>
        private void radioButton_Socket2_Click(object sender, EventArgs e)
        {
            MIReload(SupportedAddr[1], "2");
        }

        private void radioButton_Socket3_Click(object sender, EventArgs e)
        {
            MIReload(SupportedAddr[2], "3");
        }

        private void radioButton_Socket4_Click(object sender, EventArgs e)
        {
            MIReload(SupportedAddr[3], "4");
        }

        private void radioButton_Socket5_Click(object sender, EventArgs e)
        {
            MIReload(SupportedAddr[4], "5");
        }

        private void radioButton_Socket6_Click(object sender, EventArgs e)
        {
            MIReload(SupportedAddr[5], "6");
        }

        private void radioButton_Socket7_Click(object sender, EventArgs e)
        {
            MIReload(SupportedAddr[6], "7");
        }

        private void radioButton_Socket8_Click(object sender, EventArgs e)
        {
            MIReload(SupportedAddr[7], "8");
        }

        /// <summary>
        /// The monitoring tab's socket buttons mirror the information tab's buttons. They drive
        /// DMReload with the same address and subtype pairs.
        /// </summary>
        private void radioButton_Socket9_Click(object sender, EventArgs e)
        {
            if (init.GetTotal() == 1)
            {
                DMReload(SupportedAddr[0], "0");
            }
            else
            {
                DMReload(SupportedAddr[0], "1");
            }
        }

        private void radioButton_Socket10_Click(object sender, EventArgs e)
        {
            DMReload(SupportedAddr[1], "2");
        }

        private void radioButton_Socket11_Click(object sender, EventArgs e)
        {
            DMReload(SupportedAddr[2], "3");
        }

        private void radioButton_Socket12_Click(object sender, EventArgs e)
        {
            DMReload(SupportedAddr[3], "4");
        }

        private void radioButton_Socket13_Click(object sender, EventArgs e)
        {
            DMReload(SupportedAddr[4], "5");
        }

        private void radioButton_Socket14_Click(object sender, EventArgs e)
        {
            DMReload(SupportedAddr[5], "6");
        }

        private void radioButton_Socket15_Click(object sender, EventArgs e)
        {
            DMReload(SupportedAddr[6], "7");
        }

        private void radioButton_Socket16_Click(object sender, EventArgs e)
        {
            DMReload(SupportedAddr[7], "8");
        }

        /// <summary>
        /// Minimizing hides the form and shows the tray icon with a balloon tip requested for 1000
        /// ms. Clicking the tray icon or the form reverses this.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                notifyIcon.Visible = true;
                notifyIcon.BalloonTipText = "Still running";
                notifyIcon.ShowBalloonTip(1000);
            }
        }

        /// <summary>
        /// Restores the form after a double-click on its client area. It performs the same steps as
        /// the tray icon's click handler.
        /// </summary>
        private void MainForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            notifyIcon.Visible = false;
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Same restore steps as the double-click handler, run on a single click.
        /// </summary>
        private void MainForm_MouseClick(object sender, MouseEventArgs e)
        {
            Show();
            notifyIcon.Visible = false;
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Marks the link as visited and passes the address to Process.Start, which hands it to the
        /// shell's default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel1.LinkVisited = true;
            System.Diagnostics.Process.Start("http://www2.advantech.com/embedded-boards-design-in-services/embeddedModule/Software-utility.aspx");
        }

        /// <summary>
        /// Runs on every change of the text, whether typed or set by ShowTemperature. A value of
        /// 70, for example, is saved and moves the lime band to end at 70 and the red band to start
        /// at 70.
        /// </summary>
        protected void textBox_temp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                allowOverheatWarning = true;
                // Only whole numbers from 0 to 85 inclusive are stored. Non-numeric text makes
                // Convert.ToInt32 throw, and the catch shows the same range warning. Any edit sets
                // allowOverheatWarning back to true.
                if (Convert.ToInt32(textBox_temp.Text) <= 85 && Convert.ToInt32(textBox_temp.Text) >= 0)
                {
                    IniManager iniManager = new IniManager(Application.StartupPath + "/Alert Temperture.ini");
                    iniManager.WriteIniFile("Alert Temperture Setting", "Temperture", textBox_temp.Text);
                    aGauge1.GaugeRanges[1].EndValue = float.Parse(textBox_temp.Text);
                    aGauge1.GaugeRanges[1].Color = Color.Lime;
                    aGauge1.GaugeRanges[2].StartValue = float.Parse(textBox_temp.Text);
                    aGauge1.GaugeRanges[2].Color = Color.Red;
                }
                else
                {
                    if (MessageBox.Show("Please set up alert temperature range in 0~85.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                    {
                        new IniManager(Application.StartupPath + "/Alert Temperture.ini");
                    }
                }
            }
            catch
            {
                if (MessageBox.Show("Please set up alert temperature range in 0~85.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                {
                    new IniManager(Application.StartupPath + "/Alert Temperture.ini");
                }
            }
        }

        /// <summary>
        /// Disposes the components container and everything it owns. That includes timer1 and
        /// notifyIcon, both created with components as their container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs, the gauge and the timer, and wires their events. The designer
        /// gauge bands and tree texts are placeholders that ShowTemperature and MemoryInformation
        /// overwrite. Both socket groups show buttons labelled No.1 to No.8; in the monitoring
        /// group these are radioButton_Socket9 to radioButton_Socket16.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TreeNode treeNode = new TreeNode("Part Number:");
            TreeNode treeNode2 = new TreeNode("Moudule Type: RDIMM");
            TreeNode treeNode3 = new TreeNode("Type: DDR4");
            TreeNode treeNode4 = new TreeNode("Size: 32GB");
            TreeNode treeNode5 = new TreeNode("Speed(MT/s): 2666 MHz");
            TreeNode treeNode6 = new TreeNode("Rank: 2 Ranks");
            TreeNode treeNode7 = new TreeNode("Voltage: 1.2V");
            TreeNode treeNode8 = new TreeNode("Number of bank: 16");
            TreeNode treeNode9 = new TreeNode("Week - Year: 42/17");
            TreeNode treeNode10 = new TreeNode("Specific Data: ");
            TreeNode treeNode11 = new TreeNode("Manufacture: ");
            TreeNode treeNode12 = new TreeNode("DRAM IC: ");
            TreeNode treeNode13 = new TreeNode("General Information", new TreeNode[12] { treeNode, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6, treeNode7, treeNode8, treeNode9, treeNode10, treeNode11, treeNode12 });
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            aGauge1 = new AGauge();
            timer1 = new System.Windows.Forms.Timer(components);
            tabPage2 = new TabPage();
            groupBox11 = new GroupBox();
            listView3 = new ListView();
            groupBox1 = new GroupBox();
            radioButton_Socket8 = new RadioButton();
            radioButton_Socket7 = new RadioButton();
            radioButton_Socket6 = new RadioButton();
            radioButton_Socket5 = new RadioButton();
            radioButton_Socket4 = new RadioButton();
            radioButton_Socket3 = new RadioButton();
            radioButton_Socket2 = new RadioButton();
            radioButton_Socket1 = new RadioButton();
            treeView_GeneralInfo = new TreeView();
            tabPage4 = new TabPage();
            groupBox10 = new GroupBox();
            label_MemorySpeed_Size = new Label();
            groupBox9 = new GroupBox();
            label_MemorySpeed_Type = new Label();
            groupBox7 = new GroupBox();
            label_persent = new Label();
            label_usage = new Label();
            progressBar2 = new ProgressBar();
            label_FreeMemorySize = new Label();
            label_TotalSize = new Label();
            label18 = new Label();
            label17 = new Label();
            groupBox6 = new GroupBox();
            groupBox8 = new GroupBox();
            label19 = new Label();
            label_SpeedGrade = new Label();
            groupBox5 = new GroupBox();
            label_SpeedErrorMessage = new Label();
            listView2 = new ListView();
            tabPage1 = new TabPage();
            textBox_SpecificData = new TextBox();
            label5 = new Label();
            textBox_temp = new TextBox();
            linkLabel1 = new LinkLabel();
            groupBox4 = new GroupBox();
            radioButton_Socket16 = new RadioButton();
            radioButton_Socket15 = new RadioButton();
            radioButton_Socket14 = new RadioButton();
            radioButton_Socket13 = new RadioButton();
            radioButton_Socket12 = new RadioButton();
            radioButton_Socket11 = new RadioButton();
            radioButton_Socket10 = new RadioButton();
            radioButton_Socket9 = new RadioButton();
            label_Temp = new Label();
            label22 = new Label();
            progressBar1 = new CustomProgress.CustomProgressBar();
            pictureBox1 = new PictureBox();
            groupBox3 = new GroupBox();
            label4 = new Label();
            groupBox2 = new GroupBox();
            label13 = new Label();
            label14 = new Label();
            label_DotF = new Label();
            label12 = new Label();
            label_DotC = new Label();
            textBox_Capacity = new TextBox();
            textBox_Interface = new TextBox();
            textBox_PartNumber = new TextBox();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            tabControl1 = new TabControl();
            tabPage2.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox1.SuspendLayout();
            tabPage4.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox5.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            tabControl1.SuspendLayout();
            SuspendLayout();
            timer1.Tick += new System.EventHandler(timer1_Tick);
            tabPage2.Controls.Add(groupBox11);
            tabPage2.Controls.Add(groupBox1);
            tabPage2.Controls.Add(treeView_GeneralInfo);
            tabPage2.Location = new Point(4, 28);
            tabPage2.Margin = new Padding(2, 3, 2, 3);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(2, 3, 2, 3);
            tabPage2.Size = new Size(499, 468);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Memory Information";
            tabPage2.UseVisualStyleBackColor = true;
            groupBox11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox11.Controls.Add(listView3);
            groupBox11.Location = new Point(3, 292);
            groupBox11.Margin = new Padding(2, 3, 2, 3);
            groupBox11.Name = "groupBox11";
            groupBox11.Padding = new Padding(2, 3, 2, 3);
            groupBox11.Size = new Size(494, 173);
            groupBox11.TabIndex = 21;
            groupBox11.TabStop = false;
            groupBox11.Text = "Timing Table";
            listView3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listView3.Location = new Point(2, 18);
            listView3.Margin = new Padding(2, 3, 2, 3);
            listView3.Name = "listView3";
            listView3.Size = new Size(490, 150);
            listView3.TabIndex = 0;
            listView3.UseCompatibleStateImageBehavior = false;
            listView3.View = View.Details;
            groupBox1.Controls.Add(radioButton_Socket8);
            groupBox1.Controls.Add(radioButton_Socket7);
            groupBox1.Controls.Add(radioButton_Socket6);
            groupBox1.Controls.Add(radioButton_Socket5);
            groupBox1.Controls.Add(radioButton_Socket4);
            groupBox1.Controls.Add(radioButton_Socket3);
            groupBox1.Controls.Add(radioButton_Socket2);
            groupBox1.Controls.Add(radioButton_Socket1);
            groupBox1.Location = new Point(8, 1);
            groupBox1.Margin = new Padding(2, 3, 2, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(2, 3, 2, 3);
            groupBox1.Size = new Size(483, 48);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Socket No.";
            radioButton_Socket8.AutoSize = true;
            radioButton_Socket8.Location = new Point(410, 21);
            radioButton_Socket8.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket8.Name = "radioButton_Socket8";
            radioButton_Socket8.Size = new Size(57, 23);
            radioButton_Socket8.TabIndex = 7;
            radioButton_Socket8.TabStop = true;
            radioButton_Socket8.Text = "No.8";
            radioButton_Socket8.UseVisualStyleBackColor = true;
            radioButton_Socket8.Click += new System.EventHandler(radioButton_Socket8_Click);
            radioButton_Socket7.AutoSize = true;
            radioButton_Socket7.Location = new Point(353, 21);
            radioButton_Socket7.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket7.Name = "radioButton_Socket7";
            radioButton_Socket7.Size = new Size(57, 23);
            radioButton_Socket7.TabIndex = 6;
            radioButton_Socket7.TabStop = true;
            radioButton_Socket7.Text = "No.7";
            radioButton_Socket7.UseVisualStyleBackColor = true;
            radioButton_Socket7.Click += new System.EventHandler(radioButton_Socket7_Click);
            radioButton_Socket6.AutoSize = true;
            radioButton_Socket6.Location = new Point(296, 21);
            radioButton_Socket6.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket6.Name = "radioButton_Socket6";
            radioButton_Socket6.Size = new Size(57, 23);
            radioButton_Socket6.TabIndex = 5;
            radioButton_Socket6.TabStop = true;
            radioButton_Socket6.Text = "No.6";
            radioButton_Socket6.UseVisualStyleBackColor = true;
            radioButton_Socket6.Click += new System.EventHandler(radioButton_Socket6_Click);
            radioButton_Socket5.AutoSize = true;
            radioButton_Socket5.Location = new Point(239, 21);
            radioButton_Socket5.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket5.Name = "radioButton_Socket5";
            radioButton_Socket5.Size = new Size(57, 23);
            radioButton_Socket5.TabIndex = 4;
            radioButton_Socket5.TabStop = true;
            radioButton_Socket5.Text = "No.5";
            radioButton_Socket5.UseVisualStyleBackColor = true;
            radioButton_Socket5.Click += new System.EventHandler(radioButton_Socket5_Click);
            radioButton_Socket4.AutoSize = true;
            radioButton_Socket4.Location = new Point(182, 21);
            radioButton_Socket4.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket4.Name = "radioButton_Socket4";
            radioButton_Socket4.Size = new Size(57, 23);
            radioButton_Socket4.TabIndex = 3;
            radioButton_Socket4.TabStop = true;
            radioButton_Socket4.Text = "No.4";
            radioButton_Socket4.UseVisualStyleBackColor = true;
            radioButton_Socket4.Click += new System.EventHandler(radioButton_Socket4_Click);
            radioButton_Socket3.AutoSize = true;
            radioButton_Socket3.Location = new Point(125, 21);
            radioButton_Socket3.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket3.Name = "radioButton_Socket3";
            radioButton_Socket3.Size = new Size(57, 23);
            radioButton_Socket3.TabIndex = 2;
            radioButton_Socket3.TabStop = true;
            radioButton_Socket3.Text = "No.3";
            radioButton_Socket3.UseVisualStyleBackColor = true;
            radioButton_Socket3.Click += new System.EventHandler(radioButton_Socket3_Click);
            radioButton_Socket2.AutoSize = true;
            radioButton_Socket2.Location = new Point(68, 21);
            radioButton_Socket2.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket2.Name = "radioButton_Socket2";
            radioButton_Socket2.Size = new Size(57, 23);
            radioButton_Socket2.TabIndex = 1;
            radioButton_Socket2.TabStop = true;
            radioButton_Socket2.Text = "No.2";
            radioButton_Socket2.UseVisualStyleBackColor = true;
            radioButton_Socket2.Click += new System.EventHandler(radioButton_Socket2_Click);
            radioButton_Socket1.AutoSize = true;
            radioButton_Socket1.Checked = true;
            radioButton_Socket1.Location = new Point(11, 21);
            radioButton_Socket1.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket1.Name = "radioButton_Socket1";
            radioButton_Socket1.Size = new Size(57, 23);
            radioButton_Socket1.TabIndex = 0;
            radioButton_Socket1.TabStop = true;
            radioButton_Socket1.Text = "No.1";
            radioButton_Socket1.UseVisualStyleBackColor = true;
            radioButton_Socket1.Click += new System.EventHandler(radioButton_Socket1_Click);
            treeView_GeneralInfo.AllowDrop = true;
            treeView_GeneralInfo.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            treeView_GeneralInfo.HideSelection = false;
            treeView_GeneralInfo.Location = new Point(52, 59);
            treeView_GeneralInfo.Margin = new Padding(2, 3, 2, 3);
            treeView_GeneralInfo.Name = "treeView_GeneralInfo";
            treeNode.Checked = true;
            treeNode.Name = "Node1";
            treeNode.Text = "Part Number:";
            treeNode2.Checked = true;
            treeNode2.Name = "Node2";
            treeNode2.Text = "Moudule Type: RDIMM";
            treeNode3.Name = "Node0";
            treeNode3.Text = "Type: DDR4";
            treeNode4.Name = "Node1";
            treeNode4.Text = "Size: 32GB";
            treeNode5.Name = "Node2";
            treeNode5.Text = "Speed(MT/s): 2666 MHz";
            treeNode6.Name = "Node0";
            treeNode6.Text = "Rank: 2 Ranks";
            treeNode7.Name = "Node3";
            treeNode7.Text = "Voltage: 1.2V";
            treeNode8.Name = "Node4";
            treeNode8.Text = "Number of bank: 16";
            treeNode9.Name = "Node5";
            treeNode9.Text = "Week - Year: 42/17";
            treeNode10.Name = "Node0";
            treeNode10.Text = "Specific Data: ";
            treeNode11.Name = "Node1";
            treeNode11.Text = "Manufacture: ";
            treeNode12.Name = "Node2";
            treeNode12.Text = "DRAM IC: ";
            treeNode13.Checked = true;
            treeNode13.Name = "Node0";
            treeNode13.Text = "General Information";
            treeView_GeneralInfo.Nodes.AddRange(new TreeNode[1] { treeNode13 });
            treeView_GeneralInfo.Size = new Size(379, 228);
            treeView_GeneralInfo.TabIndex = 0;
            tabPage4.Controls.Add(groupBox10);
            tabPage4.Controls.Add(groupBox9);
            tabPage4.Controls.Add(groupBox7);
            tabPage4.Controls.Add(groupBox6);
            tabPage4.Controls.Add(groupBox5);
            tabPage4.Location = new Point(4, 28);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(499, 468);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "System Speed";
            tabPage4.UseVisualStyleBackColor = true;
            groupBox10.Controls.Add(label_MemorySpeed_Size);
            groupBox10.Location = new Point(17, 94);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(150, 50);
            groupBox10.TabIndex = 8;
            groupBox10.TabStop = false;
            groupBox10.Text = "System Memory";
            label_MemorySpeed_Size.AutoSize = true;
            label_MemorySpeed_Size.Location = new Point(11, 23);
            label_MemorySpeed_Size.Name = "label_MemorySpeed_Size";
            label_MemorySpeed_Size.Size = new Size(19, 19);
            label_MemorySpeed_Size.TabIndex = 16;
            label_MemorySpeed_Size.Text = "--";
            groupBox9.Controls.Add(label_MemorySpeed_Type);
            groupBox9.Location = new Point(17, 28);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(150, 50);
            groupBox9.TabIndex = 7;
            groupBox9.TabStop = false;
            groupBox9.Text = "Type";
            label_MemorySpeed_Type.AutoSize = true;
            label_MemorySpeed_Type.Location = new Point(11, 23);
            label_MemorySpeed_Type.Name = "label_MemorySpeed_Type";
            label_MemorySpeed_Type.Size = new Size(19, 19);
            label_MemorySpeed_Type.TabIndex = 15;
            label_MemorySpeed_Type.Text = "--";
            groupBox7.Controls.Add(label_persent);
            groupBox7.Controls.Add(label_usage);
            groupBox7.Controls.Add(progressBar2);
            groupBox7.Controls.Add(label_FreeMemorySize);
            groupBox7.Controls.Add(label_TotalSize);
            groupBox7.Controls.Add(label18);
            groupBox7.Controls.Add(label17);
            groupBox7.Location = new Point(181, 28);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(298, 181);
            groupBox7.TabIndex = 6;
            groupBox7.TabStop = false;
            groupBox7.Text = "Usage";
            label_persent.AutoSize = true;
            label_persent.Location = new Point(131, 27);
            label_persent.Name = "label_persent";
            label_persent.Size = new Size(19, 19);
            label_persent.TabIndex = 15;
            label_persent.Text = "--";
            label_usage.AutoSize = true;
            label_usage.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_usage.Location = new Point(197, 82);
            label_usage.Name = "label_usage";
            label_usage.Size = new Size(15, 15);
            label_usage.TabIndex = 14;
            label_usage.Text = "--";
            progressBar2.AccessibleDescription = "";
            progressBar2.BackColor = SystemColors.Control;
            progressBar2.Cursor = Cursors.Default;
            progressBar2.Location = new Point(17, 49);
            progressBar2.Name = "progressBar2";
            progressBar2.RightToLeft = RightToLeft.Yes;
            progressBar2.Size = new Size(266, 27);
            progressBar2.Style = ProgressBarStyle.Continuous;
            progressBar2.TabIndex = 13;
            progressBar2.Value = 5;
            label_FreeMemorySize.AutoSize = true;
            label_FreeMemorySize.Location = new Point(205, 150);
            label_FreeMemorySize.Name = "label_FreeMemorySize";
            label_FreeMemorySize.Size = new Size(19, 19);
            label_FreeMemorySize.TabIndex = 12;
            label_FreeMemorySize.Text = "--";
            label_TotalSize.AutoSize = true;
            label_TotalSize.Location = new Point(205, 120);
            label_TotalSize.Name = "label_TotalSize";
            label_TotalSize.Size = new Size(19, 19);
            label_TotalSize.TabIndex = 11;
            label_TotalSize.Text = "--";
            label18.AutoSize = true;
            label18.Location = new Point(127, 150);
            label18.Name = "label18";
            label18.Size = new Size(81, 19);
            label18.TabIndex = 10;
            label18.Text = "Avaliable : ";
            label17.AutoSize = true;
            label17.Location = new Point(127, 120);
            label17.Name = "label17";
            label17.Size = new Size(53, 19);
            label17.TabIndex = 7;
            label17.Text = "Total : ";
            groupBox6.Controls.Add(groupBox8);
            groupBox6.Controls.Add(label_SpeedGrade);
            groupBox6.Location = new Point(17, 159);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(150, 50);
            groupBox6.TabIndex = 5;
            groupBox6.TabStop = false;
            groupBox6.Text = "Speed Grade";
            groupBox8.Controls.Add(label19);
            groupBox8.Location = new Point(1, 63);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(195, 48);
            groupBox8.TabIndex = 14;
            groupBox8.TabStop = false;
            groupBox8.Text = "Speed Grade";
            label19.AutoSize = true;
            label19.Location = new Point(111, 23);
            label19.Name = "label19";
            label19.Size = new Size(19, 19);
            label19.TabIndex = 13;
            label19.Text = "--";
            label_SpeedGrade.AutoSize = true;
            label_SpeedGrade.Location = new Point(12, 23);
            label_SpeedGrade.Name = "label_SpeedGrade";
            label_SpeedGrade.Size = new Size(19, 19);
            label_SpeedGrade.TabIndex = 13;
            label_SpeedGrade.Text = "--";
            groupBox5.Controls.Add(label_SpeedErrorMessage);
            groupBox5.Controls.Add(listView2);
            groupBox5.Location = new Point(17, 225);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(462, 217);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            groupBox5.Text = "Clock";
            label_SpeedErrorMessage.AutoSize = true;
            label_SpeedErrorMessage.Font = new Font("Calibri", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label_SpeedErrorMessage.Location = new Point(6, 23);
            label_SpeedErrorMessage.Name = "label_SpeedErrorMessage";
            label_SpeedErrorMessage.Size = new Size(53, 21);
            label_SpeedErrorMessage.TabIndex = 16;
            label_SpeedErrorMessage.Text = "label5";
            listView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listView2.BackColor = SystemColors.Window;
            listView2.Location = new Point(6, 17);
            listView2.Name = "listView2";
            listView2.Size = new Size(450, 194);
            listView2.TabIndex = 0;
            listView2.UseCompatibleStateImageBehavior = false;
            listView2.View = View.Details;
            tabPage1.BackColor = Color.White;
            tabPage1.Controls.Add(textBox_SpecificData);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(textBox_temp);
            tabPage1.Controls.Add(linkLabel1);
            tabPage1.Controls.Add(groupBox4);
            tabPage1.Controls.Add(label_Temp);
            tabPage1.Controls.Add(label22);
            tabPage1.Controls.Add(progressBar1);
            tabPage1.Controls.Add(pictureBox1);
            tabPage1.Controls.Add(aGauge1);
            tabPage1.Controls.Add(groupBox3);
            tabPage1.Controls.Add(groupBox2);
            tabPage1.Controls.Add(textBox_Capacity);
            tabPage1.Controls.Add(textBox_Interface);
            tabPage1.Controls.Add(textBox_PartNumber);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(label1);
            tabPage1.Location = new Point(4, 28);
            tabPage1.Margin = new Padding(2, 3, 2, 3);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(2, 3, 2, 3);
            tabPage1.Size = new Size(499, 468);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Device Monitoring";
            textBox_SpecificData.Location = new Point(256, 176);
            textBox_SpecificData.Margin = new Padding(2, 3, 2, 3);
            textBox_SpecificData.Name = "textBox_SpecificData";
            textBox_SpecificData.ReadOnly = true;
            textBox_SpecificData.Size = new Size(225, 27);
            textBox_SpecificData.TabIndex = 16;
            label5.AutoSize = true;
            label5.Location = new Point(158, 179);
            label5.Margin = new Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new Size(97, 19);
            label5.TabIndex = 15;
            label5.Text = "Specific Data:";
            textBox_temp.Location = new Point(403, 275);
            textBox_temp.Name = "textBox_temp";
            textBox_temp.Size = new Size(39, 27);
            textBox_temp.TabIndex = 14;
            textBox_temp.TextChanged += new System.EventHandler(textBox_temp_TextChanged);
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabel1.Location = new Point(268, 416);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(186, 18);
            linkLabel1.TabIndex = 1;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "http://www.advantech.com/";
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            groupBox4.Controls.Add(radioButton_Socket16);
            groupBox4.Controls.Add(radioButton_Socket15);
            groupBox4.Controls.Add(radioButton_Socket14);
            groupBox4.Controls.Add(radioButton_Socket13);
            groupBox4.Controls.Add(radioButton_Socket12);
            groupBox4.Controls.Add(radioButton_Socket11);
            groupBox4.Controls.Add(radioButton_Socket10);
            groupBox4.Controls.Add(radioButton_Socket9);
            groupBox4.Location = new Point(8, 2);
            groupBox4.Margin = new Padding(2, 3, 2, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(2, 3, 2, 3);
            groupBox4.Size = new Size(483, 48);
            groupBox4.TabIndex = 13;
            groupBox4.TabStop = false;
            groupBox4.Text = "Socket No.";
            radioButton_Socket16.AutoSize = true;
            radioButton_Socket16.Location = new Point(410, 21);
            radioButton_Socket16.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket16.Name = "radioButton_Socket16";
            radioButton_Socket16.Size = new Size(57, 23);
            radioButton_Socket16.TabIndex = 7;
            radioButton_Socket16.TabStop = true;
            radioButton_Socket16.Text = "No.8";
            radioButton_Socket16.UseVisualStyleBackColor = true;
            radioButton_Socket16.Click += new System.EventHandler(radioButton_Socket16_Click);
            radioButton_Socket15.AutoSize = true;
            radioButton_Socket15.Location = new Point(353, 21);
            radioButton_Socket15.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket15.Name = "radioButton_Socket15";
            radioButton_Socket15.Size = new Size(57, 23);
            radioButton_Socket15.TabIndex = 6;
            radioButton_Socket15.TabStop = true;
            radioButton_Socket15.Text = "No.7";
            radioButton_Socket15.UseVisualStyleBackColor = true;
            radioButton_Socket15.Click += new System.EventHandler(radioButton_Socket15_Click);
            radioButton_Socket14.AutoSize = true;
            radioButton_Socket14.Location = new Point(296, 21);
            radioButton_Socket14.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket14.Name = "radioButton_Socket14";
            radioButton_Socket14.Size = new Size(57, 23);
            radioButton_Socket14.TabIndex = 5;
            radioButton_Socket14.TabStop = true;
            radioButton_Socket14.Text = "No.6";
            radioButton_Socket14.UseVisualStyleBackColor = true;
            radioButton_Socket14.Click += new System.EventHandler(radioButton_Socket14_Click);
            radioButton_Socket13.AutoSize = true;
            radioButton_Socket13.Location = new Point(239, 21);
            radioButton_Socket13.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket13.Name = "radioButton_Socket13";
            radioButton_Socket13.Size = new Size(57, 23);
            radioButton_Socket13.TabIndex = 4;
            radioButton_Socket13.TabStop = true;
            radioButton_Socket13.Text = "No.5";
            radioButton_Socket13.UseVisualStyleBackColor = true;
            radioButton_Socket13.Click += new System.EventHandler(radioButton_Socket13_Click);
            radioButton_Socket12.AutoSize = true;
            radioButton_Socket12.Location = new Point(182, 21);
            radioButton_Socket12.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket12.Name = "radioButton_Socket12";
            radioButton_Socket12.Size = new Size(57, 23);
            radioButton_Socket12.TabIndex = 3;
            radioButton_Socket12.TabStop = true;
            radioButton_Socket12.Text = "No.4";
            radioButton_Socket12.UseVisualStyleBackColor = true;
            radioButton_Socket12.Click += new System.EventHandler(radioButton_Socket12_Click);
            radioButton_Socket11.AutoSize = true;
            radioButton_Socket11.Location = new Point(125, 21);
            radioButton_Socket11.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket11.Name = "radioButton_Socket11";
            radioButton_Socket11.Size = new Size(57, 23);
            radioButton_Socket11.TabIndex = 2;
            radioButton_Socket11.TabStop = true;
            radioButton_Socket11.Text = "No.3";
            radioButton_Socket11.UseVisualStyleBackColor = true;
            radioButton_Socket11.Click += new System.EventHandler(radioButton_Socket11_Click);
            radioButton_Socket10.AutoSize = true;
            radioButton_Socket10.Location = new Point(68, 21);
            radioButton_Socket10.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket10.Name = "radioButton_Socket10";
            radioButton_Socket10.Size = new Size(57, 23);
            radioButton_Socket10.TabIndex = 1;
            radioButton_Socket10.TabStop = true;
            radioButton_Socket10.Text = "No.2";
            radioButton_Socket10.UseVisualStyleBackColor = true;
            radioButton_Socket10.Click += new System.EventHandler(radioButton_Socket10_Click);
            radioButton_Socket9.AutoSize = true;
            radioButton_Socket9.Checked = true;
            radioButton_Socket9.Location = new Point(11, 21);
            radioButton_Socket9.Margin = new Padding(2, 3, 2, 3);
            radioButton_Socket9.Name = "radioButton_Socket9";
            radioButton_Socket9.Size = new Size(57, 23);
            radioButton_Socket9.TabIndex = 0;
            radioButton_Socket9.TabStop = true;
            radioButton_Socket9.Text = "No.1";
            radioButton_Socket9.UseVisualStyleBackColor = true;
            radioButton_Socket9.Click += new System.EventHandler(radioButton_Socket9_Click);
            label_Temp.AutoSize = true;
            label_Temp.Location = new Point(452, 278);
            label_Temp.Name = "label_Temp";
            label_Temp.Size = new Size(23, 19);
            label_Temp.TabIndex = 12;
            label_Temp.Text = "°C";
            label22.AutoSize = true;
            label22.Location = new Point(264, 278);
            label22.Name = "label22";
            label22.Size = new Size(138, 19);
            label22.TabIndex = 11;
            label22.Text = "Alert Temperature : ";
            progressBar1.Location = new Point(250, 271);
            progressBar1.Margin = new Padding(2, 3, 2, 3);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(214, 33);
            progressBar1.TabIndex = 0;
            progressBar1.Text = "0 oC";
            progressBar1.Visible = false;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(19, 80);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(134, 77);
            pictureBox1.TabIndex = 10;
            pictureBox1.TabStop = false;
            groupBox3.Controls.Add(label4);
            groupBox3.Location = new Point(264, 317);
            groupBox3.Margin = new Padding(2, 3, 2, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(2, 3, 2, 3);
            groupBox3.Size = new Size(211, 117);
            groupBox3.TabIndex = 8;
            groupBox3.TabStop = false;
            groupBox3.Text = "About PELDEBEX Manager";
            label4.AutoSize = true;
            label4.Location = new Point(3, 38);
            label4.Margin = new Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new Size(193, 57);
            label4.TabIndex = 0;
            label4.Text = "iTool version: v3.0.0.2\r\nDate: 2023. May.\r\nPower by Advantech PELDEBEX";
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(label_DotF);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(label_DotC);
            groupBox2.Location = new Point(19, 203);
            groupBox2.Margin = new Padding(2, 3, 2, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(2, 3, 2, 3);
            groupBox2.Size = new Size(462, 55);
            groupBox2.TabIndex = 7;
            groupBox2.TabStop = false;
            groupBox2.Text = "Operation Temperature";
            label13.AutoSize = true;
            label13.Location = new Point(40, 26);
            label13.Name = "label13";
            label13.Size = new Size(275, 19);
            label13.TabIndex = 1;
            label13.Text = "MODULE without thermal sensor support";
            label13.Visible = false;
            label14.AutoSize = true;
            label14.Font = new Font("Calibri", 16f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.Location = new Point(413, 21);
            label14.Name = "label14";
            label14.Size = new Size(30, 27);
            label14.TabIndex = 0;
            label14.Text = "°F";
            label_DotF.AutoSize = true;
            label_DotF.Font = new Font("Calibri", 16f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_DotF.Location = new Point(344, 21);
            label_DotF.Name = "label_DotF";
            label_DotF.Size = new Size(31, 27);
            label_DotF.TabIndex = 0;
            label_DotF.Text = " --";
            label12.AutoSize = true;
            label12.Font = new Font("Calibri", 16f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.Location = new Point(291, 21);
            label12.Name = "label12";
            label12.Size = new Size(32, 27);
            label12.TabIndex = 0;
            label12.Text = "°C";
            label_DotC.AutoSize = true;
            label_DotC.Font = new Font("Calibri", 16f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_DotC.Location = new Point(223, 21);
            label_DotC.Name = "label_DotC";
            label_DotC.Size = new Size(31, 27);
            label_DotC.TabIndex = 0;
            label_DotC.Text = " --";
            label_DotC.TextAlign = ContentAlignment.MiddleRight;
            textBox_Capacity.Location = new Point(256, 140);
            textBox_Capacity.Margin = new Padding(2, 3, 2, 3);
            textBox_Capacity.Name = "textBox_Capacity";
            textBox_Capacity.ReadOnly = true;
            textBox_Capacity.Size = new Size(225, 27);
            textBox_Capacity.TabIndex = 6;
            textBox_Interface.Location = new Point(256, 104);
            textBox_Interface.Margin = new Padding(2, 3, 2, 3);
            textBox_Interface.Name = "textBox_Interface";
            textBox_Interface.ReadOnly = true;
            textBox_Interface.Size = new Size(225, 27);
            textBox_Interface.TabIndex = 4;
            textBox_PartNumber.Location = new Point(256, 68);
            textBox_PartNumber.Margin = new Padding(2, 3, 2, 3);
            textBox_PartNumber.Name = "textBox_PartNumber";
            textBox_PartNumber.ReadOnly = true;
            textBox_PartNumber.Size = new Size(225, 27);
            textBox_PartNumber.TabIndex = 2;
            label3.AutoSize = true;
            label3.Location = new Point(158, 143);
            label3.Margin = new Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new Size(69, 19);
            label3.TabIndex = 5;
            label3.Text = "Capacity:";
            label2.AutoSize = true;
            label2.Location = new Point(158, 107);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new Size(71, 19);
            label2.TabIndex = 3;
            label2.Text = "Interface:";
            label1.AutoSize = true;
            label1.Location = new Point(158, 71);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(94, 19);
            label1.TabIndex = 1;
            label1.Text = "Part Number:";
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabControl1.Location = new Point(5, 4);
            tabControl1.Margin = new Padding(2, 3, 2, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(507, 500);
            tabControl1.TabIndex = 0;
            aGauge1.BackColor = SystemColors.Window;
            aGauge1.BaseArcColor = Color.Black;
            aGauge1.BaseArcRadius = 80;
            aGauge1.BaseArcStart = 135;
            aGauge1.BaseArcSweep = 270;
            aGauge1.BaseArcWidth = 2;
            aGauge1.Center = new Point(100, 100);
            AGaugeLabel GaugeLabel1 = new AGaugeLabel();
            GaugeLabel1.Color = SystemColors.WindowText;
            GaugeLabel1.Name = "GaugeLabel1";
            GaugeLabel1.Position = new Point(70, 150);
            GaugeLabel1.Text = "Temperature";
            aGauge1.GaugeLabels.Add(GaugeLabel1);
            AGaugeRange GaugeRange1 = new AGaugeRange();
            GaugeRange1.Color = Color.Lime;
            GaugeRange1.EndValue = 30f;
            GaugeRange1.InnerRadius = 70;
            GaugeRange1.InRange = false;
            GaugeRange1.Name = "GaugeRange1";
            GaugeRange1.OuterRadius = 80;
            GaugeRange1.StartValue = -40f;
            AGaugeRange GaugeRange2 = new AGaugeRange();
            GaugeRange2.Color = Color.Yellow;
            GaugeRange2.EndValue = 70f;
            GaugeRange2.InnerRadius = 70;
            GaugeRange2.InRange = false;
            GaugeRange2.Name = "GaugeRange2";
            GaugeRange2.OuterRadius = 80;
            GaugeRange2.StartValue = 30f;
            AGaugeRange GaugeRange3 = new AGaugeRange();
            GaugeRange3.Color = Color.Red;
            GaugeRange3.EndValue = 125f;
            GaugeRange3.InnerRadius = 70;
            GaugeRange3.InRange = false;
            GaugeRange3.Name = "GaugeRange3";
            GaugeRange3.OuterRadius = 80;
            GaugeRange3.StartValue = 60f;
            aGauge1.GaugeRanges.Add(GaugeRange1);
            aGauge1.GaugeRanges.Add(GaugeRange2);
            aGauge1.GaugeRanges.Add(GaugeRange3);
            aGauge1.Location = new Point(17, 270);
            aGauge1.MaxValue = 125f;
            aGauge1.MinValue = -40f;
            aGauge1.Name = "aGauge1";
            aGauge1.NeedleColor1 = AGaugeNeedleColor.Gray;
            aGauge1.NeedleColor2 = Color.DimGray;
            aGauge1.NeedleRadius = 80;
            aGauge1.NeedleType = NeedleType.Advance;
            aGauge1.NeedleWidth = 2;
            aGauge1.ScaleLinesInterColor = Color.Black;
            aGauge1.ScaleLinesInterInnerRadius = 73;
            aGauge1.ScaleLinesInterOuterRadius = 80;
            aGauge1.ScaleLinesInterWidth = 1;
            aGauge1.ScaleLinesMajorColor = Color.Black;
            aGauge1.ScaleLinesMajorInnerRadius = 70;
            aGauge1.ScaleLinesMajorOuterRadius = 80;
            aGauge1.ScaleLinesMajorStepValue = 15f;
            aGauge1.ScaleLinesMajorWidth = 2;
            aGauge1.ScaleLinesMinorColor = Color.Gray;
            aGauge1.ScaleLinesMinorInnerRadius = 75;
            aGauge1.ScaleLinesMinorOuterRadius = 80;
            aGauge1.ScaleLinesMinorTicks = 9;
            aGauge1.ScaleLinesMinorWidth = 1;
            aGauge1.ScaleNumbersColor = Color.Black;
            aGauge1.ScaleNumbersFormat = null;
            aGauge1.ScaleNumbersRadius = 95;
            aGauge1.ScaleNumbersRotation = 0;
            aGauge1.ScaleNumbersStartScaleLine = 0;
            aGauge1.ScaleNumbersStepScaleLines = 1;
            aGauge1.Size = new Size(219, 163);
            aGauge1.TabIndex = 1;
            aGauge1.Text = "aGauge1";
            aGauge1.Value = 0f;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(519, 507);
            Controls.Add(tabControl1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2, 3, 2, 3);
            Name = "MainForm";
            Text = "PELDEBEX Manager";
            SizeChanged += new System.EventHandler(MainForm_SizeChanged);
            MouseClick += new System.Windows.Forms.MouseEventHandler(MainForm_MouseClick);
            MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(MainForm_MouseDoubleClick);
            tabPage2.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage4.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
