/*
 * Stages of a firmware update, in the order they run. UsbDevice names them in Czech and
 * ProgressReportClass in English; both names of a stage share one value, so each stage gets its
 * own slice of the progress scale.
 */
namespace CyraTro.Core
{
    public enum ProgressTypes
    {
        TYP_MAZANI_FW,
        TYP_ZAPIS_FW,
        TYP_CTENI_FW,
        TYP_VERIFIKACE_FW,

        FW_PREPARATION = TYP_MAZANI_FW,
        FW_WRITE = TYP_ZAPIS_FW,
        FW_READ = TYP_CTENI_FW,
    }
}
