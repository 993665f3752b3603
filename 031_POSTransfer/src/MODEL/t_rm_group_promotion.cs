/*
 * A serializable row linking an item and a sort number to a sheet, with a special price and a sale
 * quantity.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]
    public class t_rm_group_promotion
    {
        /// <summary>
        /// These fields omit the access modifier but are private by default in C#. The strings
        /// start null and both decimals start at 0.
        /// </summary>
        string _item_no;
        string _sort_no;
        decimal _spe_price;
        decimal _sale_qty;
        string _sheet_no;
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }
        public string sort_no
        {
            get { return _sort_no; }
            set { _sort_no = value; }
        }
        public decimal spe_price
        {
            get { return _spe_price; }
            set { _spe_price = value; }
        }
        public decimal sale_qty
        {
            get { return _sale_qty; }
            set { _sale_qty = value; }
        }
        public string sheet_no
        {
            get { return _sheet_no; }
            set { _sheet_no = value; }
        }
    }
}
