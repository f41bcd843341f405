/*
 * Reads one memory module's SPD bytes over the external SMBus into a 1024-byte buffer, decodes
 * them by DRAM type into display strings, and adds system memory figures and a matching speed bin.
 * The constructor sets the order: it selects DDR4 page 0 and reads byte 0 to tell a DDR5 hub from
 * an EEPROM. It fills SPDRawData through ReadHub or ReadEEPROM, and calls Decode only when that
 * whole read succeeds. GetMemoryValue and GetMemorySpeed run either way, and GetMemorySpeed
 * matches against the static table built once from SpeedBins. GetTemperature relies on the
 * DRAMDeviceType that Decode set to choose between the hub's registers and the thermal sensor.
 */
using System;
using System.Globalization;
using System.Management;
using System.Text;
using Microsoft.VisualBasic.Devices;
using Susi4.APIs;
using Susi4.APIs.Definitions;

namespace VellaRia
{
    /// <summary>
    /// One memory module, as its SPD on the SMBus describes it, with the system memory's figures
    /// and the JEDEC speed bins of its type.
    /// </summary>
    public class PeldeBexInfo
    {
        /// <summary>
        /// Holds the data rate in MT/s as text; stays empty when Decode does not reach its common
        /// fields.
        /// </summary>
        public class CycleTime
        {
            public string Frequence = "";
        }

        public class Organization
        {
            public string Ranks = "";
        }

        public class MemoryInfo
        {
            public int Speed;

            /// <summary>
            /// Gibibytes: bytes divided by 2^30.
            /// </summary>
            public double TotalMemorySize;

            public double FreeMemorySize;

            /// <summary>
            /// Percent of total memory in use, rounded to one decimal.
            /// </summary>
            public double MemoryUsage;

            /// <summary>
            /// Four hex digits made from the two SPD bytes at the type's module-maker offset, in
            /// buffer order.
            /// </summary>
            public string Manufacture = "";

            /// <summary>
            /// Four hex digits from the two SPD bytes at the type's DRAM-maker offset.
            /// </summary>
            public string DRAMIC = "";
        }

        /// <summary>
        /// CL is in clocks; the other fields are in ns, kept as the table's text.
        /// </summary>
        public class Timing
        {
            public string CL = "";

            public string tRCD = "";

            public string tRP = "";

            public string tRAS = "";

            public string tRC = "";
        }

        /// <summary>
        /// Values of SPD byte 2; the constructor also passes DDR5 when byte 0 reads 0x51.
        /// </summary>
        private const byte DDR3 = 0x0B;

        private const byte DDR4 = 0x0C;

        private const byte DDR5 = 0x12;

        /// <summary>
        /// Indexed by SPD byte 3 bits 3..0, which Decode first remaps for DDR3; a code past the end
        /// gives "Unknown".
        /// </summary>
        private static readonly string[] ModuleTypes = { "Unknown", "RDIMM", "UDIMM", "SO-DIMM", "LRDIMM", "Micro-DIMM" };

        // DDR5 die density in Gb, by SPD byte 4 bits 4..0.
        private static readonly int[] DDR5Density = { 0, 4, 8, 12, 16, 24, 32, 48, 64 };

        // Grade, tCK (ns), CL-tRCD-tRP (nCK), tRAS (ns): the rows of ClockTiming_table.
        private static readonly string[] SpeedBins =
        {
            "DDR3-1066 1.875 7-7-7 37.5", "DDR3-1333 1.5 9-9-9 36", "DDR3-1600 1.25 11-11-11 35",
            "DDR3-1866 1.071 13-13-13 34", "DDR4-1866 1.071 13-13-13 34", "DDR4-2133 0.938 15-15-15 33",
            "DDR4-2400 0.833 17-17-17 32", "DDR4-2666 0.75 19-19-19 32", "DDR4-2933 0.682 21-21-21 32",
            "DDR4-3200 0.625 22-22-22 32", "DDR5-3200A 0.625 24-24-24 32", "DDR5-3200B 0.625 26-26-26 32",
            "DDR5-3200C 0.625 28-28-28 32", "DDR5-3600A 0.555 26-26-26 32", "DDR5-3600B 0.555 30-30-30 32",
            "DDR5-3600C 0.555 32-32-32 32", "DDR5-4000A 0.5 28-28-28 32", "DDR5-4000B 0.5 32-32-32 32",
            "DDR5-4000C 0.5 36-35-35 32", "DDR5-4400A 0.454 32-32-32 32", "DDR5-4400B 0.454 36-36-36 32",
            "DDR5-4400C 0.454 40-39-39 32", "DDR5-4800A 0.416 34-34-34 32", "DDR5-4800B 0.416 40-39-39 32",
            "DDR5-4800C 0.416 42-42-42 32", "DDR5-5200A 0.384 38-38-38 32", "DDR5-5200B 0.384 42-42-42 32",
            "DDR5-5200C 0.384 46-46-46 32", "DDR5-5600A 0.357 40-40-40 32", "DDR5-5600B 0.357 46-45-45 32",
            "DDR5-5600C 0.357 50-49-49 32", "DDR5-6000A 0.333 42-42-42 32", "DDR5-6000B 0.333 48-48-48 32",
            "DDR5-6000C 0.333 54-53-53 32", "DDR5-6400A 0.312 46-46-46 32", "DDR5-6400B 0.312 52-52-52 32",
            "DDR5-6400C 0.312 56-56-56 32"
        };

        /// <summary>
        /// Built once per process, and every instance's ClockTiming_table refers to this same
        /// array, so a write into one instance's table shows in all of them.
        /// </summary>
        private static readonly string[,] TimingTable = BuildTimingTable();

        public string DRAMDeviceType = "";

        public string ModulePartNumber = "";

        public string ModuleType = "";

        public string Capacity = "";

        public string Voltage = "";

        public string SDRAMBank = "";

        public string ModuleManufacturingDate = "";

        public string SpecificData = "";

        public string SupportTemperature = "";

        public CycleTime SDRAMMinimumCycleTime = new CycleTime();

        public Organization ModuleOrganization = new Organization();

        public MemoryInfo RAMinfo = new MemoryInfo();

        public Timing ClockTiming = new Timing();

        /// <summary>
        /// The JEDEC speed bins: column 0 the grade, 1 tCK (ns), 2 tRC (ns), 3 CL (nCK), 4 tRCD
        /// (ns), 5 tRP (ns), 6 tRAS (ns). Rows 0-3 DDR3, 4-9 DDR4, 12-38 DDR5; 10 and 11 stay empty.
        /// </summary>
        public string[,] ClockTiming_table = TimingTable;

        /// <summary>
        /// Sized for DDR5's 1024 bytes; DDR3 fills 256 and DDR4 512, and the rest stays 0.
        /// </summary>
        private byte[] SPDRawData = new byte[1024];

        private string subtype;

        /// <summary>
        /// A null subtype is treated like "0", so the speed comes from the first WMI instance.
        /// </summary>
        public PeldeBexInfo(byte address)
            : this(address, null)
        {
        }

        /// <summary>
        /// subtype is the module number: "0" (or none) for a single module, else the 1-based index.
        /// </summary>
        public PeldeBexInfo(byte address, string subtype)
        {
            this.subtype = subtype;
            byte data = 0;
            // Page 0 of the DDR4 EEPROMs. Then byte 0 of an EEPROM, or MR0 of a DDR5 hub.
            SusiSMBus.SusiSMBusWriteByte(SusiId.SMBusExternal, 0x36, 0, 0);
            // If the module does not answer here, no SPD fields are set, but the memory figures
            // and speed below still are.
            if (SusiSMBus.SusiSMBusReadByte(SusiId.SMBusExternal, address, 0, ref data) == SusiStatus.Success)
            {
                // The hub answers 0x51 at MR0; an EEPROM's type is known only from byte 2 after
                // the read.
                if (data == 0x51 ? ReadHub(address) : ReadEEPROM(address))
                {
                    Decode(data == 0x51 ? DDR5 : SPDRawData[2]);
                }
            }
            GetMemoryValue();
            // With no decode the type is "", so Speed stays 1 and no timing row matches.
            GetMemorySpeed(DRAMDeviceType.Split(' ')[0]);
        }

        private static string[,] BuildTimingTable()
        {
            string[,] table = new string[39, 7];
            for (int i = 0; i < SpeedBins.Length; i++)
            {
                // DDR3 and DDR4 fill rows 0-9; DDR5 starts at row 12.
                int row = i < 10 ? i : i + 2;
                string[] bin = SpeedBins[i].Split(' ');
                string[] clocks = bin[2].Split('-');
                // Decimal keeps products such as 22 x 0.625 = 13.75 exact; "0.###" cuts to three
                // decimals.
                decimal tCK = decimal.Parse(bin[1], CultureInfo.InvariantCulture);
                decimal tRAS = decimal.Parse(bin[3], CultureInfo.InvariantCulture);
                decimal tRP = int.Parse(clocks[2]) * tCK;
                table[row, 0] = bin[0];
                table[row, 1] = bin[1];
                // tRC = tRAS + tRP: for DDR3-1600, 35 + 11 x 1.25 = 48.75 ns.
                table[row, 2] = (tRAS + tRP).ToString("0.###", CultureInfo.InvariantCulture);
                table[row, 3] = clocks[0];
                table[row, 4] = (int.Parse(clocks[1]) * tCK).ToString("0.###", CultureInfo.InvariantCulture);
                table[row, 5] = tRP.ToString("0.###", CultureInfo.InvariantCulture);
                table[row, 6] = bin[3];
            }
            return table;
        }

        /// <summary>
        /// Reads count bytes one at a time from registers command onward into SPDRawData at offset,
        /// and stops at the first failure; bytes read before the failure stay in the buffer.
        /// </summary>
        private bool ReadBlock(byte address, int command, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (SusiSMBus.SusiSMBusReadByte(SusiId.SMBusExternal, address, (byte)(command + i), ref SPDRawData[offset + i]) != SusiStatus.Success)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A DDR5 hub shows its 1024 bytes as eight pages of 128, chosen through MR11.
        /// </summary>
        private bool ReadHub(byte address)
        {
            for (int page = 0; page < 8; page++)
            {
                // MR11 (0x0B) selects the page, whose bytes show at registers 0x80-0xFF, so page 3
                // lands at buffer offset 384.
                if (SusiSMBus.SusiSMBusWriteByte(SusiId.SMBusExternal, address, 0x0B, (byte)page) != SusiStatus.Success || !ReadBlock(address, 0x80, page * 128, 128))
                {
                    return false;
                }
            }
            // Ends a full read with the hub back on page 0; that write's result decides success.
            return SusiSMBus.SusiSMBusWriteByte(SusiId.SMBusExternal, address, 0x0B, 0) == SusiStatus.Success;
        }

        /// <summary>
        /// A DDR3 EEPROM holds 256 bytes; a DDR4 one 512, in two pages chosen at 0x36 and 0x37.
        /// </summary>
        private bool ReadEEPROM(byte address)
        {
            if (!ReadBlock(address, 0, 0, 256))
            {
                return false;
            }
            // Only DDR4 has a second page; DDR3 and any other type stop at 256 bytes.
            if (SPDRawData[2] != DDR4)
            {
                return true;
            }
            // The write to 0x37 selects page 1, which shows at the same registers 0-255 and is
            // stored at offset 256.
            SusiSMBus.SusiSMBusWriteByte(SusiId.SMBusExternal, 0x37, 0, 0);
            bool read = ReadBlock(address, 0, 256, 256);
            // Page 0 is selected again whether the read worked or not, so later reads of other
            // modules see page 0.
            SusiSMBus.SusiSMBusWriteByte(SusiId.SMBusExternal, 0x36, 0, 0);
            return read;
        }

        /// <summary>
        /// ISO-8859-1 maps each byte to one character, so length bytes give length characters,
        /// padding included.
        /// </summary>
        private string Text(int offset, int length)
        {
            return Encoding.GetEncoding("iso-8859-1").GetString(SPDRawData, offset, length);
        }

        /// <summary>
        /// For example, bytes 0x80 then 0x2C give "802C".
        /// </summary>
        private string Id(int offset)
        {
            return SPDRawData[offset].ToString("X2") + SPDRawData[offset + 1].ToString("X2");
        }

        private void Decode(byte type)
        {
            byte[] spd = SPDRawData;
            // The module kind is byte 3 bits 3..0 for every type.
            int kind = spd[3] & 0x0F;
            // DDR3 and DDR4 keep one subchannel; only DDR5 sets more.
            int subChannels = 1;
            int dies = 1;
            int densityMb, banks, deviceWidth, ranks, busWidth;
            double tCK;
            bool sensor;
            int maker, date, part, partLength, dram, specific, specificLength;
            switch (type)
            {
                case DDR3:
                    DRAMDeviceType = "DDR3 SDRAM";
                    // DDR3 codes 4 and 0x0B are moved to the ModuleTypes slots 5 and 4.
                    kind = kind == 4 ? 5 : kind == 0x0B ? 4 : kind;
                    // Byte 4 bits 3..0 of 2 give 256 << 2 = 1024 Mb.
                    densityMb = 256 << (spd[4] & 0x0F);
                    banks = 8 << ((spd[4] >> 4) & 7);
                    deviceWidth = 4 << (spd[7] & 7);
                    ranks = ((spd[7] >> 3) & 7) + 1;
                    busWidth = 8 << (spd[8] & 7);
                    // Bit 0 clear means 1.5V is supported; otherwise bit 1 selects 1.35V, and
                    // neither gives "".
                    Voltage = (spd[6] & 1) == 0 ? "1.5V" : (spd[6] & 2) != 0 ? "1.35V" : "";
                    // MTB x byte 12 + FTB x byte 34, in ps: MTB is byte 10 / byte 11 ns, FTB the
                    // dividend / divisor of byte 9 in ps.
                    tCK = 1000.0 * spd[12] * spd[10] / spd[11] + (sbyte)spd[34] * (spd[9] >> 4) / (double)(spd[9] & 0x0F);
                    sensor = (spd[32] & 0x80) != 0;
                    maker = 117;
                    date = 120;
                    part = 128;
                    partLength = 18;
                    dram = 148;
                    specific = 150;
                    specificLength = 26;
                    break;
                case DDR4:
                    DRAMDeviceType = "DDR4 SDRAM";
                    densityMb = 256 << (spd[4] & 0x0F);
                    // Byte 4 = 0x85: bits 5..4 of 0 give 4 banks, bits 7..6 of 2 give 4 groups, so
                    // 16 banks; bits 3..0 of 5 give 8192 Mb.
                    banks = (4 << ((spd[4] >> 4) & 3)) * (1 << (spd[4] >> 6));
                    // A 3DS stack counts its dies.
                    dies = (spd[6] & 3) == 2 ? ((spd[6] >> 4) & 7) + 1 : 1;
                    deviceWidth = 4 << (spd[12] & 7);
                    ranks = ((spd[12] >> 3) & 7) + 1;
                    busWidth = 8 << (spd[13] & 7);
                    Voltage = (spd[11] & 1) != 0 ? "1.2V" : "";
                    // The MTB is 125 ps and the FTB a signed 1 ps: byte 18 = 7 and byte 125 = 0xD6
                    // (-42) give 833 ps, and 2000000 / 833 truncates to 2400.
                    tCK = 125 * spd[18] + (sbyte)spd[125];
                    sensor = (spd[14] & 0x80) != 0;
                    maker = 320;
                    date = 323;
                    part = 329;
                    partLength = 20;
                    dram = 350;
                    specific = 353;
                    specificLength = 29;
                    break;
                case DDR5:
                    DRAMDeviceType = "DDR5 SDRAM";
                    // Byte 4 bits 4..0 of 4 pick 16 Gb, so 16384 Mb.
                    densityMb = DDR5Density[spd[4] & 0x1F] * 1024;
                    // Bits 7..5 of 0 mean one die; a value n above 0 means 1 << (n - 1), so 2
                    // gives 2 dies.
                    dies = spd[4] >> 5 == 0 ? 1 : 1 << ((spd[4] >> 5) - 1);
                    // Bits 7..5 are the exponent of the bank groups, and bits 2..0 that of the
                    // banks per group.
                    banks = (1 << (spd[7] >> 5)) * (1 << (spd[7] & 7));
                    deviceWidth = 4 << (spd[6] >> 5);
                    ranks = ((spd[234] >> 3) & 7) + 1;
                    busWidth = 8 << (spd[235] & 7);
                    subChannels = ((spd[235] >> 5) & 3) + 1;
                    Voltage = "1.1V";
                    // tCK in ps, little-endian in bytes 20-21: 0x01A0 = 416 gives 2000000 / 416,
                    // truncated to 4807.
                    tCK = spd[20] | spd[21] << 8;
                    sensor = true;
                    maker = 512;
                    date = 515;
                    part = 521;
                    partLength = 30;
                    dram = 552;
                    specific = 555;
                    specificLength = 85;
                    break;
                default:
                    DRAMDeviceType = "Unknown";
                    SupportTemperature = "no";
                    // Returning here leaves Capacity, the part number and the other common fields
                    // empty.
                    return;
            }
            ModuleType = kind < ModuleTypes.Length ? ModuleTypes[kind] : "Unknown";
            // Example: 1 x (64 / 8) x 1 die x 1 rank x 8192 Mb / 8 = 8192 MB; the cast to long
            // makes the whole product long.
            long capacityMb = (long)subChannels * (busWidth / deviceWidth) * dies * ranks * densityMb / 8;
            // 8192 MB shows as "8GB"; 1536 MB, not a whole number of GB, stays "1536MB".
            Capacity = capacityMb % 1024 == 0 ? capacityMb / 1024 + "GB" : capacityMb + "MB";
            SDRAMMinimumCycleTime.Frequence = ((int)(2000000.0 / tCK)).ToString();
            ModuleOrganization.Ranks = ranks + (ranks > 1 ? " Ranks" : " Rank");
            SDRAMBank = banks.ToString();
            // Week and year are BCD, so their hex digits are the decimal ones.
            ModuleManufacturingDate = spd[date + 1].ToString("X2") + "/" + spd[date].ToString("X2");
            // Only the part number is trimmed; SpecificData keeps its padding.
            ModulePartNumber = Text(part, partLength).Trim();
            SpecificData = Text(specific, specificLength);
            RAMinfo.Manufacture = Id(maker);
            RAMinfo.DRAMIC = Id(dram);
            SupportTemperature = sensor ? "yes" : "no";
        }

        public void GetMemoryValue()
        {
            ComputerInfo computerInfo = new ComputerInfo();
            RAMinfo.TotalMemorySize = computerInfo.TotalPhysicalMemory / 1073741824.0;
            RAMinfo.FreeMemorySize = computerInfo.AvailablePhysicalMemory / 1073741824.0;
            RAMinfo.MemoryUsage = Math.Round((RAMinfo.TotalMemorySize - RAMinfo.FreeMemorySize) / RAMinfo.TotalMemorySize * 100.0, 1);
        }

        /// <summary>
        /// Speed is 1 for a type other than DDR3, DDR4 and DDR5; else this module's configured
        /// speed from WMI, or 0 where WMI cannot give it. ClockTiming is the speed bin of that
        /// type and speed (the first, for DDR5's A, B and C bins).
        /// </summary>
        public void GetMemorySpeed(string type)
        {
            // 1 marks an unsupported type, and no table row ends in "-1".
            RAMinfo.Speed = 1;
            if (type == "DDR3" || type == "DDR4" || type == "DDR5")
            {
                RAMinfo.Speed = 0;
                try
                {
                    // Subtype "2" gives index 1; a subtype that is not a number throws and lands
                    // in the catch, so Speed is 0.
                    int index = subtype == null || subtype == "0" ? 0 : Convert.ToInt32(subtype) - 1;
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ConfiguredClockSpeed FROM Win32_PhysicalMemory"))
                    {
                        int i = 0;
                        // Every instance is walked and only the one at index sets Speed; with
                        // fewer instances than that, Speed stays 0.
                        foreach (ManagementBaseObject memory in searcher.Get())
                        {
                            if (i++ == index)
                            {
                                RAMinfo.Speed = Convert.ToInt32(memory["ConfiguredClockSpeed"]);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Windows 7 lacks the property, and Mono has no WMI.
                    RAMinfo.Speed = 0;
                }
            }
            // A fresh Timing keeps an earlier match from lingering when nothing matches now.
            ClockTiming = new Timing();
            for (int row = 0; row < ClockTiming_table.GetLength(0); row++)
            {
                // TrimEnd drops the DDR5 grade letter, so "DDR5-4800A" matches DDR5 at 4800; the
                // empty rows 10 and 11 are skipped, and the first match, the A bin, wins. Speed 0
                // matches nothing and leaves the fields empty.
                if (ClockTiming_table[row, 0] != null && ClockTiming_table[row, 0].TrimEnd('A', 'B', 'C') == type + "-" + RAMinfo.Speed)
                {
                    ClockTiming.CL = ClockTiming_table[row, 3];
                    ClockTiming.tRCD = ClockTiming_table[row, 4];
                    ClockTiming.tRP = ClockTiming_table[row, 5];
                    ClockTiming.tRAS = ClockTiming_table[row, 6];
                    ClockTiming.tRC = ClockTiming_table[row, 2];
                    break;
                }
            }
        }

        /// <summary>
        /// The module's temperature in degrees C: a DDR5 hub's MR49/MR50, else the thermal sensor
        /// at 0x18 + (address - 0x50). -1000 when nothing answers.
        /// </summary>
        public double GetTemperature(byte address)
        {
            byte low = 0;
            byte high = 0;
            ushort word = 0;
            int raw;
            // DRAMDeviceType is set only by Decode, so a module that failed to decode is read
            // through the thermal sensor.
            if (DRAMDeviceType == "DDR5 SDRAM")
            {
                if (SusiSMBus.SusiSMBusReadByte(SusiId.SMBusExternal, address, 49, ref low) != SusiStatus.Success || SusiSMBus.SusiSMBusReadByte(SusiId.SMBusExternal, address, 50, ref high) != SusiStatus.Success)
                {
                    return -1000.0;
                }
                // MR49 holds the low byte and MR50 the high byte.
                raw = high << 8 | low;
            }
            else
            {
                // Module 0x52 has its sensor at 0x1A, and register 5 holds the temperature.
                if (SusiSMBus.SusiSMBusReadWord(SusiId.SMBusExternal, (byte)(address - 0x50 + 0x18), 5, ref word) != SusiStatus.Success)
                {
                    return -1000.0;
                }
                // The sensor sends its high byte first, which the SMBus word puts in the low half.
                raw = (word & 0xFF) << 8 | word >> 8;
            }
            // Bits 12..0 are a two's complement count of 1/16 degree; bits 15..13 are flags.
            raw &= 0x1FFF;
            // Example: 0x0190 = 400 gives 25.0; 0x1F80 gives 0x1F80 - 0x2000 = -128, so -8.0.
            return (raw >= 0x1000 ? raw - 0x2000 : raw) / 16.0;
        }
    }
}
