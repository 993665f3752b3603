/*
 * A serializable row of item, sheet and group identifiers with quantities, prices and an integer
 * rate, exposed through pass-through properties.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]
    public class t_rm_group_prom_test
    {
        private string _item_no;
        private string _sheet_no;
        private string _item_name;
        private string _group_no;
        /// <summary>
        /// Backs the beginQty property, so the names differ. Runtime binary serialization records
        /// the field as _qty, while callers only ever see beginQty.
        /// </summary>
        private decimal _qty;
        private decimal _sale_price;
        /// <summary>
        /// An int, unlike the decimal rate in t_bd_payment_info, so it cannot hold a fraction.
        /// Assigning a decimal needs an explicit cast that truncates; for example, (int)0.85m gives
        /// 0.
        /// </summary>
        private int _rate;
        private decimal _sale_qty;
        private decimal _source_price;
        
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }
        public string sheet_no
        {
            get { return _sheet_no; }
            set { _sheet_no = value; }
        }
        public string item_name
        {
            get { return _item_name; }
            set { _item_name = value; }
        }
        public string group_no
        {
            get { return _group_no; }
            set { _group_no = value; }
        }
        public decimal beginQty
        {
            get { return _qty; }
            set { _qty = value; }
        }
        public decimal sale_price
        {
            get { return _sale_price; }
            set { _sale_price = value; }
        }
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        public decimal sale_qty
        {
            get { return _sale_qty; }
            set { _sale_qty = value; }
        }
        public decimal source_price
        {
            get { return _source_price; }
            set { _source_price = value; }
        }
    }
}
