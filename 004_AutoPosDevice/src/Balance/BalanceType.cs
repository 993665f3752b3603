/*
 * Identifies each balance model the factory can build; NONE builds nothing.
 */
namespace AutoPosDevice.Balance
{
    public enum BalanceType
    {
        NONE,
        PBX_OS2X,
        A6,
        XK3190_A12,
        EVMETOR_Test_Balance,

    }

}
