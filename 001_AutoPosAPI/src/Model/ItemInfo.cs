using System;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// One sale line. The index starts at 1, and quantity and prices start at zero.
    /// </summary>
    [Serializable]
    public class ItemInfo
    {
        /// <summary>
        /// 序列号
        /// </summary>
        private int _index = 1;

        /// <summary>
        /// 数量
        /// </summary>
        private decimal _itemQty = 0.00M;

        /// <summary>
        /// 原价
        /// </summary>
        private decimal _itemOPrice = 0.00M;

        /// <summary>
        /// 单价
        /// </summary>
        private decimal _itemPrice = 0.00M;

        /// <summary>
        /// 总价
        /// </summary>
        private decimal _itemAmt = 0.00M;

        /// <summary>
        /// Starts empty rather than null, so the line can be printed without a check.
        /// </summary>
        private string _item_ClsName = string.Empty;

        private string _item_BrandName = string.Empty;

        public int Index
        {
            set { this._index = value; }
            get { return this._index; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemNo { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string unit_No { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_No_Fresh { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 商品附属名称
        /// </summary>
        public string ItemNameAffix { get; set; }

        /// <summary>
        /// 图片地址
        /// </summary>
        public string ItemPicPath { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal ItemQty
        {
            set { this._itemQty = value; }

            get { return this._itemQty; }
        }

        /// <summary>
        /// 原价
        /// </summary>
        public decimal ItemOPrice
        {
            set { this._itemOPrice = value; }

            get { return this._itemOPrice; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal ItemPrice
        {
            set { this._itemPrice = value; }

            get { return this._itemPrice; }
        }

        /// <summary>
        /// 总价
        /// </summary>
        public decimal ItemAmt
        {
            // Stored exactly as given. It is not worked out from quantity times price, so the
            // caller has to keep it in step; for example, 2 × 3.50 needs 7.00 set here.
            set
            {
                this._itemAmt = value;
            }

            get { return this._itemAmt; }
        }

        /// <summary>
        /// 品类类别
        /// </summary>
        public string Item_ClsName
        {
            set { this._item_ClsName = value; }
            get { return this._item_ClsName; }
        }

        /// <summary>
        /// 品牌类别
        /// </summary>
        public string Item_BrandName
        {
            set { this._item_BrandName = value; }
            get { return this._item_BrandName; }
        }

        /// <summary>
        /// 其它数据
        /// </summary>
        public object OtherData { set; get; }
    }
}
