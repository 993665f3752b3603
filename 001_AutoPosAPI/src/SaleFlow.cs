using System;

namespace AutoPosAPI
{
    /// <summary>
    /// One sale line as stored in the back-end database. Field names follow the table's columns.
    /// </summary>
    [Serializable]
    public class SaleFlow
    {
        /// <summary>
        /// 公司编码
        /// </summary>
        public int com_no { set; get; }
        /// <summary>
        /// 序列号
        /// </summary>
        public int flow_id { set; get; }
        /// <summary>
        /// 单号
        /// </summary>
        public string flow_no { set; get; }
        /// <summary>
        /// 固定写死:00
        /// </summary>
        public string branch_no { set; get; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { set; get; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string item_name { set; get; }
        /// <summary>
        /// 原价
        /// </summary>
        public decimal source_price { set; get; }
        /// <summary>
        /// 零售价:
        /// </summary>
        public decimal sale_price { set; get; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal sale_qnty { set; get; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal sale_money { set; get; }


        /// <summary>
        /// 售货方式
        /// 0 普通销售
        /// 1 专柜销售
        /// 2 赠品
        /// 3 4 5 团体
        /// 6 批量
        /// 7 商品批发
        /// 11 促销兑出
        /// 21 商品调价
        /// 22 商品报损
        /// 24 商品调拨
        /// 26 商品调库
        /// 31 要货出库
        /// 32 要货入库
        /// 33 收贷款
        /// 34 收货
        /// 35 商品退货
        /// 36 盘点
        /// 37 盘点调整
        /// 38 外仓配送出库
        /// 39 外仓配送入库
        /// 40 退货
        /// 41 退库
        /// 42 退厂
        /// 50 退货兑出
        /// </summary>
        public string sell_way { set; get; }


        /// <summary>
        /// 营业员
        /// </summary>
        public string oper_id { set; get; }
        /// <summary>
        /// 销售员ID
        /// </summary>
        public string sale_man { set; get; }
        /// <summary>
        /// 收银台号
        /// </summary>
        public string counter_no { set; get; }
        /// <summary>
        /// 销售时间
        /// </summary>
        public DateTime oper_date { set; get; }
        /// <summary>
        /// 收银机号
        /// </summary>
        public string posid { set; get; }
        /// <summary>
        /// 班次
        /// </summary>
        public string shift_no { set; get; }
        /// <summary>
        /// 特价商品标志
        /// </summary>
        public string spec_flag { set; get; }
        /// <summary>
        /// 特价单编号
        /// </summary>
        public string spec_sheet_no { set; get; }
        /// <summary>
        /// 优惠额
        /// </summary>
        public decimal pref_amt { set; get; }
        /// <summary>
        /// 小票号
        /// </summary>
        public string voucher_no { set; get; }
        /// <summary>
        /// 促销形成特价商品来源
        /// </summary>
        public string pr_spec_sheet_no { set; get; }
        /// <summary>
        /// 进价
        /// </summary>
        public decimal in_price { set; get; }
        /// <summary>
        /// 换算比
        /// </summary>
        public decimal n_stan { set; get; }
        /// <summary>
        /// 中文化系数
        /// </summary>
        public string chr_stan { set; get; }
        /// <summary>
        /// 远程单位的最后恢复时间
        /// </summary>
        public string uptime { set; get; }
        /// <summary>
        /// 交货付款标记
        /// </summary>
        public string paysum_flag { set; get; }
        /// <summary>
        /// 现金促销优惠总额
        /// </summary>
        public string pr_spec_pref_amt { set; get; }
        /// <summary>
        /// 手工优惠特价单号
        /// </summary>
        public string ot_spec_sheet_no { set; get; }
        /// <summary>
        /// 手工特价优惠总额
        /// </summary>
        public string ot_spec_pref_amt { set; get; }
        /// <summary>
        /// 新鲜度管理扩展的商品编码
        /// </summary>
        public string item_no_Fresh { set; get; }
        /// <summary>
        /// 远程标志
        /// </summary>
        public string remote_flag { set; get; }
        /// <summary>
        /// 结转标志
        /// </summary>
        public string com_flag { set; get; }
        /// <summary>
        /// 备注 商品编码(子编码),站内编码
        /// </summary>
        public string memo { set; get; }
        /// <summary>
        /// 合并消费标志
        /// 0 未标记
        /// 1 第1行, 使用此标志判断是否合并,此标志会改变.
        /// 2.3 混合码
        /// 4.5 规格
        /// 6.7 内购卡
        /// </summary>
        public string combine_sta { set; get; }
        /// <summary>
        /// 返回码
        /// </summary>
        public string result { set; get; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string message { set; get; }
        /// <summary>
        /// Sub-code of the item.
        /// </summary>
        public string item_subno { set; get; }
        /// <summary>
        /// 0：正常计价；
        /// 1：重量(1计量单位)
        /// 2：计数
        /// 3：按扣率优惠金额
        /// </summary>
        public string measure_type { get { return _measure_type; } set { _measure_type = value; } }

        private string _measure_type = "0";

        /// <summary>
        /// 额外参数
        /// </summary>
        public decimal amount { get; set; }
    }
}
