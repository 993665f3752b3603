/*
 * Names the bag machine kinds that can be selected, including NONE.
 */
namespace AutoPosDevice.BagMachine
{
    public enum BagMachineType
    {
        NONE,
        E_jeton,
    }

}
