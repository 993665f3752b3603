using System;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类 t_bd_item_multiunitset。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class t_bd_item_multiunitset
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }

        /// <summary>
        /// 多单位编码
        /// </summary>
        public string multiunit_no { get; set; }

        /// <summary>
        /// 多单位名称
        /// </summary>
        public string multiunit_name { get; set; }

        /// <summary>
        /// 单位规格
        /// </summary>
        public decimal unit_spec { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        public decimal sale_price { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime oper_date { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string oper_id { get; set; }

    }
}
