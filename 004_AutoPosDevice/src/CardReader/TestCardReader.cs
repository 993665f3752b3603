/*
 * Card reader registered as CardReaderType.FensanexDefault whose payment call never touches the
 * serial port and reports success with a fixed message for any amount.
 */
namespace AutoPosDevice.CardReader
{
    public class TestCardReader : CardReaderBase
    {
        /// <summary>
        /// 读卡器名称
        /// </summary>
        public override string CardReaderName
        {
            get { return "测试读卡器"; }
        }

        /// <summary>
        /// 读卡器类型
        /// </summary>
        public override CardReaderType ReaderType
        {
            get { return CardReaderType.FensanexDefault; }
        }

        public override bool Write(int needPay, out string errMsg)
        {
            errMsg = "测试接口，支付成功！";
            return true;
        }
    }
}
