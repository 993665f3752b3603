using System;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类 t_rm_plan_exceptgoods。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class t_rm_plan_exceptgoods
    {
        /// <summary>
        /// 活动编码
        /// </summary>
        public string plan_no { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }

        /// <summary>
        /// 标志 0:排除商品 1:部分商品
        /// </summary>
        public string flag { get; set; }

    }
}
