using System;

namespace EVMETOR.MODEL
{
	/// <summary>
    /// 会员专柜--活动内流水信息表
    /// </summary>
    public class t_rm_plan_spe_saleflow
    {
        /// <summary>
        /// 单号
        /// </summary>	
        public string sheet_no { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string flow_no { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal? qty { get; set; }

        /// <summary>
        /// 销售日期
        /// </summary>
        public DateTime? sale_date { get; set; }
                
    }

    /// <summary>
    /// 会员专柜--活动内流水信息表实体类(内部活动使用)
    /// </summary>
    public class PlanSpeSaleFlow
    {
        /// <summary>
        /// 单号
        /// </summary>	
        public string sheet_no { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string flow_no { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal? qty { get; set; }

        /// <summary>
        /// 销售日期
        /// </summary>
        public DateTime? sale_date { get; set; }

    }

    /// <summary>
    /// 会员专柜--活动内购买数量统计(内部活动使用)
    /// </summary>
    public class PlanSpcSaleSumDTO
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string sheet_no { get; set; }

        /// <summary>
        /// 总限购数量
        /// </summary>
        public decimal? limit_qty { get; set; }

        /// <summary>
        /// 累计销售数量
        /// </summary>
        public decimal? sum_qty { get; set; }
    }
}
