using System;

namespace AutoPosAPI
{
    /// <summary>
    /// One payment row of a ticket. One ticket can have several rows, told apart by flow_id.
    /// </summary>
    [Serializable]
    public class PayFlow
    {
        /// <summary>
        /// 公司编码
        /// </summary>
        public int com_no { get; set; }
        /// <summary>
        /// 固定写死00
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string flow_no { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int flow_id { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal sale_amount { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string pay_way { get; set; }
        /// <summary>
        /// 售货方式
        /// </summary>
        public string sell_way { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string card_no { get; set; }
        /// <summary>
        /// 会员号
        /// </summary>
        public string vip_no { get; set; }
        /// <summary>
        /// 内购卡号
        /// </summary>
        public string coin_no { get; set; }
        /// <summary>
        /// 内购卡汇率
        /// </summary>
        public decimal coin_rate { get; set; }
        /// <summary>
        /// 实收金额(支付)
        /// </summary>
        public decimal pay_amount { get; set; }
        /// <summary>
        /// 销售时间
        /// </summary>
        public DateTime oper_date { get; set; }
        /// <summary>
        /// 销售人员/收银员
        /// </summary>
        public string oper_id { get; set; }
        /// <summary>
        /// 收银台号
        /// </summary>
        public string counter_no { get; set; }
        /// <summary>
        /// 营业员代码
        /// </summary>
        public string sale_man { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 小票号
        /// </summary>
        public string voucher_no { get; set; }
        /// <summary>
        /// 远程标志
        /// </summary>
        public string remote_flag { get; set; }
        /// <summary>
        /// 兑出标志
        /// </summary>
        public string exchange_flag { get; set; }
        /// <summary>
        /// 结转标志
        /// </summary>
        public string com_flag { get; set; }
        /// <summary>
        /// 班次
        /// </summary>
        public string shift_no { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TradeTime { get; set; }
        /// <summary>
        /// 收银机号
        /// </summary>
        public string posid { get; set; }
        /// <summary>
        /// 远程端更新时间
        /// </summary>
        public string uptime { get; set; }
        /// <summary>
        /// 支付名称，调试用
        /// 此参数用于三方交易支付，因为有可能用户名改变
        /// </summary>
        public string pay_name { get; set; }
        /// <summary>
        /// 交班标识
        /// </summary>
        public int is_shc { get; set; }
        /// <summary>
        /// 电子发票防伪码
        /// </summary>
        public string flowno_rand { get; set; }
        /// <summary>
        /// 电子发票校验码
        /// </summary>
        public string checkdata { get; set; }
    }
}
