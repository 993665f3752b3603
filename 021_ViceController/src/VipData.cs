/*
 * Collects a member's number, name and balance through set-only properties that trim input and
 * ignore blanks. GetData then flattens them with any extra values into the dictionary that
 * ViceManager.SendVipData puts in a display command.
 */
using System;
using System.Collections.Generic;

namespace ViceController
{
    /// <summary>
    /// 会员信息数据
    /// </summary>
    public class VipData : BaseData
    {
        #region 属性定义
        /// <summary>
        /// 会员号
        /// </summary>
        private string _vipId = string.Empty;
        /// <summary>
        /// 定义会员姓名
        /// </summary>
        private string _vipName = string.Empty;
        /// <summary>
        /// 会员账户余额
        /// </summary>
        private string _vipAcc = string.Empty;
        #endregion

        #region 属性方法
        /// <summary>
        /// 会员号
        /// </summary>
        public string VipId
        {
            set
            {
                // Blank input keeps the earlier value, so a set field cannot be cleared through
                // its property. The same holds for VipName and VipAcc.
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._vipId = value.Trim();
                }
            }
        }
        /// <summary>
        /// 定义会员姓名
        /// </summary>
        public string VipName
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._vipName = value.Trim();
                }
            }
        }
        /// <summary>
        /// 会员账户余额
        /// </summary>
        public string VipAcc
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._vipAcc = value.Trim();
                }
            }
        }
        #endregion

        #region 操作数据方法
        /// <summary>
        /// 获取数据
        /// </summary>
        internal override Dictionary<string, string> GetData()
        {
            // A new dictionary on each call. Fields that were never set are sent as empty strings.
            Dictionary<string, string> dt = new Dictionary<string, string>();
            dt.Add("vip_id", this._vipId);
            dt.Add("vip_name", this._vipName);
            dt.Add("vip_acc", this._vipAcc);
            // Extra values from SetOtherData replace fixed keys of the same name, such as
            // vip_name. Unlike SellData, no marker key is added.
            foreach (KeyValuePair<string, string> item in _otherData)
            {
                if (dt.ContainsKey(item.Key))
                {
                    dt.Remove(item.Key);
                }
                dt.Add(item.Key, item.Value);
            }
            return dt;
        }
        #endregion
    }
}
