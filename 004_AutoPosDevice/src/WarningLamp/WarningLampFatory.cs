using System;

namespace AutoPosDevice.WarningLamp
{
    /// <summary>
    /// 警示灯工厂
    /// </summary>
    public class WarningLampFatory
    {
        /// <summary>
        /// 按名称取警示灯实例，无匹配返回null
        /// </summary>
        public static WarningLampBase GetWarningLamp(string warningLampName)
        {
            // Builds one instance per WarningLampType and keeps the first whose WarningLampName
            // matches; the rest are discarded.
            WarningLampBase warningLamp = null;
            foreach (WarningLampType type in Enum.GetValues(typeof(WarningLampType)))
            {
                warningLamp = GetWarningLamp(type);
                if (warningLamp != null && warningLamp.WarningLampName == warningLampName)
                {
                    break;
                }
                // Cleared so a non-matching instance from the last type is never returned.
                warningLamp = null;
            }
            return warningLamp;
        }

        private static WarningLampBase GetWarningLamp(WarningLampType warningLampType)
        {
            WarningLampBase warningLamp = null;
            // A type without a case gives null, which the name lookup skips.
            switch (warningLampType)
            {
                case WarningLampType.E_jetonWarn:
                    warningLamp = new E_jetonWarn();
                    break;
            }
            return warningLamp;
        }
    }
}
