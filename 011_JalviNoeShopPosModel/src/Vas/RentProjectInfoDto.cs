using System.Collections.Generic;

namespace JalviNo.eShop.PosModel.Vas
{
    /// <summary>
    /// Rental project offered at the POS. When limit_goods is filled in, it restricts which goods
    /// the project covers.
    /// </summary>
    public class RentProjectInfoDto
    {
        /// <summary>
        /// 项目编号
        /// </summary>
        public string trans_no { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string trans_name { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? qty { get; set; }
        /// <summary>
        /// 成本
        /// </summary>
        public decimal? cost_amt { get; set; }
        /// <summary>
        /// 租金
        /// </summary>
        public decimal? rent_amt { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// POS机编号
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// 是否含有子项目 1=有,0 或 NULL无
        /// </summary>
        public string has_detail_items { get; set; }

        /// <summary>
        /// 限制的指定商品
        /// </summary>
        public List<RentProjectLimitGoodsDto> limit_goods { get; set; }

        /// <summary>
        /// 收费方式,T按时间段收费,Q按次数收费
        /// </summary>
        public string type_charge { get; set; }
        /// <summary>
        /// 方案时间长度
        /// </summary>
        public decimal? unit_time { get; set; }
    }
}
