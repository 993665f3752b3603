/*
 * Header record for one takeaway platform order. It holds ids that link the local order to the
 * platform order, store and brand data, timing and status codes, money amounts and fees, customer
 * and delivery details, and refund and cancel text. Every property reads and writes one private
 * field with no checks, conversions or derived totals, so amounts such as Price, DiscountPrice and
 * the fees are stored exactly as callers set them. Field initializers give a new object non-null
 * starting values for many codes and amounts, while the remaining dates, ids and text start null
 * or at their type default. OrderMasterDto builds on this class.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvino.eShop.TaskOutLib.Entity
{
    /// <summary>
    /// 外卖平台订单集合
    /// </summary>
    [Serializable]
    public class t_takeaway_orders
    {
        public t_takeaway_orders()
        { }
        #region Model

        #region 基础信息
        /// <summary>
        /// Basic order fields: BusinessType starts as the string 1 and OrderType as 1, Book and
        /// OrderStatus start at 0, and nullable ints without initializers, such as BrandId, start
        /// null.
        /// </summary>
        private long _id;
        private string _branchno;
        private string _businesstype = "1";
        private int _takeawaytype;
        private string _orderid;
        private string _orderno;
        private string _extorderid;
        private string _extorderno;
        private int? _ordertype = 1;
        private int? _book = 0;
        private string _sn;
        private string _thirdsn;
        private string _storeid;
        private string _substoreid;
        private string _storename;
        private int? _brandid;
        private string _brandname;
        private string _menuid;
        /// <summary>
        /// SendTime, finishTime and OrderDate are nullable and stay null until set, but OrderTime
        /// is a plain DateTime, so an unset order reads DateTime.MinValue there rather than null.
        /// </summary>
        private DateTime? _sendtime;
        private string _fromtype;
        private int? _orderstatus = 0;
        private DateTime _ordertime;
        private DateTime? _finishtime;
        private DateTime? _orderdate;

        #endregion
        #region 单据信息

        /// <summary>
        /// Counts has no initializer and starts null, unlike Weight and the money fields below,
        /// which start at 0, so a caller adding them up has to handle a null Counts on its own.
        /// </summary>
        private decimal? _counts;
        private string _usernote;
        /// <summary>
        /// PayType starts at 1, IsPayed at false and Currency as the string 1; they are
        /// independent, so marking an order paid leaves PayType unchanged.
        /// </summary>
        private int? _paytype = 1;
        private bool _ispayed=false;
        private string _currency = "1";
        /// <summary>
        /// Invoicing starts off: IsInvoice is false and InvoiceType 0, which the InvoiceType doc
        /// reads as store invoicing, while Invoice and TaxNo start null.
        /// </summary>
        private bool _isinvoice = false;
        private int? _invoicetype = 0;
        private string _invoice;
        private string _taxno;
        /// <summary>
        /// PeopleNum starts at 1, so an order with no diner count still reports one person.
        /// </summary>
        private int? _peoplenum = 1;
        private decimal? _weight = 0;
        private bool _isthirddistribute = false;
        private string _distributetypecode;
        /// <summary>
        /// The money amounts start at 0, not null; Price, OriginPrice, ProductPrice and
        /// RealTimeProductPrice are stored separately with no formula linking them or the fees, so
        /// changing one never updates another.
        /// </summary>
        private decimal? _price = 0;
        private decimal? _originprice = 0;
        private decimal? _productprice = 0;
        private decimal? _realtimeproductprice = 0;
        private decimal? _deliveryfee = 0;
        private decimal? _mealfee = 0;
        /// <summary>
        /// DiscountPrice and the three bearer amounts are independent, and nothing checks that
        /// MerchantBearPrice, ThirdPlatformBearPrice and AgentBearPrice add up to DiscountPrice; if
        /// a discount of 5 is split as 3 and 2, the caller itself writes 5, 3, 2 and 0.
        /// </summary>
        private decimal? _discountprice = 0;
        private decimal? _merchantbearprice = 0;
        private decimal? _thirdplatformbearprice = 0;
        private decimal? _agentbearprice = 0;
        /// <summary>
        /// Commission and the service and markup fees start at 0 and hold separate amounts; the
        /// class keeps no net or total computed from them.
        /// </summary>
        private decimal? _commission = 0;
        private decimal? _allowanceservicefee = 0;
        private decimal? _baselogisticsservicefee = 0;
        private decimal? _distanceincreasefee = 0;
        private decimal? _timeintervalmarkupfee = 0;
        private decimal? _merchantprice = 0;


        /// <summary>
        /// Coordinates are kept as strings, so no numeric range or format is checked.
        /// </summary>
        private string _longitude;
        private string _latitude;
        #endregion
        #region 顾客门店信息
        /// <summary>
        /// Customer fields: UserId is a non-nullable int starting at 0, so a missing local user
        /// reads as 0, while ThirdUserId and RegisterPhone are strings that start null.
        /// </summary>
        private string _userchannel;
        private string _thirduserid;
        private int _userid;
        private string _registerphone;
        /// <summary>
        /// Both first-order flags start false and change only when a caller sets them.
        /// </summary>
        private bool _isstorefirstorder = false;
        private bool _isbrandfirstorder = false;
        private string _userextinfo;
        private string _name;
        /// <summary>
        /// Phone_Bak and Address_Bak sit beside the separate PhoneEncrypt and AddressEncrypt
        /// strings; the class copies nothing between them, so each pair is filled on its own.
        /// </summary>
        private string _phone_bak;

        private string _takeno;
        private string _tablenum;
        /// <summary>
        /// Discounts and OrderDrivers keep their detail as a single string, and this class does not
        /// parse or validate that text.
        /// </summary>
        private string _discounts;
        private string _deliverysystype;
        private string _deliverysysname;
        /// <summary>
        /// DriverStatus starts at 0, while DeliveryOrderNo and the delivery system strings start
        /// null.
        /// </summary>
        private int? _driverstatus = 0;
        private string _deliveryorderno;
        private string _orderdrivers;
        private string _address_bak;
        #endregion
        #region 商家端
        /// <summary>
        /// Merchant-side detail is kept as text, not decimals, so these values cannot stand in for
        /// MerchantPrice or Commission without parsing.
        /// </summary>
        private string _virtualmerchantprice;
        private string _virtualcommission;
        #endregion
        #region 其它
        /// <summary>
        /// Memo is one string, so any platform data kept there is raw text; RefundStatus starts at
        /// 0, and the cancel and refund reason strings start null.
        /// </summary>
        private string _version;
        private string _memo;
        private string _cancelreason;
        private int? _refundstatus = 0;
        private string _refundreason;

        /// <summary>
        /// Kept apart from RefundReason, so setting the reason for a new request leaves the earlier
        /// reason text in place.
        /// </summary>
        private string _refundreasonthistime;
        /// <summary>
        /// OperDate and LastOperDate are non-nullable with no initializer, so both read
        /// DateTime.MinValue until set; nothing here stamps them when other fields change.
        /// </summary>
        private DateTime _operdate;
        private DateTime _lastoperdate;

        private string _phoneencrypt;
        private string _addressencrypt;

        #endregion
        #region 属性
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
        public int TakeawayType
        {
            set { _takeawaytype = value; }
            get { return _takeawaytype; }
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
        public string Sn
        {
            set { _sn = value; }
            get { return _sn; }
        }
        public string ThirdSn
        {
            set { _thirdsn = value; }
            get { return _thirdsn; }
        }
        public string StoreId
        {
            set { _storeid = value; }
            get { return _storeid; }
        }
        public string SubStoreId
        {
            set { _substoreid = value; }
            get { return _substoreid; }
        }
        public string StoreName
        {
            set { _storename = value; }
            get { return _storename; }
        }
        public int? BrandId
        {
            set { _brandid = value; }
            get { return _brandid; }
        }
        public string BrandName
        {
            set { _brandname = value; }
            get { return _brandname; }
        }
        public string MenuId
        {
            set { _menuid = value; }
            get { return _menuid; }
        }
        public decimal? Counts
        {
            set { _counts = value; }
            get { return _counts; }
        }
        public string Longitude
        {
            set { _longitude = value; }
            get { return _longitude; }
        }
        public string Latitude
        {
            set { _latitude = value; }
            get { return _latitude; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 隐藏电话
        /// </summary>
        public string Phone_Bak
        {
            set { _phone_bak = value; }
            get { return _phone_bak; }
        }
        public string TakeNo
        {
            set { _takeno = value; }
            get { return _takeno; }
        }
        public string TableNum
        {
            set { _tablenum = value; }
            get { return _tablenum; }
        }
        public string Address_Bak
        {
            set { _address_bak = value; }
            get { return _address_bak; }
        }

        public string BusinessType
        {
            set { _businesstype = value; }
            get { return _businesstype; }
        }
        public int? OrderType
        {
            set { _ordertype = value; }
            get { return _ordertype; }
        }
        public int? Book
        {
            set { _book = value; }
            get { return _book; }
        }
        public DateTime? SendTime
        {
            set { _sendtime = value; }
            get { return _sendtime; }
        }
        public string FromType
        {
            set { _fromtype = value; }
            get { return _fromtype; }
        }
        /// <summary>
        /// OrderStatus, RefundStatus and DriverStatus are nullable ints that start at 0, so reading
        /// null from one means a caller assigned null; it does not mean the record is unset.
        /// </summary>
        public int? OrderStatus
        {
            set { _orderstatus = value; }
            get { return _orderstatus; }
        }

        public DateTime OrderTime
        {
            set { _ordertime = value; }
            get { return _ordertime; }
        }
        /// <summary>
        /// finishTime starts with a lower-case f, unlike its neighbours, so any code that matches
        /// members by name has to use this exact casing.
        /// </summary>
        public DateTime? finishTime
        {
            set { _finishtime = value; }
            get { return _finishtime; }
        }
        public DateTime? OrderDate
        {
            set { _orderdate = value; }
            get { return _orderdate; }
        }
        public string UserNote
        {
            set { _usernote = value; }
            get { return _usernote; }
        }
        public int? PayType
        {
            set { _paytype = value; }
            get { return _paytype; }
        }
        public bool IsPayed
        {
            set { _ispayed = value; }
            get { return _ispayed; }
        }
        /// <summary>
        /// 货币Code
        /// </summary>
        public string Currency
        {
            set { _currency = value; }
            get { return _currency; }
        }
        public bool IsInvoice
        {
            set { _isinvoice = value; }
            get { return _isinvoice; }
        }
        /// <summary>
        /// 开票类型 0=店铺开票 1=平台开票
        /// </summary>
        public int? InvoiceType
        {
            // Accepts any int or null; values other than the 0 and 1 in the doc are stored
            // unchanged.
            set { _invoicetype = value; }
            get { return _invoicetype; }
        }
        public string Invoice
        {
            set { _invoice = value; }
            get { return _invoice; }
        }
        public string TaxNo
        {
            set { _taxno = value; }
            get { return _taxno; }
        }
        public int? PeopleNum
        {
            set { _peoplenum = value; }
            get { return _peoplenum; }
        }
        public decimal? Weight
        {
            set { _weight = value; }
            get { return _weight; }
        }
        public bool IsThirdDistribute
        {
            set { _isthirddistribute = value; }
            get { return _isthirddistribute; }
        }
        public string DistributeTypeCode
        {
            set { _distributetypecode = value; }
            get { return _distributetypecode; }
        }
        public decimal? Price
        {
            set { _price = value; }
            get { return _price; }
        }
        public decimal? OriginPrice
        {
            set { _originprice = value; }
            get { return _originprice; }
        }
        public decimal? ProductPrice
        {
            set { _productprice = value; }
            get { return _productprice; }
        }
        public decimal? RealTimeProductPrice
        {
            set { _realtimeproductprice = value; }
            get { return _realtimeproductprice; }
        }
        public decimal? DeliveryFee
        {
            set { _deliveryfee = value; }
            get { return _deliveryfee; }
        }
        public decimal? MealFee
        {
            set { _mealfee = value; }
            get { return _mealfee; }
        }
        public decimal? DiscountPrice
        {
            set { _discountprice = value; }
            get { return _discountprice; }
        }
        public decimal? MerchantBearPrice
        {
            set { _merchantbearprice = value; }
            get { return _merchantbearprice; }
        }
        public decimal? ThirdPlatformBearPrice
        {
            set { _thirdplatformbearprice = value; }
            get { return _thirdplatformbearprice; }
        }
        public decimal? AgentBearPrice
        {
            set { _agentbearprice = value; }
            get { return _agentbearprice; }
        }

        public decimal? Commission
        {
            set { _commission = value; }
            get { return _commission; }
        }
        public decimal? AllowanceServiceFee
        {
            set { _allowanceservicefee = value; }
            get { return _allowanceservicefee; }
        }

        public decimal? BaseLogisticsServiceFee
        {
            set { _baselogisticsservicefee = value; }
            get { return _baselogisticsservicefee; }
        }
        public decimal? DistanceIncreaseFee
        {
            set { _distanceincreasefee = value; }
            get { return _distanceincreasefee; }
        }
        public decimal? TimeIntervalMarkUpFee
        {
            set { _timeintervalmarkupfee = value; }
            get { return _timeintervalmarkupfee; }
        }
        /// <summary>
        /// 修改后的商家商品价格字段历史订单值可能为业务系统商家商品总价（菜品原价）和实际支付价（优惠前总价），
        /// </summary>
        public decimal? MerchantPrice
        {
            // Either meaning from the doc can appear in a stored value, and no field here records
            // which one applies, so comparisons with ProductPrice or OriginPrice have to allow for
            // both.
            set { _merchantprice = value; }
            get { return _merchantprice; }
        }
        public string UserChannel
        {
            set { _userchannel = value; }
            get { return _userchannel; }
        }
        public string ThirdUserId
        {
            set { _thirduserid = value; }
            get { return _thirduserid; }
        }
        public int UserId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string RegisterPhone
        {
            set { _registerphone = value; }
            get { return _registerphone; }
        }
        public bool IsStoreFirstOrder
        {
            set { _isstorefirstorder = value; }
            get { return _isstorefirstorder; }
        }
        public bool IsBrandFirstOrder
        {
            set { _isbrandfirstorder = value; }
            get { return _isbrandfirstorder; }
        }
        public string UserExtInfo
        {
            set { _userextinfo = value; }
            get { return _userextinfo; }
        }

        /// <summary>
        /// 订单优惠明细
        /// </summary>
        public string Discounts
        {
            set { _discounts = value; }
            get { return _discounts; }
        }
        public string DeliverySysType
        {
            set { _deliverysystype = value; }
            get { return _deliverysystype; }
        }
        public string DeliverySysName
        {
            set { _deliverysysname = value; }
            get { return _deliverysysname; }
        }
        public int? DriverStatus
        {
            set { _driverstatus = value; }
            get { return _driverstatus; }
        }
        public string DeliveryOrderNo
        {
            set { _deliveryorderno = value; }
            get { return _deliveryorderno; }
        }
        public string OrderDrivers
        {
            set { _orderdrivers = value; }
            get { return _orderdrivers; }
        }
        /// <summary>
        /// 平台门店承担价格明细
        /// </summary>
        public string VirtualMerchantPrice
        {
            set { _virtualmerchantprice = value; }
            get { return _virtualmerchantprice; }
        }
        /// <summary>
        /// 平台门店承担佣金明细
        /// </summary>
        public string VirtualCommission
        {
            set { _virtualcommission = value; }
            get { return _virtualcommission; }
        }
        /// <summary>
        /// 扩展参数Version
        /// </summary>
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }
        /// <summary>
        /// 附带原始平台参数
        /// </summary>
        public string Memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        public string CancelReason
        {
            set { _cancelreason = value; }
            get { return _cancelreason; }
        }
        public int? RefundStatus
        {
            set { _refundstatus = value; }
            get { return _refundstatus; }
        }
        public string RefundReason
        {
            set { _refundreason = value; }
            get { return _refundreason; }
        }
        public DateTime OperDate
        {
            set { _operdate = value; }
            get { return _operdate; }
        }
        public DateTime LastOperDate
        {
            set { _lastoperdate = value; }
            get { return _lastoperdate; }
        }
        public string PhoneEncrypt
        {
            set { _phoneencrypt = value; }
            get { return _phoneencrypt; }
        }
        public string AddressEncrypt
        {
            set { _addressencrypt = value; }
            get { return _addressencrypt; }
        }

        /// <summary>
        /// 最近用的退款Id
        /// </summary>
        public string LastRefundId
        {
            // Reads and writes _lastrefundId, which is declared after the properties; field order
            // in a C# class has no effect here.
            set { _lastrefundId = value; }
            get { return _lastrefundId; }
        }
        /// <summary>
        /// s退款原因(针对本次退款请求原因)
        /// </summary>
        public string RefundReasonThisTime
        {
            set { _refundreasonthistime = value; }
            get { return _refundreasonthistime; }
        }
        #endregion Model
        /// <summary>
        /// The compiler ignores the label on the #endregion Model above, so that line closes the
        /// property region, and the #endregion below closes Model, leaving this field outside the
        /// property region.
        /// </summary>
        private string _lastrefundId;
        #endregion

    }
}
