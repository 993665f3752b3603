using System;

namespace JalviNo.eShop.PosModel.Vas
{
    /// <summary>
    /// Definition of a rental plan. duration and price are plain values, so they read as 0 when not
    /// set.
    /// </summary>
    public class VipRentSchemaDTO
    {
        /// <summary>
        /// 单号
        ///</summary>
        public string sheet_no{get;set;}
        /// <summary>
        /// 方案编号
        ///</summary>
        public string schema_no{get;set;}
        /// <summary>
        /// 方案名称
        ///</summary>
        public string plan_name{get;set;}
        /// <summary>
        /// 套餐时长
        ///</summary>
        public int duration{get;set;}
        /// <summary>
        /// 套餐价格
        ///</summary>
        public decimal price{get;set;}
        /// <summary>
        /// 操作员
        ///</summary>
        public string oper_id{get;set;}
        /// <summary>
        /// 操作日期
        ///</summary>
        public DateTime? oper_date{get;set;}
        /// <summary>
        /// 工作日期
        ///</summary>
        public DateTime? work_date{get;set;}
        /// <summary>
        /// 复核人
        ///</summary>
        public string confirm_man{get;set;}
        /// <summary>
        /// Approval flag stored as a string. SheetMasterQuery.approve_flag filters on the same kind
        /// of value.
        /// </summary>
        public string approve_flag{get;set;}
        /// <summary>
        /// 是否停用写停用方，Y-停用 ，N-可用
        ///</summary>
        public string stop_flag{get;set;}
        /// <summary>
        /// 停用日期
        ///</summary>
        public DateTime? stop_date{get;set;}
        /// <summary>
        /// 备注
        ///</summary>
        public string memo{get;set;}
        /// <summary>
        /// How many times the plan was printed. Null means never recorded.
        /// </summary>
        public int? print_num{get;set;}
    }
}
