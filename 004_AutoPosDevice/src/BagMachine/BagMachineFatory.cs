using System;

namespace AutoPosDevice.BagMachine
{
    /// <summary>
    /// 出袋器工厂
    /// </summary>
    public class BagMachineFatory
    {
        /// <summary>
        /// 按名称取出袋器实例，无匹配返回null
        /// </summary>
        public static BagMachineBase GetBagMachine(string bagMachineName)
        {
            BagMachineBase bagMachine = null;
            // Builds one instance per enum value and keeps the first whose BagMachineName equals
            // the argument exactly; an unknown or null name gives null.
            foreach (BagMachineType type in Enum.GetValues(typeof(BagMachineType)))
            {
                bagMachine = GetBagMachine(type);
                if (bagMachine != null && bagMachine.BagMachineName == bagMachineName)
                {
                    break;
                }
                // Reset so a loop that ends without a match returns null rather than the last
                // instance tried.
                bagMachine = null;
            }
            return bagMachine;
        }

        private static BagMachineBase GetBagMachine(BagMachineType bagMachineType)
        {
            BagMachineBase bagMachine = null;
            switch (bagMachineType)
            {
                case BagMachineType.E_jeton:
                    bagMachine = new E_jeton();
                    break;
            }
            return bagMachine;
        }
    }
}
