/*
 * Serializable record that implements It_rm_vip_cls_discount and pairs a vip_type, a class number
 * and a class name with a decimal discount. The empty constructor leaves the strings null and
 * discount at 0.
 */
using System;

using EVMETOR.ESHOP5.Garnonix;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类t_rm_vip_cls_discount 。
    /// </summary>
    [Serializable]
    public class t_rm_vip_cls_discount : It_rm_vip_cls_discount
    {
        public t_rm_vip_cls_discount()
        { }
        #region Model
        public string vip_type { get; set; }
        public string cls_no { get; set; }
        public string cls_name { get; set; }
        public decimal discount { get; set; }
        #endregion Model
    }
}
