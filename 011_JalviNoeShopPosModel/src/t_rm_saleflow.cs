/*
 * Holds one sales line as a mutable record: item identity and names, prices and quantities, money
 * and discount amounts, operator, counter and shift, dates, VIP price tiers, item status flags and
 * member card data. Each public property reads and writes its own private backing field, with no
 * checks and no derived values, so the field initializers are the only built-in behavior. A new
 * instance starts with one unit, sell way 'A', discount 1, and many string flags preset to "0" or
 * "1" rather than null.
 */
using System;
namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 销售日志表
    /// </summary>
    public class t_rm_saleflow
    {
        // Constructors
        public t_rm_saleflow() { }

        #region Model
        /// <summary>
        /// An int, unlike most numbers here, which are decimal; it reads 0 until set.
        /// </summary>
        private int _flow_id;

        /// <summary>
        /// flow_no, branch_no and item_no have no initializer, so they are null until set, unlike
        /// most strings here, which start empty.
        /// </summary>
        private string _flow_no;

        private string _branch_no;

        private string _item_no;

        /// <summary>
        /// source_price and sale_price are stored independently; nothing here ties sale_price to
        /// source_price or to discount.
        /// </summary>
        private decimal _source_price;

        private decimal _sale_price;

        /// <summary>
        /// Starts at 1 rather than 0, so a line that is filled in without setting sale_qnty counts
        /// as one unit.
        /// </summary>
        private decimal _sale_qnty = 1;

        /// <summary>
        /// Only stored, never computed: with sale_price 2.50 and sale_qnty 4, sale_money stays 0
        /// until a caller writes 10.00, so code that changes price or quantity must update it as
        /// well.
        /// </summary>
        private decimal _sale_money;

        /// <summary>
        /// A single char rather than a string, preset to 'A' on every new line.
        /// </summary>
        private char _sell_way = 'A';

        /// <summary>
        /// Like flow_no, oper_id, sale_man and counter_no start null.
        /// </summary>
        private string _oper_id;

        private string _sale_man;

        private string _counter_no;

        /// <summary>
        /// DateTime is a value type, so oper_date, produce_date and valid_date read
        /// DateTime.MinValue until assigned and are never null.
        /// </summary>
        private DateTime _oper_date;

        /// <summary>
        /// shift_no, spec_flag, spec_sheet_no and memo start as empty strings, so reading them
        /// before assignment gives "" rather than null.
        /// </summary>
        private string _shift_no = "";

        private string _spec_flag = "";

        /// <summary>
        /// A decimal that reads 0 until set, like in_price.
        /// </summary>
        private decimal _pref_amt;

        private string _spec_sheet_no = "";

        private decimal _in_price;

        /// <summary>
        /// posid has no initializer and stays null until set.
        /// </summary>
        private string _posid;

        private string _memo = "";

        private string _item_barcode = "";
        private DateTime _produce_date;
        private DateTime _valid_date;
        /// <summary>
        /// last_item_name and item_sn start as string.Empty, the same value as the "" used
        /// elsewhere.
        /// </summary>
        private string _last_item_name = string.Empty;

        private string _item_sn = string.Empty;

        private string _item_name = "";

        /// <summary>
        /// item_flag, measure_type and combine_sta start as the text "0", so callers must compare
        /// them as strings, not numbers.
        /// </summary>
        private string _item_flag = "0";

        private string _measure_type = "0";

        private string _combine_sta = "0";

        private string _item_subno = "";

        private string _item_subname = "";

        private string _item_clsno = "";

        /// <summary>
        /// The five VIP price tiers are separate decimals, each 0 until set; nothing here chooses
        /// among them.
        /// </summary>
        private decimal _vip_price;

        private decimal _vip_price2;

        private decimal _vip_price3;

        private decimal _vip_price4;

        private decimal _vip_price5;

        /// <summary>
        /// item_status and branch_sale start as "1"; item_saleflag, item_stock, allowDiscount,
        /// allowChgPrice and pro_flag start as "0"; item_brand starts empty.
        /// </summary>
        private string _item_status = "1";

        private string _item_saleflag = "0";

        private string _branch_sale = "1";

        private string _item_stock = "0";

        private string _allowDiscount = "0";

        private string _allowChgPrice = "0";

        private string _item_brand = "";

        private string _pro_flag = "0";

        private decimal _dec_acc;

        /// <summary>
        /// source_qnty starts at 0, unlike sale_qnty, which starts at 1.
        /// </summary>
        private decimal _source_qnty;
        /// <summary>
        /// Exposed as IsVipSale, the only property here whose name starts with a capital letter, so
        /// case-sensitive name lookups must use that exact casing; it reads false by default.
        /// </summary>
        private bool _isVipSale;
        /// <summary>
        /// discount starts at 1, not 0, so an untouched line reads as discount 1.
        /// </summary>
        private decimal _discount = 1;


        /// <summary>
        /// sale_rate, cost_price, acc_num and dec_rate are all 0 until set.
        /// </summary>
        private decimal _sale_rate;

        private decimal _cost_price;

        private decimal _acc_num;

        private decimal _dec_rate;

        /// <summary>
        /// card_id, card_no, pro_id and tempStr start as string.Empty, so a sale without a card
        /// reads "" here rather than null.
        /// </summary>
        private string _card_id = string.Empty;

        private string _card_no = string.Empty;

        private string _pro_id = string.Empty;
        private string _tempStr = string.Empty;
        /// <summary>
        /// Every property below passes straight through to the field of the same name with a
        /// leading underscore; setting one never changes another.
        /// </summary>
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
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public string item_barcode
        {
            get { return _item_barcode; }
            set { _item_barcode = value; }
        }
        public DateTime produce_date
        {
            get { return _produce_date; }
            set { _produce_date = value; }
        }
        public DateTime valid_date
        {
            get { return _valid_date; }
            set { _valid_date = value; }
        }
        public string last_item_name
        {
            set { _last_item_name = value; }
            get { return _last_item_name; }
        }

        public string item_sn
        {

            get { return _item_sn; }
            set { _item_sn = value; }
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
        public string item_subname
        {
            get { return _item_subname; }
            set { _item_subname = value; }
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
        public decimal vip_price2
        {
            get { return _vip_price2; }
            set { _vip_price2 = value; }
        }
        public decimal vip_price3
        {
            get { return _vip_price3; }
            set { _vip_price3 = value; }
        }
        public decimal vip_price4
        {
            get { return _vip_price4; }
            set { _vip_price4 = value; }
        }
        public decimal vip_price5
        {
            get { return _vip_price5; }
            set { _vip_price5 = value; }
        }
        public string item_status
        {
            get { return _item_status; }
            set { _item_status = value; }
        }
        public string item_saleflag
        {
            get { return _item_saleflag; }
            set { _item_saleflag = value; }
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
        public decimal discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        public decimal sale_rate
        {
            get { return _sale_rate; }
            set { _sale_rate = value; }
        }
        public decimal cost_price
        {
            get { return _cost_price; }
            set { _cost_price = value; }
        }
        public decimal acc_num
        {
            get { return _acc_num; }
            set { _acc_num = value; }
        }
        public decimal dec_rate
        {
            get { return _dec_rate; }
            set { _dec_rate = value; }
        }
        public string card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        public string card_no
        {
            get { return _card_no; }
            set { _card_no = value; }
        }
        public string pro_id
        {
            get { return _pro_id; }
            set { _pro_id = value; }
        }
        public string tempStr
        {
            get { return _tempStr; }
            set { _tempStr = value; }
        }
        #endregion Model
    }
    
}
