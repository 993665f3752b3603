/*
 * One line of a takeaway platform order, extended by OrderDetail. It links to the stored order
 * through TakeawayOrderId and to the platform order through the Ext ids, and holds product codes,
 * name, price and quantity amounts, box figures, tags, tax strings and a soft-delete flag. Every
 * property reads and writes one private field with no checks or derived math, so totals are stored
 * rather than computed from Num and Price. Field initializers give non-empty starting values: row
 * number 1, type normal, and zero for the nullable money and count fields.
 */
using System;

namespace Jalvino.eShop.TaskOutLib.Entity
{
    /// <summary>
    /// 外卖平台订单明细
    /// </summary>
    [Serializable]
    public class t_takeaway_order_saleitems
    {
        public t_takeaway_order_saleitems()
        { }
        #region Model
        private long _id;
        private string _branchno;
        private long _takeawayorderid;
        /// <summary>
        /// RowNo starts at 1 rather than 0, so a line built without an explicit row number reads as
        /// the first row; PRowNo has no initializer and starts at 0.
        /// </summary>
        private int _rowno = 1;
        private int _prowno;
        /// <summary>
        /// TakeawayOrderId is a long, while OrderId, OrderNo and the Ext pair are strings; nothing
        /// here keeps these links consistent with each other.
        /// </summary>
        private string _orderid;
        private string _orderno;
        private string _extorderid;
        private string _extorderno;
        private string _pid;
        private string _subpid;
        private string _upc;
        /// <summary>
        /// Starts false and is set only by callers; nothing in the class derives it from the price
        /// fields.
        /// </summary>
        private bool _isdiscount = false;
        private string _name;

        /// <summary>
        /// The nullable amounts start at 0 instead of null, so a fresh line returns 0 from these
        /// getters; the setters still accept null if a caller assigns it.
        /// </summary>
        private decimal? _price = 0;
        private decimal? _totalprice = 0;
        private decimal? _realtimeprice = 0;
        private decimal? _realtimetotalprice = 0;
        private decimal? _num = 0;
        private decimal? _boxnum = 0;
        private decimal? _boxprice = 0;
        /// <summary>
        /// The nullable tag id also starts at 0, not null.
        /// </summary>
        private int? _producttaguid = 0;
        private string _producttagname;
        private string _bagno;
        private string _taxrate;
        private string _taxcategorycode;
        /// <summary>
        /// Type starts as the string normal; the setter accepts any other string unchanged.
        /// </summary>
        private string _type = "normal";
        private string _exttag;
        private string _skus;
        private string _propertys;
        private string _fromtype;

        private string _memo;
        private decimal? _addprice = 0;
        /// <summary>
        /// OperDate is a non-nullable DateTime with no initializer, so an unset line holds
        /// DateTime.MinValue, while DeleteDate stays null until set.
        /// </summary>
        private DateTime _operdate;
        /// <summary>
        /// Soft-delete pair: IsDelete starts false and DeleteDate null, and setting one does not
        /// change the other.
        /// </summary>
        private bool _isdelete = false;
        private DateTime? _deletedate;

        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string BranchNo
        {
            set { _branchno = value; }
            get { return _branchno; }
        }
        public long TakeawayOrderId
        {
            set { _takeawayorderid = value; }
            get { return _takeawayorderid; }
        }
        /// <summary>
        /// 明细行
        /// </summary>
        public int RowNo
        {
            set { _rowno = value; }
            get { return _rowno; }
        }
        public int PRowNo
        {
            set { _prowno = value; }
            get { return _prowno; }
        }
        public string OrderId
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        public string OrderNo
        {
            set { _orderno = value; }
            get { return _orderno; }
        }
        /// <summary>
        /// 平台订单id
        /// </summary>
        public string ExtOrderId
        {
            set { _extorderid = value; }
            get { return _extorderid; }
        }
        /// <summary>
        /// 平台OrderNo
        /// </summary>
        public string ExtOrderNo
        {
            set { _extorderno = value; }
            get { return _extorderno; }
        }
        /// <summary>
        /// 父商品编码
        /// </summary>
        public string Pid
        {
            set { _pid = value; }
            get { return _pid; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string SubPid
        {
            set { _subpid = value; }
            get { return _subpid; }
        }
        /// <summary>
        /// 商品码
        /// </summary>
        public string Upc
        {
            set { _upc = value; }
            get { return _upc; }
        }
        /// <summary>
        /// 是否折扣商品
        /// </summary>
        public bool IsDiscount
        {
            set { _isdiscount = value; }
            get { return _isdiscount; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal? Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// 总计 = num*(price-discountprice)
        /// </summary>
        public decimal? TotalPrice
        {
            // Stored as given, and the formula in the doc is not applied here, so a caller that
            // changes Num or Price also updates TotalPrice and RealTimeTotalPrice; by that
            // formula, Num 2, price 10 and discount 1 give 2 x (10 - 1) = 18.
            set { _totalprice = value; }
            get { return _totalprice; }
        }
        /// <summary>
        /// 实时售价=price-DiscountPrice
        /// </summary>
        public decimal? RealTimePrice
        {
            // Documented as price minus discount, for example 10 - 1 = 9, but the setter stores
            // whatever value it receives.
            set { _realtimeprice = value; }
            get { return _realtimeprice; }
        }
        /// <summary>
        /// 根据实时优惠计算的小计
        /// </summary>
        public decimal? RealTimeTotalPrice
        {
            set { _realtimetotalprice = value; }
            get { return _realtimetotalprice; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Num
        {
            set { _num = value; }
            get { return _num; }
        }
        public decimal? BoxNum
        {
            // Box count and box price sit apart from Num and Price; nothing here adds a box charge
            // into the totals.
            set { _boxnum = value; }
            get { return _boxnum; }
        }
        public decimal? BoxPrice
        {
            set { _boxprice = value; }
            get { return _boxprice; }
        }

        public int? ProductTagUid
        {
            set { _producttaguid = value; }
            get { return _producttaguid; }
        }
        public string ProductTagName
        {
            set { _producttagname = value; }
            get { return _producttagname; }
        }

        public string BagNo
        {
            set { _bagno = value; }
            get { return _bagno; }
        }
        public string TaxRate
        {
            set { _taxrate = value; }
            get { return _taxrate; }
        }
        public string TaxCategoryCode
        {
            set { _taxcategorycode = value; }
            get { return _taxcategorycode; }
        }
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string ExtTag
        {
            set { _exttag = value; }
            get { return _exttag; }
        }
        public string Skus
        {
            // Skus and Propertys each hold their data as a single string, and this class does not
            // parse or validate it.
            set { _skus = value; }
            get { return _skus; }
        }
        public string Propertys
        {
            set { _propertys = value; }
            get { return _propertys; }
        }
        public string FromType
        {
            set { _fromtype = value; }
            get { return _fromtype; }
        }
        public string Memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        public DateTime OperDate
        {
            set { _operdate = value; }
            get { return _operdate; }
        }
        public decimal? AddPrice
        {
            set { _addprice = value; }
            get { return _addprice; }
        }

        /// <summary>
        /// 本笔明细被删除的标志
        /// </summary>
        public bool IsDelete
        {
            set { _isdelete = value; }
            get { return _isdelete; }
        }
        public DateTime? DeleteDate
        {
            set { _deletedate = value; }
            get { return _deletedate; }
        }
        #endregion Model

    }
}
