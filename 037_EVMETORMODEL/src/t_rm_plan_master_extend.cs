/*
 * Wraps a t_rm_plan_master with extra promotion data: a special-price flag, our_no, and GroupModel
 * totals for all goods, categories, brands and items. It implements It_rm_plan_master_extend,
 * whose PlanModel is routed to the same wrapped plan.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Garnonix;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类 t_rm_plan_master_extend。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class t_rm_plan_master_extend : It_rm_plan_master_extend, ICloneable
    {
        /// <summary>
        /// Created with the wrapper, so PlanModel is non-null unless a caller sets it to null.
        /// </summary>
        private t_rm_plan_master _master = new t_rm_plan_master();
        private decimal _has_pre_price = 0;
        private string _our_no = string.Empty;

        public t_rm_plan_master PlanModel
        {
            get { return _master; }
            set { _master = value; }
        }

        /// <summary>
        /// 是否专柜专柜特价 0：否    1：是
        /// </summary>
        public decimal has_spe_price
        {
            get { return _has_pre_price; }
            set { _has_pre_price = value; }
        }

        public string our_no
        {
            get { return _our_no; }
            set { _our_no = value; }
        }

        /// <summary>
        /// Shallow: the clone shares PlanModel and the GroupModel lists, so editing
        /// clone.PlanModel.plan_name changes the original's plan too.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }


        #region Field
        /// <summary>
        /// 活动实例
        /// </summary>
        It_rm_plan_master It_rm_plan_master_extend.PlanModel
        {
            get
            {
                // Returns the public PlanModel, so the interface view and the class view see one
                // object.
                return PlanModel;
            }
        }


        /// <summary>
        /// 全部活动存储
        /// </summary>
        public GroupModel AllModel { get; set; }

        /// <summary>
        /// 部类
        /// </summary>
        public List<GroupModel> ListCls { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public List<GroupModel> ListBrand { get; set; }
        /// <summary>
        /// 商品
        /// </summary>
        public List<GroupModel> ListItem { get; set; }

        public GroupModel ItemModel { get; set; } //存储商品编号的部类，品牌，集合

        #endregion

    }
}
