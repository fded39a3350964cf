/*
 * Results that UsbDevice raises and MainForm handles. Where the two name the same result
 * differently, both names share one value.
 */
namespace CyraTro.Core
{
    public enum EventTypes
    {
        INFO_CONFIG_VYP_RECEIVED,
        INFO_CONFIG_NOT_RECEIVED,
        INFO_CONFIG_SAVE_SUCCESS,
        INFO_CONFIG_SAVE_FAILED,
        INFO_STATUS_VYP_RECEIVED,
        INFO_STATUS_NOT_RECEIVED,
        /// <summary>
        /// The unit answered from its bootloader.
        /// </summary>
        INFO_GEN_RUN_FW,
        INFO_UPDATE_FW_SUCCESS,
        INFO_UPDATE_FW_FAILED,
        EVENT_PROGRESS,

        ConfigLoadedEvent = INFO_CONFIG_VYP_RECEIVED,
        ConfigSavedEvent = INFO_CONFIG_SAVE_SUCCESS,
        StatusLoadedEvent = INFO_STATUS_VYP_RECEIVED,
        UsbLoadFailedBootloaderEvent = INFO_GEN_RUN_FW,
        FirmwareLoaded = INFO_UPDATE_FW_SUCCESS,
        FirmwareUpdateProblemEvent = INFO_UPDATE_FW_FAILED,
        ProgressReported = EVENT_PROGRESS,
    }
}
