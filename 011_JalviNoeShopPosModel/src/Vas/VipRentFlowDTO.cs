using System;

namespace JalviNo.eShop.PosModel.Vas
{
    /// <summary>
    /// One charge or refund record for a member rental plan. rent_info_flow_id links it to a
    /// VipRentInfoDTO.flow_id.
    /// </summary>
    public class VipRentFlowDTO
    {
        /// <summary>
        /// 流水账号
        ///</summary>
        public decimal flow_id{get;set;}
        /// <summary>
        /// 租借服务ID
        ///</summary>
        public decimal rent_info_flow_id{get;set;}
        /// <summary>
        /// 会员卡ID
        ///</summary>
        public string card_id{get;set;}
        /// <summary>
        /// 会员卡号
        ///</summary>
        public string card_no{get;set;}
        /// <summary>
        /// 卡种类
        ///</summary>
        public string card_type{get;set;}
        /// <summary>
        /// 租借方案编号
        ///</summary>
        public string schema_no{get;set;}
        /// <summary>
        /// 门店编码
        ///</summary>
        public string branch_no{get;set;}
        /// <summary>
        /// POS机编号
        ///</summary>
        public string flow_no{get;set;}
        /// <summary>
        /// 方案收取会员费用
        ///</summary>
        public decimal? sale_amt{get;set;}
        /// <summary>
        /// 该租借方案实收费用
        ///</summary>
        public decimal? real_amt{get;set;}
        /// <summary>
        /// 零售的方式,和零售一至
        ///</summary>
        public string sell_way{get;set;}
        /// <summary>
        /// 操作员
        ///</summary>
        public string oper_id{get;set;}
        /// <summary>
        /// 操作日期
        ///</summary>
        public DateTime? oper_date{get;set;}
        /// <summary>
        /// 导购员
        ///</summary>
        public string sale_man{get;set;}
        /// <summary>
        /// 退租金额
        ///</summary>
        public decimal? return_amt{get;set;}
        /// <summary>
        /// 备注
        ///</summary>
        public string memo{get;set;}
        /// <summary>
        /// 当前账号时间传过来的标记
        ///</summary>
        public string com_flag{get;set;}
        /// <summary>
        /// 如是退租时的,单据关联单号,关联上一帐号id
        ///</summary>
        public string voucher_no{get;set;}
        /// <summary>
        /// start_date and end_date are not nullable, unlike the other dates here. If unset they
        /// read as DateTime.MinValue.
        /// </summary>
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
    }
}
