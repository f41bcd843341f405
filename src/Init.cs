using Susi4.APIs;
using Susi4.APIs.Definitions;

namespace VellaRia
{
    /// <summary>
    /// Finds the memory modules on the SMBus by their SPD addresses.
    /// </summary>
    public class Init
    {
        private byte[] SupportedAddr = new byte[8];

        private int total;

        /// <summary>
        /// Probes the SPD addresses 0x50-0x57 with one byte read each. Returns the addresses that
        /// answered, first found first; the other slots stay 0.
        /// </summary>
        public byte[] init()
        {
            SupportedAddr = new byte[8];
            total = 0;
            for (byte addr = 0x50; addr <= 0x57; addr++)
            {
                byte data = 0;
                if (SusiSMBus.SusiSMBusReadByte(SusiId.SMBusExternal, addr, 0, ref data) == SusiStatus.Success)
                {
                    SupportedAddr[total++] = addr;
                }
            }
            return SupportedAddr;
        }

        public int GetTotal()
        {
            return total;
        }
    }
}
