/*
 * A serializable and cloneable record for one sale line: item identity and classification, source,
 * sale, VIP, incoming and old prices, quantity and money, operator, counter, shift and
 * special-price references, and several string flags. Properties are direct pass-throughs, so
 * sale_money, pref_amt and the prices are never recomputed here; a caller that changes sale_qnty
 * or sale_price must update sale_money itself. Most strings start empty or as a one-digit string,
 * and sale_qnty starts at 1. Clone gives an independent shallow copy of the whole line.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]	
    public class t_rm_saleflow:ICloneable
    {
        /// <summary>
        /// An int, while t_rm_payflow and t_rm_log keep their flow id as decimal, so assigning from
        /// those types needs an explicit cast.
        /// </summary>
        private int _flow_id;
        private string _flow_no;
        private string _branch_no;
        private string _item_no;
        private decimal _source_price;
        private decimal _sale_price;
        /// <summary>
        /// Starts at 1, so a fresh line stands for one unit before any quantity is set. sale_money
        /// still starts at 0 and is not derived from it.
        /// </summary>
        private decimal _sale_qnty = 1;
        private decimal _sale_money;
        /// <summary>
        /// Starts as 'A', matching the default sell_way in t_rm_payflow.
        /// </summary>
        private char _sell_way= 'A';

        /// <summary>
        /// oper_id, sale_man and counter_no have no initializer and start null, like flow_no,
        /// branch_no, item_no and posid. This differs from the empty-string defaults around them,
        /// so string members called on these fail until they are set.
        /// </summary>
        private string _oper_id;
        private string _sale_man;
        private string _counter_no;
        /// <summary>
        /// Non-nullable, so an unset operation date reads DateTime.MinValue.
        /// </summary>
        private DateTime _oper_date;
        private string _shift_no="";
        private string _spec_flag ="";
        private decimal _pref_amt;
        private string _spec_sheet_no = "";

        /// <summary>
        /// The item descriptors start as empty strings or fixed one-digit strings such as "1" and
        /// "0". A fresh line therefore has a non-null value for every flag and can be compared
        /// without null checks.
        /// </summary>
        private string _item_name = "";
        private string _item_flag = "1";
        private string _measure_type = "0";
        private string _combine_sta = "0";
        private string _item_subno = "";
        private string _item_clsno = "";
        /// <summary>
        /// in_price, vip_price, vip_price1 and vip_price2 have no initializer and start at 0.
        /// </summary>
        private decimal _in_price;
        private string _posid;
        private decimal _vip_price;
        private string _item_status = "1";
        private string _branch_sale = "1";
        private string _item_stock = "0";
        private string _allowDiscount = "0";
        private string _allowChgPrice = "0";
        private decimal _vip_price1;
        private decimal _vip_price2;
        private string _item_brand = "";
        /// <summary>
        /// Starts at 0 and is a decimal, like old_SpecPriceFlowNo below, so copying one into the
        /// other needs no conversion.
        /// </summary>
        private decimal _specPriceFlowNo = 0;
        private string _pro_flag = "0";
        private decimal _dec_acc = 0;
        /// <summary>
        /// source_qnty and dec_acc start at 0 while sale_qnty starts at 1, so a fresh line has
        /// sale_qnty 1 and source_qnty 0 until a caller sets both.
        /// </summary>
        private decimal _source_qnty = 0;
        private bool _isVipSale = false;//是否是会员价销售
        /// <summary>
        /// Starts as string.Empty, matching spec_flag's empty default, so the two compare equal on
        /// a fresh line.
        /// </summary>
        private string _old_spec_flag = string.Empty;
        private decimal _old_sale_price = 0;//老记录的原售价
        private decimal _old_SpecPriceFlowNo = 0;//老记录的原特价流水号
        public int flow_id
        {
            get { return _flow_id; }
            set { _flow_id = value; }
        }
        public string flow_no
        {
            get { return _flow_no; }
            set { _flow_no = value; }
        }        
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }        
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }        
        public decimal source_price
        {
            get { return _source_price; }
            set { _source_price = value; }
        }        
        public decimal sale_price
        {
            get { return _sale_price; }
            set { _sale_price = value; }
        }        
        public decimal sale_qnty
        {
            get { return _sale_qnty; }
            set { _sale_qnty = value; }
        }        
        public decimal sale_money
        {
            get { return _sale_money; }
            set { _sale_money = value; }
        }        
        public char sell_way
        {
            get { return _sell_way; }
            set { _sell_way = value; }
        }        
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }        
        public string sale_man
        {
            get { return _sale_man; }
            set { _sale_man = value; }
        }        
        public string counter_no
        {
            get { return _counter_no; }
            set { _counter_no = value; }
        }        
        public DateTime oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }        
        public string shift_no
        {
            get { return _shift_no; }
            set { _shift_no = value; }
        }        
        public string spec_flag
        {
            get { return _spec_flag; }
            set { _spec_flag = value; }
        }        
        public decimal pref_amt
        {
            get { return _pref_amt; }
            set { _pref_amt = value; }
        }        
        public string spec_sheet_no
        {
            get { return _spec_sheet_no; }
            set { _spec_sheet_no = value; }
        }        
        public decimal in_price
        {
            get { return _in_price; }
            set { _in_price = value; }
        }        
        public string posid
        {
            get { return _posid; }
            set { _posid = value; }
        }        
        public string item_name
        {
            get { return _item_name; }
            set { _item_name = value; }
        }        
        public string item_flag
        {
            get { return _item_flag; }
            set { _item_flag = value; }
        }        
        public string measure_type
        {
            get { return _measure_type; }
            set { _measure_type = value; }
        }        
        public string combine_sta
        {
            get { return _combine_sta; }
            set { _combine_sta = value; }
        }        
        public string item_subno
        {
            get { return _item_subno; }
            set { _item_subno = value; }
        }        
        public string item_clsno
        {
            get { return _item_clsno; }
            set { _item_clsno = value; }
        }        
        public decimal vip_price
        {
            get { return _vip_price; }
            set { _vip_price = value; }
        }        
        public decimal vip_price1
        {
            get { return _vip_price1; }
            set { _vip_price1 = value; }
        }        
        public decimal vip_price2
        {
            get { return _vip_price2; }
            set { _vip_price2 = value; }
        }        
        public string item_status
        {
            get { return _item_status; }
            set { _item_status = value; }
        }        
        public string branch_sale
        {
            get { return _branch_sale; }
            set { _branch_sale = value; }
        }        
        public string item_stock
        {
            get { return _item_stock; }
            set { _item_stock = value; }
        }        
        public string allowDiscount
        {
            get { return _allowDiscount; }
            set { _allowDiscount = value; }
        }        
        public string allowChgPrice
        {
            get { return _allowChgPrice; }
            set { _allowChgPrice = value; }
        }
        public string item_brand
        {
            get { return _item_brand; }
            set { _item_brand = value; }
        }

        public decimal SpecPriceFlowNo
        {
            get { return _specPriceFlowNo; }
            set { _specPriceFlowNo = value; }
        }

        public string pro_flag
        {
            get { return _pro_flag; }
            set { _pro_flag = value; }
        }

        public decimal dec_acc
        {
            get { return _dec_acc; }
            set { _dec_acc = value; }
        }

        public decimal source_qnty
        {
            get { return _source_qnty; }
            set { _source_qnty = value; }
        }
        public bool IsVipSale
        {
            get { return _isVipSale; }
            set { _isVipSale = value; }
        }
        public string old_spec_flag
        {
            get { return _old_spec_flag; }
            set { _old_spec_flag = value; }
        }
        public decimal old_sale_price
        {
            get { return _old_sale_price; }
            set { _old_sale_price = value; }
        }
        public decimal old_SpecPriceFlowNo
        {
            get { return _old_SpecPriceFlowNo; }
            set { _old_SpecPriceFlowNo = value; }
        }
        /// <summary>
        /// MemberwiseClone copies all fields at once. Every field is a value type or a string, so
        /// changing a property on the clone leaves the original untouched. The result is typed
        /// object, as ICloneable requires, and must be cast back to t_rm_saleflow. A mutable
        /// reference-type field added later would be shared by both copies.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
