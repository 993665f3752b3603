namespace AutoPosDevice.WarningLamp
{
    /// <summary>
    /// 警示灯：串口继电器控制（指令 A0 通道 状态 校验和）
    /// </summary>
    public class E_jetonWarn : WarningLampBase
    {
        public override WarningLampType LampType
        {
            get { return WarningLampType.E_jetonWarn; }
        }

        public override string WarningLampName
        {
            get { return "E_jeton警示灯"; }
        }

        /// <summary>
        /// 关灯：断开1号继电器
        /// </summary>
        public override bool ShutDown()
        {
            // The last byte is the sum of the first three: 0xA0 + 0x01 + 0x00 = 0xA1. Returns
            // false unless Open succeeded first.
            return Write(new byte[] { 0xA0, 0x01, 0x00, 0xA1 });
        }
    }
}
