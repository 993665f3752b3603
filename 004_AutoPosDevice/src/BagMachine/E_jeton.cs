namespace AutoPosDevice.BagMachine
{
    /// <summary>
    /// 出袋器
    /// </summary>
    public class E_jeton : BagMachineBase
    {
        public override BagMachineType MachineType
        {
            get { return BagMachineType.E_jeton; }
        }

        public override string BagMachineName
        {
            // The factory matches this exact string against the configured name.
            get { return "E_jeton出袋器"; }
        }
    }
}
