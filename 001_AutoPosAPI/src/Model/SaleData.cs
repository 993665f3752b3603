/*
 * State of the sale in progress: the item list, running total, item count, selected row, original
 * amount and an entered price. The list starts empty rather than null, so callers can add to it
 * straight away. The totals start at 0.00 and are not derived from the list. Adding an item with
 * ItemAmt 5.00 therefore leaves TotalAmt at 0.00 until the caller adds 5.00 to it.
 */
using System;
using System.Collections.Generic;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class SaleData
    {
        public List<ItemInfo> ItemInfoList { set; get; } = new List<ItemInfo>();

        /// <summary>
        /// 交易总金额, 需要累加
        /// </summary>
        private decimal _totalAmt = 0.00M;
        public decimal TotalAmt
        {
            set { this._totalAmt = value; }
            get { return this._totalAmt; }
        }

        /// <summary>
        /// 商品数量汇总
        /// </summary>
        private decimal _totalSum = 0.00M;
        public decimal TotalSum
        {
            set { this._totalSum = value; }
            get { return this._totalSum; }
        }

        /// <summary>
        /// 当前选中行,默认为-1
        /// </summary>
        private int _selectedRowIndex = -1;
        /// <summary>
        /// There is no range check: a value past the end of ItemInfoList is stored as given, so
        /// readers must check it before indexing.
        /// </summary>
        public int SelectedRowIndex
        {
            set
            {
                this._selectedRowIndex = value;
            }
            get
            {
                return this._selectedRowIndex;
            }
        }

        /// <summary>
        /// 原始金额
        /// </summary>
        private decimal _orgTotalAmt = 0.00m;
        public decimal OrgTotalAmt
        {
            get { return _orgTotalAmt; }
            set { _orgTotalAmt = value; }
        }

        /// <summary>
        /// 输入的金额
        /// </summary>
        private decimal _inputPrice = 0.00m;
        public decimal InputPrice
        {
            get { return _inputPrice; }
            set { _inputPrice = value; }
        }
    }
}
