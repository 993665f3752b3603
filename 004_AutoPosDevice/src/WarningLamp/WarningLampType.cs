/*
 * Names the warning lamp kinds that can be selected, including NONE.
 */
namespace AutoPosDevice.WarningLamp
{
    public enum WarningLampType
    {
        NONE,
        E_jetonWarn,
    }
}
