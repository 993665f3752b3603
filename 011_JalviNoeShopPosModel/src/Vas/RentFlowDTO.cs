using System;

namespace JalviNo.eShop.PosModel.Vas
{
    /// <summary>
    /// One rental transaction line. Amounts are nullable, so treat null as not yet known rather
    /// than zero.
    /// </summary>
    public class RentFlowDTO
    {
        /// <summary>
        /// 流水单号
        ///</summary>
        public string flow_no{get;set;}
        /// <summary>
        /// 门店编码
        ///</summary>
        public string branch_no{get;set;}
        /// <summary>
        /// POS机编号
        ///</summary>
        public string voucher_no{get;set;}
        /// <summary>
        /// 状态
        ///</summary>
        public string status{get;set;}
        /// <summary>
        /// 项目编码
        ///</summary>
        public string trans_no{get;set;}
        /// <summary>
        /// 客户姓名
        ///</summary>
        public string c_name{get;set;}
        /// <summary>
        /// 地址
        ///</summary>
        public string c_address{get;set;}
        /// <summary>
        /// 电话号码
        ///</summary>
        public string c_tel{get;set;}
        /// <summary>
        /// 备注
        ///</summary>
        public string memo{get;set;}
        /// <summary>
        /// 创建时间
        ///</summary>
        public DateTime? oper_date{get;set;}
        /// <summary>
        /// 交收时间
        ///</summary>
        public DateTime? real_date{get;set;}
        /// <summary>
        /// 操作员
        ///</summary>
        public string oper_id{get;set;}
        /// <summary>
        /// 租赁数量
        ///</summary>
        public decimal? sale_qty{get;set;}
        /// <summary>
        /// 单价
        ///</summary>
        public decimal? rent_price{get;set;}
        /// <summary>
        /// 租金
        ///</summary>
        public decimal? rent_amt{get;set;}
        /// <summary>
        /// 进价
        ///</summary>
        public decimal? cost_price{get;set;}
        /// <summary>
        /// 金额
        ///</summary>
        public decimal? cost_amt{get;set;}
        /// <summary>
        /// 复核人
        ///</summary>
        public string com_flag{get;set;}
        /// <summary>
        /// 会员卡号
        ///</summary>
        public string card_id{get;set;}
        /// <summary>
        /// 租借日期
        ///</summary>
        public DateTime? rent_start_date{get;set;}
        /// <summary>
        /// 到期日考虑到期日不计费
        ///</summary>
        public DateTime? rent_end_date { get; set; }
        /// <summary>
        /// 是否带出场外配件 1=有,0 或 NULL无
        ///</summary>
        public string has_flaw { get; set; }

        /// <summary>
        /// 商品编码
        ///</summary>
        public string item_no { get; set; }

        /// <summary>
        /// 是否含有子项目 1=有,0 或 NULL无
        ///</summary>
        public string has_detail_items { get; set; }

        /// <summary>
        /// 商品名称
        ///</summary>
        public string item_name { get; set; }

        /// <summary>
        /// 项目名称
        ///</summary>
        public string trans_name { get; set; }

        /// <summary>
        /// 收费方式,T按时间段收费,Q按次数收费
        ///</summary>
        public string type_charge { get; set; }

        /// <summary>
        /// 备注
        ///</summary>
        public string payMemo { get; set; }

        /// <summary>
        /// 付款方式A现金么么卡支付
        ///</summary>
        public string pay_way { get; set; }

        /// <summary>
        /// 付款金额
        ///</summary>
        public decimal? pay_amount { get; set; }


        /// <summary>
        /// 扩午的次数或时间长度
        ///</summary>
        public decimal? unit_time { get; set; }


        /// <summary>
        /// 原始成本金额
        ///</summary>
        public decimal? orgi_cost_amt { get; set; }

        /// <summary>
        /// 原始租金
        ///</summary>
        public decimal? orgi_rent_amt { get; set; }

        /// <summary>
        /// pos主单号
        ///</summary>
        public string oper_orderno { get; set; }

        /// <summary>
        /// 是否被支付过 Y=是，N=否
        ///</summary>
        public string checkdata { get; set; }

        /// <summary>
        /// 付款卡号
        /// </summary>
        public string pay_card { get; set; }
    }
}
