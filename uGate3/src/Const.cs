/*
 * Fixed sizes in bytes for the configuration, status and firmware data.
 */
namespace uGate3 {
    public enum Const
    {
        DATA_CONFIG_SIZE = 1024,
        DATA_STATUS_SIZE = 64,
        DATA_FIRMWARE_SIZE = 64000,
    }
}
