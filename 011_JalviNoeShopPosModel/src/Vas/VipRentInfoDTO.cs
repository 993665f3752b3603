using System;

namespace JalviNo.eShop.PosModel.Vas
{
    /// <summary>
    /// Current rental entitlement of one card under one plan. stop_flag is "Y" when the entitlement
    /// is stopped and "N" when it can be used.
    /// </summary>
    public class VipRentInfoDTO
    {
        /// <summary>
        /// 流水账号
        ///</summary>
        public decimal flow_id{get;set;}
        /// <summary>
        /// 方案单号
        ///</summary>
        public string schema_no{get;set;}
        /// <summary>
        /// 会员卡ID
        ///</summary>
        public string card_id{get;set;}
        /// <summary>
        /// 开始日期
        ///</summary>
        public DateTime? start_date{get;set;}
        /// <summary>
        /// 结束日期
        ///</summary>
        public DateTime? end_date{get;set;}
        /// <summary>
        /// 是否停用写停用方，Y-停用 ，N-可用
        ///</summary>
        public string stop_flag{get;set;}
        /// <summary>
        /// 停用日期
        ///</summary>
        public DateTime? stop_date{get;set;}
        /// <summary>
        /// 最后操作日期
        ///</summary>
        public DateTime? last_date{get;set;}
        /// <summary>
        /// 操作时间
        ///</summary>
        public DateTime? oper_date{get;set;}
    }
}
