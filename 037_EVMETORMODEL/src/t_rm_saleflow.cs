/*
 * Serializable sale-line record for a sales receipt: item and barcode data, prices, quantities,
 * member pricing flags, payment and shift details, and the promotion plans tried on the line. Each
 * instance gets a Guid in its constructor; Clone copies the line shallowly and issues a new Guid
 * only while MatchItemGuid is still empty. t_rm_saleflow_jc adds customer and serial fields, and
 * ExtForJc copies public properties between such types by name through reflection, for example
 * turning t_rm_saleflow lines into t_rm_saleflow_jc lines.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Garnonix;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类 t_rm_saleflow。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class t_rm_saleflow : ICloneable, It_rm_saleflow
    {
        /// <summary>
        /// Backing fields for the receipt columns; members without an initializer start at null, 0,
        /// false or DateTime.MinValue.
        /// </summary>
        private int _flow_id;
        private string _flow_no;
        private string _branch_no;
        private string _item_no;
        private decimal _source_price;
        private decimal _sale_price;
        /// <summary>
        /// Kept beside vip_price as separate values; this class never copies vip_price or
        /// vip_price2 to vip_price5 into them, so callers set them themselves.
        /// </summary>
        private decimal _vip_price_bak;
        private decimal _vip_sale_bak;
        private decimal _sale_money;
        private string _oper_id;
        private string _sale_man;
        private string _counter_no;
        private DateTime _oper_date;
        private decimal _pref_amt;
        private decimal _in_price;
        private string _posid;
        private string _rdm_no;
        private string _pay_giftcert;
        private decimal _valid_days;
        private DateTime _produce_date;
        private DateTime _valid_date;
        private decimal _stock_num;
        private decimal _vip_price;
        private decimal _vip_price2;
        private decimal _vip_price3;
        private decimal _vip_price4;
        private decimal _vip_price5;
        private decimal _dec_acc = 0;
        private decimal _source_qnty;
        /// <summary>
        /// Member pricing switches start false, so a new line has no member sale, member price or
        /// member-day price in effect until they are set.
        /// </summary>
        private bool _isVipSale = false;
        private bool _isVipPrice = false;
        private bool _isVipDayPrice = false;
        private decimal _sale_rate;
        private decimal _cost_price;
        private decimal _acc_num;
        private decimal _dec_rate;
        private decimal _tablevip_price1;
        private decimal _wdd_source_qnty = 0;
        private decimal _source_money = 0;
        /// <summary>
        /// Starts at "1", not empty, so a new line already carries that cross-gift flag value.
        /// </summary>
        private string _kz_flag = "1";
        /// <summary>
        /// The current plan and its backup start null; the class stores whatever reference is
        /// assigned, so CurPlanBak differs from CurPlan only if a caller assigns a distinct object.
        /// </summary>
        private t_rm_plan_master_extend _curPlan = null;
        private t_rm_plan_master_extend _curPlanBak = null;
        /// <summary>
        /// The three plan lists exist from construction, so callers can Add without a null check,
        /// but Clone hands the very same list objects to the copy.
        /// </summary>
        private List<t_rm_plan_master_extend> _listReExecutePlan = new List<t_rm_plan_master_extend>();
        private List<t_rm_plan_master_extend> _listPlan = new List<t_rm_plan_master_extend>();
        private List<t_rm_plan_master_extend> _totPlan = new List<t_rm_plan_master_extend>();
        private decimal _vip_acc = 0;
        /// <summary>
        /// Off by default; Item_Get_Last_Price reads false until a caller turns it on.
        /// </summary>
        private bool item_Get_Last_Price = false;
        private string gift_type;
        private bool isJC = false;

        /// <summary>
        /// Starts at -1, not 0, so FactualPrice reads -1 before any price has been stored, which
        /// keeps it apart from a stored price of 0.
        /// </summary>
        private decimal factualPrice = -1;

        #region t_rm_saleflow_busi

        /// <summary>
        /// Defaults for a fresh line: quantity 1, stock type B (normal per stock_type's summary),
        /// discount 1, purchase spec 1, and status flags such as item_status and branch_sale at
        /// "1".
        /// </summary>
        private decimal _sale_qnty = 1;
        private char _sell_way = 'A';
        private string _shift_no = "";
        private string _spec_flag = "";
        private string _spec_sheet_no = "";
        private string _memo = "";
        private string _last_item_name = string.Empty;
        private string _stock_type = "B";
        private string _branch_price = "0";
        private string _item_barcode = "";
        private string _giftcert_no = string.Empty;
        private string _item_supcust = string.Empty;
        private string _pro_code1 = string.Empty;
        private string _pro_code8 = string.Empty;
        private string _pro_code9 = string.Empty;
        private string _share_cardid = string.Empty;
        private string _item_name = "";
        private string _item_englishname = "";
        private string _item_flag = "0";
        private string _measure_type = "0";
        private string _combine_sta = "0";
        private string _item_subno = "";
        private string _item_rem = "";
        private string _item_subname = "";
        private decimal _purchase_spec = 1;
        private string _item_clsno = "";
        private string _item_clsname = "";
        private string _unit_no = "";
        private string _item_size = "";
        private string _item_status = "1";
        private string _item_saleflag = "0";
        private string _item_saleflag_base = "0";
        private string _branch_sale = "1";
        private string _item_stock = "0";
        private string _allowDiscount = "0";
        private string _allowChgPrice = "0";
        private string _item_brand = "";
        private string _pro_flag = "0";
        private decimal _discount = 1;
        private string _card_id = string.Empty;
        private string _card_no = string.Empty;
        private string _pro_id = string.Empty;
        private string _tempStr = "";
        /// <summary>
        /// No initializer, so PItem reads null, unlike the empty-string defaults around it.
        /// </summary>
        private string _pitem;

        #endregion

        #region 特价质量保障商超回退
        /// <summary>
        /// 特价质量保障商超回退
        /// </summary>
        public decimal qg_qty
        {
            // Returns _qg_qty, declared just below; field order does not matter for member access
            // in C#.
            get { return _qg_qty; }
            set { _qg_qty = value; }
        }
        private decimal _qg_qty;
        #endregion

        /// <summary>
        /// Null until assigned; read and written through BeforeDEPlan.
        /// </summary>
        private t_rm_plan_master_extend _beforeDEPlan;

        private decimal _sale_tax;
        /// <summary>
        /// 销售税金
        /// </summary>
        public decimal sale_tax
        {
            get { return _sale_tax; }
            set { _sale_tax = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public t_rm_saleflow()
        {
            // Each new line gets its own Guid here, including t_rm_saleflow_jc objects through the
            // base constructor; copies made by Clone keep or replace it depending on
            // MatchItemGuid.
            Guid = Guid.NewGuid();
        }

		#region Model
		/// <summary>
        /// 销售小票细单表
		/// </summary>
		public int flow_id
		{
			set{ _flow_id=value;}
			get{return _flow_id;}
		}
		/// <summary>
        /// 销售小票号
		/// </summary>
		public string flow_no
		{
			set{ _flow_no=value;}
			get{return _flow_no;}
		}
		/// <summary>
        /// 机构编码
		/// </summary>
		public string branch_no
		{
			set{ _branch_no=value;}
			get{return _branch_no;}
		}
		/// <summary>
        /// 商品编码
		/// </summary>
		public string item_no
		{
			set{ _item_no=value;}
			get{return _item_no;}
		}
		/// <summary>
        /// 售价
		/// </summary>
		public decimal source_price
		{
			set{ _source_price=value;}
			get{return _source_price;}
		}
		/// <summary>
        /// 展示价格
		/// </summary>
		public decimal sale_price
		{
			set{ _sale_price=value;}
			get{return _sale_price;}
		}
        /// <summary>
        /// 会员原价
        /// </summary>
        public decimal vip_price_bak
        {
            set { _vip_price_bak = value; }
            get { return _vip_price_bak; }
        }
        /// <summary>
        /// 会员原价
        /// </summary>
        public decimal vip_sale_bak
        {
            set { _vip_sale_bak = value; }
            get { return _vip_sale_bak; }
        }
		/// <summary>
        /// 销售数量
		/// </summary>
		public decimal sale_qnty
		{
			// Starts at 1 from _sale_qnty; PieceQty returns this value for every measure_type
			// except "1".
			set{ _sale_qnty=value;}
			get{return _sale_qnty;}
		}
		/// <summary>
        /// 销售金额
		/// </summary>
		public decimal sale_money
		{
			set{ _sale_money=value;}
			get{return _sale_money;}
		}
		/// <summary>
        /// 销售方式   销售方式M/N(M码洋，N实洋)
		/// </summary>
		public char sell_way
		{
			set{ _sell_way=value;}
			get{return _sell_way;}
		}
		/// <summary>
        /// 操作员
		/// </summary>
		public string oper_id
		{
			set{ _oper_id=value;}
			get{return _oper_id;}
		}
		/// <summary>
        /// 售货员
		/// </summary>
		public string sale_man
		{
			set{ _sale_man=value;}
			get{return _sale_man;}
		}
		/// <summary>
        /// 柜台编码
		/// </summary>
		public string counter_no
		{
			set{ _counter_no=value;}
			get{return _counter_no;}
		}
		/// <summary>
        /// 操作日期
		/// </summary>
		public DateTime oper_date
		{
			// Reads DateTime.MinValue until set, since DateTime cannot be null.
			set{ _oper_date=value;}
			get{return _oper_date;}
		}
		/// <summary>
        /// 班次号
		/// </summary>
		public string shift_no
		{
			set{ _shift_no=value;}
			get{return _shift_no;}
		}
		/// <summary>
        /// 特价标志
		/// </summary>
		public string spec_flag
		{
			set{ _spec_flag=value;}
			get{return _spec_flag;}
		}
		/// <summary>
        /// 优惠金额
		/// </summary>
		public decimal pref_amt
		{
			set{ _pref_amt=value;}
			get{return _pref_amt;}
		}
		/// <summary>
        /// 特价商品确认单号
		/// </summary>
		public string spec_sheet_no
		{
			set{ _spec_sheet_no=value;}
			get{return _spec_sheet_no;}
		}
		/// <summary>
        /// 成本价
		/// </summary>
		public decimal in_price
		{
			set{ _in_price=value;}
			get{return _in_price;}
		}
		/// <summary>
        /// POS机编码
		/// </summary>
		public string posid
		{
			set{ _posid=value;}
			get{return _posid;}
		}
		/// <summary>
        /// 备注
		/// </summary>
		public string memo
		{
			set{ _memo=value;}
			get{return _memo;}
		}
		/// <summary>
        /// 赠品的有效期
		/// </summary>
		public string rdm_no
		{
			set{ _rdm_no=value;}
			get{return _rdm_no;}
		}
		/// <summary>
        /// 是否礼券
		/// </summary>
		public string pay_giftcert
		{
			set{ _pay_giftcert=value;}
			get{return _pay_giftcert;}
		}
		/// <summary>
        /// 前一个商品名
		/// </summary>
		public string last_item_name
		{
			set{ _last_item_name=value;}
			get{return _last_item_name;}
		}
		/// <summary>
        /// 库存类型  R-残损 C-首件 B-正常(缺省)
		/// </summary>
		public string stock_type
		{
			set{ _stock_type=value;}
			get{return _stock_type;}
		}
		/// <summary>
        /// 商品效期
		/// </summary>
		public decimal valid_days
		{
			set{ _valid_days=value;}
			get{return _valid_days;}
		}
		/// <summary>
        /// 分店定价
		/// </summary>
		public string branch_price
		{
			// Held as the string "0" by default, not as a numeric amount.
			set{ _branch_price=value;}
			get{return _branch_price;}
		}
		/// <summary>
        /// 条码
		/// </summary>
		public string item_barcode
		{
			set{ _item_barcode=value;}
			get{return _item_barcode;}
		}
		/// <summary>
        /// 生产日期
		/// </summary>
		public DateTime produce_date
		{
			// Like valid_date below, reads DateTime.MinValue until set.
			set{ _produce_date=value;}
			get{return _produce_date;}
		}
		/// <summary>
        /// 有效期
		/// </summary>
		public DateTime valid_date
		{
			set{ _valid_date=value;}
			get{return _valid_date;}
		}
		/// <summary>
        /// 礼券号
		/// </summary>
		public string giftcert_no
		{
			set{ _giftcert_no=value;}
			get{return _giftcert_no;}
		}
		/// <summary>
        /// 供应商
		/// </summary>
		public string item_supcust
		{
			set{ _item_supcust=value;}
			get{return _item_supcust;}
		}
		/// <summary>
        /// 总部促销价列
		/// </summary>
		public string pro_code1
		{
			set{ _pro_code1=value;}
			get{return _pro_code1;}
		}
		/// <summary>
        /// 合作商编码
		/// </summary>
		public string pro_code8
		{
			set{ _pro_code8=value;}
			get{return _pro_code8;}
		}
		/// <summary>
        /// 联盟店真实POS
		/// </summary>
		public string pro_code9
		{
			set{ _pro_code9=value;}
			get{return _pro_code9;}
		}
		/// <summary>
        /// 分享卡号
		/// </summary>
		public string share_cardid
		{
			set{ _share_cardid=value;}
			get{return _share_cardid;}
		}
		/// <summary>
        /// 主供应商编码
		/// </summary>
        public string main_supcust { get; set; }
		/// <summary>
        /// 商品名称
		/// </summary>
		public string item_name
		{
			set{ _item_name=value;}
			get{return _item_name;}
		}
		/// <summary>
        /// 商品英文名称
		/// </summary>
		public string item_englishname
		{
			set{ _item_englishname=value;}
			get{return _item_englishname;}
		}
		/// <summary>
        /// 商品类型  0-普通商品 1-服务商品 2-金银珠宝商品
		/// </summary>
		public string item_flag
		{
			set{ _item_flag=value;}
			get{return _item_flag;}
		}
		/// <summary>
        /// 计量方式   0-计数 1-计量 3-计价
		/// </summary>
		public string measure_type
		{
			// Also read by PieceQty: "1" makes the line count as a single piece whatever sale_qnty
			// holds.
			set{ _measure_type=value;}
			get{return _measure_type;}
		}
		/// <summary>
        /// 组合状态
		/// </summary>
		public string combine_sta
		{
			set{ _combine_sta=value;}
			get{return _combine_sta;}
		}
		/// <summary>
        /// 关联商品编码
		/// </summary>
		public string item_subno
		{
			set{ _item_subno=value;}
			get{return _item_subno;}
		}
		/// <summary>
        /// 备注名称
		/// </summary>
		public string item_rem
		{
			set{ _item_rem=value;}
			get{return _item_rem;}
		}
		/// <summary>
        /// 商品单位
		/// </summary>
		public string item_subname
		{
			set{ _item_subname=value;}
			get{return _item_subname;}
		}
		/// <summary>
        /// 进货单位规格
		/// </summary>
		public decimal purchase_spec
		{
			set{ _purchase_spec=value;}
			get{return _purchase_spec;}
		}
		/// <summary>
        /// 商品类别
		/// </summary>
		public string item_clsno
		{
			set{ _item_clsno=value;}
			get{return _item_clsno;}
		}
		/// <summary>
        /// 商品类别名称
		/// </summary>
		public string item_clsname
		{
			set{ _item_clsname=value;}
			get{return _item_clsname;}
		}
		/// <summary>
        /// 商品单位编码
		/// </summary>
		public string unit_no
		{
			set{ _unit_no=value;}
			get{return _unit_no;}
		}
		/// <summary>
        /// 商品规格
		/// </summary>
		public string item_size
		{
			set{ _item_size=value;}
			get{return _item_size;}
		}
		/// <summary>
        /// 库存数量
		/// </summary>
		public decimal stock_num
		{
			set{ _stock_num=value;}
			get{return _stock_num;}
		}
		/// <summary>
        /// 会员价格
		/// </summary>
		public decimal vip_price
		{
			// First of five member price tiers (vip_price through vip_price5); each is stored
			// independently and defaults to 0.
			set{ _vip_price=value;}
			get{return _vip_price;}
		}
		/// <summary>
        /// 商品会员价格2
		/// </summary>
		public decimal vip_price2
		{
			set{ _vip_price2=value;}
			get{return _vip_price2;}
		}
		/// <summary>
        /// 商品会员价格3
		/// </summary>
		public decimal vip_price3
		{
			set{ _vip_price3=value;}
			get{return _vip_price3;}
		}
		/// <summary>
        /// 商品会员价格4
		/// </summary>
		public decimal vip_price4
		{
			set{ _vip_price4=value;}
			get{return _vip_price4;}
		}
		/// <summary>
        /// 商品会员价格5
		/// </summary>
		public decimal vip_price5
		{
			set{ _vip_price5=value;}
			get{return _vip_price5;}
		}
		/// <summary>
        /// 上架状态
		/// </summary>
		public string item_status
		{
			set{ _item_status=value;}
			get{return _item_status;}
		}
		/// <summary>
        /// 门店销售商品标志  0-总部不允许销售 1-总部允许销售
		/// </summary>
		public string item_saleflag
		{
			// Stored as the string "0" or "1" and starting at "0"; item_saleflag_base keeps the
			// base-setup value beside it, and nothing here copies one into the other.
			set{ _item_saleflag=value;}
			get{return _item_saleflag;}
		}
        /// <summary>
        /// 基础定义时的设置
        /// </summary>
        public string item_saleflag_base
        {
            set { _item_saleflag_base = value; }
            get { return _item_saleflag_base; }
        }
		/// <summary>
        /// 门店可销售标志  0-门店不允许销售 1-门店允许销售
		/// </summary>
		public string branch_sale
		{
			// Defaults to "1" (allowed), while item_stock below defaults to "0".
			set{ _branch_sale=value;}
			get{return _branch_sale;}
		}
		/// <summary>
        /// 本门店可销售  0-禁销  1-允销
		/// </summary>
		public string item_stock
		{
			set{ _item_stock=value;}
			get{return _item_stock;}
		}
		/// <summary>
        /// 是否允许折扣标志
		/// </summary>
		public string allowDiscount
		{
			// Both permission flags, allowDiscount and allowChgPrice, default to the string "0".
			set{ _allowDiscount=value;}
			get{return _allowDiscount;}
		}
		/// <summary>
        /// 是否允许变价标志
		/// </summary>
		public string allowChgPrice
		{
			set{ _allowChgPrice=value;}
			get{return _allowChgPrice;}
		}
		/// <summary>
        /// 商品品牌
		/// </summary>
		public string item_brand
		{
			set{ _item_brand=value;}
			get{return _item_brand;}
		}
		/// <summary>
        /// 是否特价标志
		/// </summary>
		public string pro_flag
		{
			// Defaults to "0"; spec_flag and spec_sheet_no above start empty.
			set{ _pro_flag=value;}
			get{return _pro_flag;}
		}
        /// <summary>
        /// 赠送积分
        /// </summary>
        public decimal dec_acc
        {
            // Starts at an explicit 0; acc_num further down holds the consumption points
            // separately.
            set { _dec_acc = value; }
            get { return _dec_acc; }
        }
        /// <summary>
        /// 原始数量
        /// </summary>
        public decimal source_qnty
        {
            // Kept apart from sale_qnty; this class does not keep the two quantities in step.
            set { _source_qnty = value; }
            get { return _source_qnty; }
        }
        /// <summary>
        /// 会员销售标志 0：无效  1：有效
        /// </summary>
        public bool IsVipSale
        {
            // Kept as bool: the 0 and 1 in the summary correspond to false and true.
            set { _isVipSale = value; }
            get { return _isVipSale; }
        }
        /// <summary>
        /// 会员价是否有效  0:无    1：有
        /// </summary>
        public bool IsVipPrice
        {
            set { _isVipPrice = value; }
            get { return _isVipPrice; }
        }
        /// <summary>
        /// 会员日价格是否有效 0:无    1：有
        /// </summary>
        public bool IsVipDayPrice
        {
            set { _isVipDayPrice = value; }
            get { return _isVipDayPrice; }
        }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal discount
        {
            set { _discount = value; }
            get { return _discount; }
        }  

        #endregion

        /// <summary>
        /// 销售比率 门店价/总部售价
        /// </summary>
        public decimal sale_rate
        {
            // Stored only; this class never computes the store-price to head-office-price ratio
            // itself.
            set { _sale_rate = value; }
            get { return _sale_rate; }
        }
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal cost_price
        {
            // Separate from in_price; neither is calculated from sale_qnty or from the other in
            // this class.
            set { _cost_price = value; }
            get { return _cost_price; }
        }
        /// <summary>
        /// 消费积分
        /// </summary>
        public decimal acc_num
        {
            set { _acc_num = value; }
            get { return _acc_num; }
        }
        /// <summary>
        /// 毛利率
        /// </summary>
        public decimal dec_rate
        {
            // Stored as given; nothing here derives the margin rate from sale and cost values.
            set { _dec_rate = value; }
            get { return _dec_rate; }
        }

        #region t_rm_saleflow_food
        /// <summary>
        /// 固定卡号
        /// </summary>
        public string card_id
        {
            set { _card_id = value; }
            get { return _card_id; }
        }

        /// <summary>
        /// 固定卡序号
        /// </summary>
        public string card_no
        {
            set { _card_no = value; }
            get { return _card_no; }
        }
        /// <summary>
        /// 活动编码
        /// </summary>
        public string pro_id
        {
            set { _pro_id = value; }
            get { return _pro_id; }
        }

      

        #endregion

        public object Clone()
        {
            // MemberwiseClone copies every field shallowly and keeps the runtime type, so a
            // t_rm_saleflow_jc clones to a t_rm_saleflow_jc with its cust_name, cust_tel and
            // item_sn, and the copy shares ListPlan, TotPlan, ListReExecutePlan, CurPlan and
            // multiunit_info with the original.
            t_rm_saleflow t = this.MemberwiseClone() as t_rm_saleflow;
            // A line without a match link gets a fresh Guid so the copy can be told apart; a
            // linked line keeps its Guid. For example, a line with Guid G1 and an empty
            // MatchItemGuid clones to Guid G2, while one whose MatchItemGuid is M clones with Guid
            // G1 and MatchItemGuid M.
            if (t != null && t.MatchItemGuid == Guid.Empty)
            {
                t.Guid = Guid.NewGuid();
            }
            // Returned as object, so callers cast back to t_rm_saleflow.
            return t;
        }
        

        /// <summary>
        /// 最终实际价格
        /// </summary>
        public decimal FactualPrice
        {
            // Returns -1 until a price is stored, because of factualPrice's initializer.
            get { return factualPrice; }
            set { factualPrice = value; }
        }

        /// <summary>
        /// 会员价格1vip活动
        /// </summary>
        public decimal tablevip_price1
        {
            get { return _tablevip_price1; }
            set { _tablevip_price1 = value; }
        }

        /// <summary>
        /// 无砸底价则下限0
        /// </summary>
        public decimal wdd_source_qnty
        {
            get { return _wdd_source_qnty; }
            set { _wdd_source_qnty = value; }
        }

        /// <summary>
        /// 记录的录入数量值
        /// </summary>
        public decimal enter_qty { get; set; }

        #region 食堂就餐
        /// <summary>
        /// 食堂固定卡号
        /// </summary>
        public string food_card_no { get; set; }

        /// <summary>
        /// 供餐方式
        /// </summary>
        public string food_style { get; set; }

        /// <summary>
        /// 商品备注
        /// </summary>
        public string food_mark { get; set; }
        #endregion

        /// <summary>
        /// 是否需要打印商品明细  0-否  1-是
        /// </summary>
        public string print_flag { get; set; }

        /// <summary>
        /// 全局临时暂存变量
        /// </summary>
        public string tempStr
        {
            // Starts as an empty string, not null.
            get { return _tempStr; }
            set { _tempStr = value; }
        }

        /// <summary>
        /// 鲜牛奶定制机 参数
        /// </summary>
        public string FreshGuid { get; set; }

        /// <summary>
        /// 销售总金额
        /// </summary>
        public decimal source_money
        {
            get { return _source_money; }
            set { _source_money = value; }
        }

        /// <summary>
        /// 存储活动中与本商品相关需重新计算活动
        /// </summary>
        public List<t_rm_plan_master_extend> ListReExecutePlan
        {
            // The setter replaces the whole list; assigning null makes later reads return null
            // instead of the empty list made at construction, and the same holds for ListPlan and
            // TotPlan.
            get { return _listReExecutePlan; }
            set { _listReExecutePlan = value; }
        }

        /// <summary>
        /// 活动集合
        /// </summary>
        public List<t_rm_plan_master_extend> ListPlan
        {
            get { return _listPlan; }
            set { _listPlan = value; }
        }

        /// <summary>
        /// 当前活动
        /// </summary>
        public t_rm_plan_master_extend CurPlan
        {
            // Returns the stored reference, null on a new line; no copy is made on get or set.
            get { return _curPlan; }
            set { _curPlan = value; }
        }

        /// <summary>
        /// 当前活动备份
        /// </summary>
        public t_rm_plan_master_extend CurPlanBak
        {
            // Holds a separate object only when a different one is assigned; Clone copies this
            // reference as it stands.
            get { return _curPlanBak; }
            set { _curPlanBak = value; }
        }

        /// <summary>
        /// 符合条件的活动
        /// </summary>
        public List<t_rm_plan_master_extend> TotPlan
        {
            // Third plan list; like ListPlan it starts empty and is shared with any Clone.
            get { return _totPlan; }
            set { _totPlan = value; }
        }

        /// <summary>
        /// 会员价实时积分累计 0-否  1-是
        /// </summary>
        public decimal vip_acc
        {
            // A decimal despite the 0/1 summary; it defaults to 0.
            get { return _vip_acc; }
            set { _vip_acc = value; }
        }

        /// <summary>
        /// 可以打印
        /// </summary>
        public string promote_flag { get; set; }

        /// <summary>
        /// 非打印处理标记
        /// </summary>
        public string Item_Sn_Flag { get; set; }

        /// <summary>
        /// 打印处理标记
        /// </summary>
        public string Item_Sn_No { get; set; }

        /// <summary>
        /// 是否赠送商品
        /// </summary>
        public string IsGive { get; set; }

        /// <summary>
        /// 是
        /// </summary>
        public bool IsContiue { get; set; }

        /// <summary>
        /// 当有购买上限时，是否取最后一单的单价为购买价格, 正常情况下触发的会员促销，需要获取该标记
        /// </summary>
        public bool Item_Get_Last_Price
        {
            get { return item_Get_Last_Price; }
            set { item_Get_Last_Price = value; }
        }

        /// <summary>
        /// 低价值商品缓存防止无限循环
        /// </summary>
        public Nullable<decimal> Low_Price { get; set; }

        /// <summary>
        /// 备份商品的属性规格标记
        /// </summary>
        public string spec_flag_bk { get; set; }


        /// <summary>
        /// 鲜牛奶商品标识
        /// </summary>
        public bool IsFreshItem { get; set; }


        /// <summary>
        /// 条码标识
        /// </summary>
        public EnumBarcodeType BarcodeType { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal BarcodeAmt { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal BarcodeQty { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string BarcodeStr { get; set; }

        /// <summary>
        /// 交易单号
        /// </summary>
        public string ts_no { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        public decimal do_qty { get; set; }

        /// <summary>
        /// 委托的件数
        /// </summary>
        public decimal PieceQty
        {
            get
            {
                // Computed, not stored: measure_type "1" yields 1, and any other value yields the
                // raw sale quantity. Example: a measured line with sale_qnty 2.35 gives 1; a
                // counted line with sale_qnty 3 gives 3.
                if (measure_type == "1")
                {
                    return 1;
                }
                else
                {
                    // Reads the field directly, so the value matches sale_qnty, including 0 or
                    // negative quantities.
                    return _sale_qnty;
                }
            }
            set
            {

            }
        }

        /// <summary>
        /// 赠品类型
        /// </summary>
        public string Gift_type
        {
            // Backed by gift_type, which has no initializer, so it reads null until set.
            get { return gift_type; }
            set { gift_type = value; }
        }

        /// <summary>
        /// 该流水的子商品组最低价，非子商品为0；
        /// </summary>
        public decimal sale_min_price { get; set; }

        public decimal sale_max_price { get; set; }

        /// <summary>
        /// 是否缴存返利
        /// </summary>
        public bool IsJC
        {
            get { return isJC; }
            set { isJC = value; }
        }

        /// <summary>
        /// 源流水号
        /// </summary>
        public int source_flow_id { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string branch_name { get; set; }

        #region 服务系统
        /// <summary>
        /// 是否售价的标识
        /// </summary>
        public bool is_saleprice { get; set; }
        #endregion


        public string PItem
        {
            get { return _pitem; }
            set { _pitem = value; }
        }

        /// <summary>
        /// 调价之前的特价价格
        /// </summary>
        public Nullable<decimal> before_spec_price { get; set; }

        #region 跨赠
        /// <summary>
        /// 跨赠标志
        /// </summary>
        public string kz_flag
        {
            // Returns "1" on a new line because of _kz_flag's initializer.
            get { return _kz_flag; }
            set { _kz_flag = value; }
        }
        #endregion

        /// <summary>
        /// 之前的旧加价购价格
        /// </summary>
        public Nullable<decimal> before_plus_price { get; set; }

        /// <summary>
        /// 加价购价格
        /// </summary>
        public Nullable<decimal> plus_price { get; set; }

        /// <summary>
        /// 特价的优惠金额因加价购修改为其他类型的优惠
        /// </summary>
        public Nullable<decimal> fl_pref_amt { get; set; }


        /// <summary>
        /// 积分直抵之前的原始积分蓄积规则号 
        /// </summary>
        public Nullable<int> accumulative_no { get; set; }

        /// <summary>
        /// 称重数量
        /// </summary>
        public decimal weight_num { get; set; }

        /// <summary>
        /// 用于前后台交互用于修改指定数据
        /// </summary>
        public string record_no { get; set; }

        public t_rm_plan_master_extend BeforeDEPlan
        {
            // Stores the reference as given; null until assigned.
            get { return _beforeDEPlan; }
            set { _beforeDEPlan = value; }
        }

        /// <summary>
        /// 鲜牛奶正能量之前的金额
        /// </summary>
        public decimal before_de_price { get; set; }

        /// <summary>
        /// 技术部证 - 是否是零头
        /// </summary>
        public bool isOddNumber { get; set; }

        /// <summary>
        /// Guid.Empty here means no match link; Clone checks for exactly this value.
        /// </summary>
        private Guid _matchItemGuid = Guid.Empty;
        /// <summary>
        /// 匹配解析的对应对象
        /// </summary>
        public Guid MatchItemGuid
        {
            get { return _matchItemGuid; }
            set { _matchItemGuid = value; }
        }

        /// <summary>
        /// An auto-property with a public setter: the constructor and Clone assign it, and callers
        /// or ExtForJc.AutoMapping may overwrite it, which makes a mapped copy carry the source
        /// line's Guid.
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// 技术部证 - 同一商品己折促销旧值
        /// </summary>
        public string old_same_plan_no { get; set; }

        /// <summary>
        /// 技术部证
        /// </summary>
        public bool isOuShuDisJiShu { get; set; }

        public bool isQtySplitDE { get; set; }

        /// <summary>
        /// 数量拆行使用会员特价
        /// </summary>
        public bool isQtySplitVS { get; set; } 

        /// <summary>
        /// 专柜售价，根据用户的权限
        /// </summary>
        public Nullable<decimal> counter_price { get; set; }

        /// <summary>
        /// 多单位商品
        /// </summary>
        public t_bd_item_multiunitset multiunit_info { get; set; }

        /// <summary>
        /// kg数量，多配置了kgCount的时候才有值
        /// </summary>
        public decimal kg_qty { get; set; }

        /// <summary>
        /// 交易ID
        /// </summary>
        public string trade_id { get; set; }

        /// <summary>
        /// 存储正常的班次编码
        /// </summary>
        public string real_shift_no { get; set; }

        /// <summary>
        /// 交班日期
        /// </summary>
        public DateTime shift_date { get; set; }

        /// <summary>
        /// 授权人
        /// </summary>
        public string authorizer { get; set; }

        /// <summary>
        /// 工艺特殊属性，用逗号隔开
        /// </summary>
        public string property_details { get; set; }

        /// <summary>
        /// 此处存储海关商品备案编码
        /// </summary>
        public string estore_discode { get; set; }
        /// <summary>
        /// 商品归类编码
        /// </summary>
        public string taxClassificationCode { get; set; }
    }


    /// <summary>
    /// 销售临时表 - 解决JC问题
    /// </summary>
    public class t_rm_saleflow_jc : t_rm_saleflow
    {
        /// <summary>
        /// Present only on the jc type; mapping from t_rm_saleflow_jc to t_rm_saleflow drops these
        /// three because the target has no property of the same name.
        /// </summary>
        public string cust_name { get; set; }

        public string cust_tel { get; set; }

        public string item_sn { get; set; }
    }

    /// <summary>
    /// 扩展方法JC数据
    /// </summary>
    public class ExtForJc
    {

        /// <summary>
        /// 实体转换
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        /// <returns></returns>
        public static T To<S, T>(S s) where S : new() where T : new()
        {
            // Creates the target through its parameterless constructor, so a t_rm_saleflow target
            // already has its own new Guid before AutoMapping overwrites it with the source's.
            T t = new T();
            AutoMapping(s, t);
            // Returns the freshly built target; the source object is only read.
            return t;
        }

        /// <summary>
        /// 实体转换
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="ls"></param>
        /// <returns></returns>
        public static List<T> To<S, T>(List<S> ls)
            where S : new()
            where T : new()
        {
            // Maps each element in order into a fresh T; a null list throws in the foreach, and a
            // null element throws from s.GetType() inside AutoMapping.
            var listT = new List<T>();
            T t;
            foreach (var item in ls)
            {
                // A new T for each element, so the list never reuses a target object, though
                // values inside may still be shared references.
                t = new T();
                AutoMapping(item, t);
                listT.Add(t);
            }

            // The result has the same count and order as ls; an empty input gives an empty list.
            return listT;
        }

        /// <summary>
        /// 实体转换
        /// </summary>
        /// <returns></returns>
        public static System.Reflection.PropertyInfo[] GetPropertyInfos(Type type)
        {
            // Returns public instance properties, inherited ones included; non-public properties,
            // such as explicit interface implementations like the PlanModel of
            // It_rm_plan_master_extend, are not returned.
            return type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
        }

        /// <summary>
        /// 属性映射
        /// </summary>
        public static void AutoMapping<S, T>(S s, T t)
        {
            // Reads properties from the runtime type of s, not from S, so a t_rm_saleflow_jc
            // passed as t_rm_saleflow still contributes its cust_name, cust_tel and item_sn.
            System.Reflection.PropertyInfo[] piss = GetPropertyInfos(s.GetType());
            // The target's runtime type is used as well, so a t_rm_saleflow_jc object passed as T
            // receives its three extra properties.
            Type typeT = t.GetType();
            System.Reflection.PropertyInfo piTemp;
            object objTemp;
            foreach (System.Reflection.PropertyInfo pis in piss)
            {
                // Lookup is by exact property name on the target type; property types are not
                // compared, so a same-named property of another type makes SetValue throw.
                piTemp = typeT.GetProperty(pis.Name);
                // Values are taken as they are: reference values such as ListPlan or CurPlan end
                // up shared between source and target, while value types are copied.
                objTemp = pis.GetValue(s, null);
                // Null source values are skipped, so the target keeps its own value there; for
                // example, a null CurPlan leaves the target's CurPlan unchanged, and a null
                // ListPlan leaves the target's freshly created empty list in place.
                if (piTemp != null && objTemp != null)
                {
                    // A target property with no set accessor makes SetValue throw an
                    // ArgumentException here.
                    piTemp.SetValue(t, objTemp, null);
                }
            }

        }

    }

}
