/*
 * Lists eleven result codes with fixed values 0 through 10, so integer casts stay stable.
 */
namespace AutoPosModel
{
    public enum LpResult
    {
        Success=0,
        WeightOver=1,
        WeightPoor=2,
        CanAdd=3,
        NotGetWeight=4,
        NotCorrectWeight=5,
        DelOneAndConnection=6,
        NotDel=7,
        DelAllDone=8,
        CanPay=9,
        NotAllowPay=10
    }
}
