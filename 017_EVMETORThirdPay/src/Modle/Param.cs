using System;

namespace EVMETOR.ThirdPay.Modle
{
    using System;

    /// <summary>
    /// Carries both the request and the result. Providers work on a clone of the input and fill in
    /// Response, CardNo and MessageText. A new instance has Response 0, which means failure.
    /// </summary>
    public class Param
    {
        /// <summary>
        /// 交易类型
        /// </summary>
        public TransType TransType;

        /// <summary>
        /// 0：操作失败；1：操作成功；2：未明 
        /// </summary>
        public int Response;

        /// <summary>
        /// 交易流水号
        /// </summary>
        public string FlowNo;

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo;

        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal Amount;

        /// <summary>
        /// 打印数据
        /// </summary>
        public string PrintFile;

        /// <summary>
        /// 打印联数：1为两联，0为一联
        /// </summary>
        public string PrintNum;

        /// <summary>
        /// 交易参考号
        /// </summary>
        public string ReferenceNo;

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperID;

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperName;

        /// <summary>
        /// 交易日期
        /// </summary>
        public DateTime OperDate;

        /// <summary>
        /// 输入的POSID
        /// </summary>
        public string PosID;

        /// <summary>
        /// 输入终端号
        /// </summary>
        public string TerminalNo;

        /// <summary>
        /// 输入商户号
        /// </summary>
        public string MerchantNo;

        /// <summary>
        /// 结果信息
        /// </summary>
        public string MessageText;

        /// <summary>
        /// 说明
        /// </summary>
        public string Memo;

        /// <summary>
        /// Shallow copy. Every field is a value type or a string, so assigning fields on the copy
        /// leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

    }
}
