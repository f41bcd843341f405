// Stand-in for the board maker's SUSI driver library, which only the board's driver provides.
// It models the board's external SMBus with the memory modules on it, as the folder named by
// SUSI_SMBUS_DIR (else smbus/ beside this dll) describes them: 5N.spd is the SPD image of the
// module at 0x5N (hex byte pairs), 5N.temp its temperature in degrees C. The bus follows
// ../shared/smbus-and-spd.md: SPD EEPROMs (DDR3, DDR4 with its page select at 0x36/0x37),
// DDR5 SPD hubs, and the DDR3/DDR4 thermal sensors at 0x18 + n.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Susi4.APIs.Definitions;

namespace Susi4.APIs
{
    public static class SusiLib
    {
        private static bool initialized;

        /// <summary>
        /// Reads the modules' images from the bus folder. Answers Initialized on later calls.
        /// </summary>
        public static uint SusiLibInitialize()
        {
            string folder = Environment.GetEnvironmentVariable("SUSI_SMBUS_DIR");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetDirectoryName(typeof(SusiLib).Assembly.Location), "smbus");
            }
            if (!Directory.Exists(folder))
            {
                return SusiStatus.NotFound;
            }
            SusiSMBus.Load(folder);
            if (initialized)
            {
                return SusiStatus.Initialized;
            }
            initialized = true;
            return SusiStatus.Success;
        }
    }

    public static class SusiBoard
    {
        public static uint SusiBoardGetValue(uint id, ref uint value)
        {
            if (id != SusiId.SMBusSupported)
            {
                return SusiStatus.Unsupported;
            }
            value = 1u << (int)SusiId.SMBusExternal;
            return SusiStatus.Success;
        }
    }

    public static class SusiSMBus
    {
        private const byte DDR4 = 0x0C;

        private const byte DDR5 = 0x12;

        private static readonly Dictionary<byte, byte[]> images = new Dictionary<byte, byte[]>();

        private static readonly Dictionary<byte, byte> hubPages = new Dictionary<byte, byte>();

        private static string folder;

        private static int eepromPage;

        internal static void Load(string path)
        {
            folder = path;
            images.Clear();
            hubPages.Clear();
            eepromPage = 0;
            for (byte addr = 0x50; addr <= 0x57; addr++)
            {
                string file = Path.Combine(folder, addr.ToString("X2") + ".spd");
                if (File.Exists(file))
                {
                    byte[] image = new byte[1024];
                    string[] pairs = File.ReadAllText(file).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < pairs.Length && i < image.Length; i++)
                    {
                        image[i] = Convert.ToByte(pairs[i], 16);
                    }
                    images[addr] = image;
                    hubPages[addr] = 0;
                }
            }
        }

        public static uint SusiSMBusReadByte(uint id, byte addr, byte cmd, ref byte data)
        {
            byte[] image;
            if (id != SusiId.SMBusExternal || !images.TryGetValue(addr, out image))
            {
                return SusiStatus.NotFound;
            }
            if (image[2] != DDR5)
            {
                data = image[(image[2] == DDR4 ? eepromPage * 256 : 0) + cmd];
                return SusiStatus.Success;
            }
            int temperature;
            switch (cmd)
            {
                case 0x00:
                    data = 0x51;
                    break;
                case 0x01:
                    data = 0x18;
                    break;
                case 0x0B:
                    data = hubPages[addr];
                    break;
                case 0x31:
                case 0x32:
                    if (!ReadTemperature(addr, 4, out temperature))
                    {
                        return SusiStatus.NotFound;
                    }
                    data = (byte)(cmd == 0x31 ? temperature : temperature >> 8);
                    break;
                default:
                    data = cmd >= 0x80 ? image[hubPages[addr] * 128 + cmd - 0x80] : (byte)0;
                    break;
            }
            return SusiStatus.Success;
        }

        public static uint SusiSMBusWriteByte(uint id, byte addr, byte cmd, byte data)
        {
            byte[] image;
            if (id != SusiId.SMBusExternal)
            {
                return SusiStatus.NotFound;
            }
            if (addr == 0x36 || addr == 0x37)
            {
                eepromPage = addr - 0x36;
                return SusiStatus.Success;
            }
            if (images.TryGetValue(addr, out image) && image[2] == DDR5 && cmd == 0x0B && data < 8)
            {
                hubPages[addr] = data;
                return SusiStatus.Success;
            }
            return SusiStatus.NotFound;
        }

        public static uint SusiSMBusReadWord(uint id, byte addr, byte cmd, ref ushort data)
        {
            byte[] image;
            byte spd = (byte)(addr - 0x18 + 0x50);
            int temperature;
            if (id != SusiId.SMBusExternal || addr < 0x18 || addr > 0x1F || cmd != 5 || !images.TryGetValue(spd, out image) || image[2] == DDR5 || !ReadTemperature(spd, 16, out temperature))
            {
                return SusiStatus.NotFound;
            }
            // The sensor sends its high byte first, which an SMBus word puts in the low half.
            data = (ushort)(((temperature & 0xFF) << 8) | (temperature >> 8));
            return SusiStatus.Success;
        }

        /// <summary>
        /// The module's temperature in the sensors' 13-bit coding of 1/16 degree steps, at the
        /// given resolution (steps per degree); false when the module has no .temp file.
        /// </summary>
        private static bool ReadTemperature(byte addr, int stepsPerDegree, out int temperature)
        {
            string file = Path.Combine(folder, addr.ToString("X2") + ".temp");
            temperature = 0;
            if (!File.Exists(file))
            {
                return false;
            }
            double celsius = double.Parse(File.ReadAllText(file).Trim(), CultureInfo.InvariantCulture);
            temperature = (int)Math.Round(celsius * stepsPerDegree) * (16 / stepsPerDegree) & 0x1FFF;
            return true;
        }
    }
}
