/*
 * Collects the current sale line as strings through set-only properties and flattens them into the
 * key/value dictionary that ViceManager.SendSellData or BaseSend place in a display command. Every
 * setter drops null or blank input and keeps the earlier value. GetData lays the inherited extra
 * values over the fixed keys and then forces the enter_sell marker.
 */
using System;
using System.Collections.Generic;

namespace ViceController
{
    /// <summary>
    /// 主屏销售数据
    /// </summary>
    public class SellData : BaseData
    {
        #region 定义属性
        /// <summary>
        /// 当前商品编码
        /// </summary>
        private string _itemNo = string.Empty;
        /// <summary>
        /// 当前商品名称
        /// </summary>
        private string _itemName = string.Empty;
        /// <summary>
        /// 当前商品数量
        /// </summary>
        private string _itemQty = string.Empty;
        /// <summary>
        /// 商品单价
        /// </summary>
        private string _itemPrice = string.Empty;
        /// <summary>
        /// 商品金额
        /// </summary>
        private string _itemAmt = string.Empty;
        /// <summary>
        /// 商品图片路径
        /// </summary>
        private string _itemPicPath = string.Empty;
        /// <summary>
        /// 合计数量
        /// </summary>
        private string _totalAmt = string.Empty;
        #endregion

        #region 属性方法
        /// <summary>
        /// 当前商品编码
        /// </summary>
        public string ItemNo
        {
            set
            {
                // Blank input keeps the current value, so a field that has been set cannot be
                // cleared back to empty through its property.
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemNo = value.Trim();
                }
            }
            get
            {
                return this._itemNo;
            }
        }
        /// <summary>
        /// 当前商品名称
        /// </summary>
        public string ItemName
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemName = value.Trim();
                }
            }
        }
        /// <summary>
        /// 当前商品数量
        /// </summary>
        public string ItemQty
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    // Unlike ItemNo, this stores the value untrimmed, so " 2 " is kept with its
                    // spaces. ItemPrice and ItemAmt behave the same way, while ItemName,
                    // ItemPicPath and TotalAmt trim.
                    this._itemQty = value;
                }
            }
        }
        /// <summary>
        /// 商品单价
        /// </summary>
        public string ItemPrice
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemPrice = value;
                }
            }
        }
        /// <summary>
        /// 商品金额
        /// </summary>
        public string ItemAmt
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemAmt = value;
                }
            }
        }
        /// <summary>
        /// 商品图片路径
        /// </summary>
        public string ItemPicPath
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemPicPath = value.Trim();
                }
            }
        }
        /// <summary>
        /// 合计数量
        /// </summary>
        public string TotalAmt
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._totalAmt = value.Trim();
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
            // Each call builds a new dictionary, so a command that receives it is not affected by
            // later edits to this object. Fields that were never set are sent as empty strings.
            Dictionary<string, string> dt = new Dictionary<string, string>();
            dt.Add("item_no", this._itemNo);
            dt.Add("item_name", this._itemName);
            dt.Add("item_qty", this._itemQty);
            dt.Add("item_price", this._itemPrice);
            dt.Add("item_amt", this._itemAmt);
            dt.Add("total_amt", this._totalAmt);
            dt.Add("item_pic", this._itemPicPath);
            // Extra values win over the fixed keys. After SetOtherData("item_no", "X"), the result
            // holds X, not the ItemNo value.
            foreach (KeyValuePair<string, string> item in _otherData)
            {
                if (dt.ContainsKey(item.Key))
                {
                    dt.Remove(item.Key);
                }
                dt.Add(item.Key, item.Value);
            }
            // enter_sell is always present with an empty value, even if an extra value of that
            // name was set, because it is removed and added last.
            if (dt.ContainsKey("enter_sell"))
            {
                dt.Remove("enter_sell");
            }
            dt.Add("enter_sell", "");
            return dt;
        }
        #endregion
    }
}
