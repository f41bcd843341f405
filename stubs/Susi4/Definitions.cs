// Stand-in for the SUSI library's definitions: only the ids and status values that the
// program and this stand-in name. The values are this stand-in's own.
namespace Susi4.APIs.Definitions
{
    public static class SusiStatus
    {
        public const uint Success = 0u;

        public const uint Initialized = 0xFFFFFFFEu;

        public const uint Unsupported = 0xFFFFFFFCu;

        public const uint NotFound = 0xFFFFFFF0u;
    }

    public static class SusiId
    {
        // SusiBoardGetValue: the mask of the SMBus controllers the board has (bit 0: external).
        public const uint SMBusSupported = 0x30000u;

        public const uint SMBusExternal = 0u;
    }
}
