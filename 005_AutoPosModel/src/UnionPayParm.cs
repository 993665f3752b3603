/*
 * Carries the single UnionPaySign string of the UnionPay settings as a serializable object.
 */
using System;

namespace AutoPosModel
{
    /// <summary>
    /// 银联支付设置参数
    /// </summary>
    [Serializable]
    public class UnionPayParm
    {
        public string UnionPaySign { get; set; }
    }
}
