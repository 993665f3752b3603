/*
 * Amounts for paying one sale: the remaining amount due, the discount, the amounts inside and
 * outside promotion, and the item list. Every amount starts at 0.00, and nothing here recomputes
 * any of them. For example, with 100.00 due and 60.00 paid, the caller must store 40.00 in
 * RemainAmt itself. ItemInfoList has no initial value, so it stays null until assigned, unlike
 * SaleData's list.
 */
using System;
using System.Collections.Generic;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class PayData
    {
        /// <summary>
        /// 剩余应收金额(应付-实付)
        /// </summary>
        private decimal _remainAmt = 0.00M;
        public decimal RemainAmt
        {
            set { this._remainAmt = value; }
            get { return this._remainAmt; }
        }

        /// <summary>
        /// 折扣金额
        /// </summary>
        private decimal _dctAmt = 0.00M;
        public decimal DctAmt
        {
            set { this._dctAmt = value; }
            get { return this._dctAmt; }
        }

        /// <summary>
        /// 参与促销金额
        /// </summary>
        private decimal _discountAmt = 0.00M;
        public decimal DiscountAmt
        {
            set { this._discountAmt = value; }
            get { return this._discountAmt; }
        }

        /// <summary>
        /// 未参与促销金额
        /// </summary>
        private decimal _noDiscountAmt = 0.00M;
        public decimal NoDiscountAmt
        {
            set { this._noDiscountAmt = value; }
            get { return this._noDiscountAmt; }
        }

        /// <summary>
        /// 商品清单, 含参与/未参与优惠金额
        /// </summary>
        public List<ItemInfo> ItemInfoList { set; get; }
    }
}
