/*
 * Holds one member card record as a mutable, serializable set of values and implements
 * It_rm_vip_info: card identity, points counters, balances and limits, flags, contact data,
 * medical-history text, face and app identifiers, and an optional attached t_rm_vip_plusinfo
 * record. Most properties read and write a private field declared in the Model region, and that
 * field's initializer sets the starting value; other members are auto-properties that start at
 * null, zero or false. The only derived value is remain_num, computed on each read from acc_num
 * and dec_num. No setter checks or converts its input, so callers own every range and format rule.
 */
using System;

using EVMETOR.ESHOP5.Garnonix;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类t_rm_vip_info 。
    /// </summary>
    [Serializable]
    public class t_rm_vip_info : It_rm_vip_info
    {
        /// <summary>
        /// Does no work itself; a new instance gets its starting values from the field
        /// initializers, for example discount 1, card_status '0', sale_way "1" and quota_type "LJ".
        /// </summary>
        public t_rm_vip_info()
        { }


        /// <summary>
        /// Each of these accessors passes straight through to its backing field: a setter stores
        /// whatever it is given, including null for strings, and nothing trims or validates the
        /// value or raises a change notice.
        /// </summary>
        public string father_card { get { return _father_card; } set { this._father_card = value; } }
        public string saleman_id { get { return _saleman_id; } set { this._saleman_id = value; } }
        public string card_id { get { return _card_id; } set { this._card_id = value; } }
        public string sale_id { get { return _sale_id; } set { this._sale_id = value; } }
        public string card_flowno { get { return _card_flowno; } set { this._card_flowno = value; } }
        public string card_type { get { return _card_type; } set { this._card_type = value; } }
        public string vip_name { get { return _vip_name; } set { this._vip_name = value; } }
        public int use_num { get { return _use_num; } set { this._use_num = value; } }
        public int consum_count { get { return _consum_count; } set { this._consum_count = value; } }
        public string Memo { get { return this._memo; } set { this._memo = value; } }
        /// <summary>
        /// acc_num and dec_num feed remain_num, so changing either one changes what remain_num
        /// returns on the next read; now_acc_num plays no part in that calculation.
        /// </summary>
        public decimal acc_num { get { return _acc_num; } set { this._acc_num = value; } }
        public decimal now_acc_num { get { return _now_acc_num; } set { this._now_acc_num = value; } }
        public decimal dec_num { get { return _dec_num; } set { this._dec_num = value; } }
        /// <summary>
        /// Read-only and computed on every read, so it always matches its inputs and has no field
        /// of its own. It returns acc_num minus dec_num when acc_num is larger, otherwise 0.
        /// Example: acc_num 120 and dec_num 45 give 75; acc_num 30 and dec_num 50 give 0 rather
        /// than -20; equal values also give 0 through the else branch.
        /// </summary>
        public decimal remain_num { get { if (_acc_num > _dec_num) return _acc_num - _dec_num; else return 0; } }
        public string social_id { get { return _social_id; } set { this._social_id = value; } }
        public decimal vip_creditamt { get { return _vip_creditamt; } set { this._vip_creditamt = value; } }
        /// <summary>
        /// Unlike the decimal amounts around it, this value is kept as a string and starts as "".
        /// Code that reads it as a number gets "" on a fresh instance, and "" does not parse as a
        /// decimal.
        /// </summary>
        public string residual_amt { get { return _residual_amt; } set { this._residual_amt = value; } }
        /// <summary>
        /// A single char that starts at '0'. Because a char cannot be null, a record that was never
        /// given a status reads as '0', not as missing.
        /// </summary>
        public char card_status { get { return _card_status; } set { this._card_status = value; } }
        /// <summary>
        /// One of the few strings here without an initializer, so it reads null, not "", until it
        /// is set.
        /// </summary>
        public string card_pass { get { return _card_pass; } set { this._card_pass = value; } }
        /// <summary>
        /// Non-nullable, so an unset birthday reads as DateTime.MinValue instead of null, and date
        /// comparisons see that value when no birthday was given.
        /// </summary>
        public DateTime birthday { get { return _birthday; } set { this._birthday = value; } }
        public string bth_flag { get { return this._bth_flag; } set { this._bth_flag = value; } }
        public string vip_tel { get { return this._vip_tel; } set { this._vip_tel = value; } }
        public string mobile { get { return this._mobile; } set { this._mobile = value; } }
        public string type_name { get { return this._type_name; } set { this._type_name = value; } }
        public string sale_way { get { return this._sale_way; } set { this._sale_way = value; } }
        /// <summary>
        /// Starts at 1 from new decimal(1) in the field list, so a record that never has a discount
        /// assigned carries 1, not 0, into any arithmetic that uses it.
        /// </summary>
        public decimal discount { get { return this._discount; } set { this._discount = value; } }
        public string price_type { get { return this._price_type; } set { this._price_type = value; } }
        public string acc_flag { get { return this._acc_flag; } set { this._acc_flag = value; } }
        public string saving_flag { get { return this._saving_flag; } set { this._saving_flag = value; } }
        public string item_flag { get { return this._item_flag; } set { this._item_flag = value; } }
        /// <summary>
        /// These four dates are nullable and start null, so a missing date is null here, unlike
        /// birthday, which falls back to DateTime.MinValue.
        /// </summary>
        public DateTime? vip_start_date { get { return this._vip_start_date; } set { this._vip_start_date = value; } }
        public DateTime? vip_end_date { get { return this._vip_end_date; } set { this._vip_end_date = value; } }
        public DateTime? sav_end_date { get { return this._sav_end_date; } set { this._sav_end_date = value; } }
        public DateTime? sav_start_date { get { return this._sav_start_date; } set { this._sav_start_date = value; } }
        /// <summary>
        /// Nullable and without an initializer, so it is null, not 0, until assigned; any sum over
        /// it needs a null check or GetValueOrDefault.
        /// </summary>
        public decimal? consum_amt { get { return this._consum_amt; } set { this._consum_amt = value; } }

        public string favor { get { return this._favor; } set { this._favor = value; } }
        public string LivePlace { get { return this._livPlace; } set { this._livPlace = value; } }   //现住地址         
        public string HomePlace { get { return this._homeplace; } set { this._homeplace = value; } }  //户籍地址
        public string RegPlace { get { return this._regplace; } set { this._regplace = value; } }     //循证地址  
        public string Company { get { return this._company; } set { this._company = value; } }
        /// <summary>
        /// Com_flag and Vip_add are backed by com_flag and vip_add, fields named without the
        /// leading underscore the other fields use. com_flag starts at "0" and vip_add at "", so
        /// both read non-null by default.
        /// </summary>
        public string Com_flag { get { return com_flag; } set { this.com_flag = value; } } //公司卡标志
        public string Vip_add { get { return vip_add; } set { this.vip_add = value; } }
        public decimal change_amt { get { return this._change_amt; } set { this._change_amt = value; } }
        /// <summary>
        /// Nullable, yet its field is initialized to 0, so it reads 0 on a fresh instance and
        /// becomes null only if a caller assigns null.
        /// </summary>
        public decimal? GWQAmt { get { return this._GWQAmt; } set { this._GWQAmt = value; } }//国药码额度
        public decimal accCurKj { get { return this._accCurKj; } set { this._accCurKj = value; } }

        public string quota_type { get { return this._quota_type; } set { this._quota_type = value; } }
        /// <summary>
        /// This property and the ones after it, through Physical_truth, hold free text for the
        /// medical-record region. Their fields have no initializers, so every one reads null until
        /// it is set, unlike the contact strings above, which start as "".
        /// </summary>
        public string Entity_type
        {
            get { return this._entity_type; }
            set { _entity_type = value; }
        }

        public string Entity_name
        {
            get { return this._entity_name; }
            set { _entity_name = value; }
        }
        public string Dishn_age
        {
            get { return this._dishn_age; }
            set { _dishn_age = value; }
        }

        public string Intro_name
        {
            get { return this._intro_name; }
            set { _intro_name = value; }
        }
        public string Intro_id
        {
            get { return this._intro_id; }
            set { _intro_id = value; }
        }
        public string Intro_phone
        {
            get { return this._intro_phone; }
            set { _intro_phone = value; }
        }
        //现病史
        public string Lately_case
        {
            get { return _lately_case; }
            set { _lately_case = value; }
        }
        public string Hbalc
        {
            get { return _hbalc; }
            set { _hbalc = value; }
        }
        public string Hypertension
        {
            get { return _Hypertension; }
            set { _Hypertension = value; }
        }
        public string Hyperlipidemia
        {
            get { return _Hyperlipidemia; }
            set { _Hyperlipidemia = value; }
        }
        public string Hepatopathy
        {
            get { return _Hepatopathy; }
            set { _Hepatopathy = value; }
        }
        public string Glycuresis
        {
            get { return _glycuresis; }
            set { _glycuresis = value; }
        }
        public string Now_pharmacy
        {
            get { return _now_pharmacy; }
            set { _now_pharmacy = value; }
        }
        public string Doctor_guide
        {
            get { return _doctor_guide; }
            set { _doctor_guide = value; }
        }
        //附属症状
        public string Diet
        {
            get { return _diet; }
            set { _diet = value; }
        }
        public string Sport
        {
            get { return _sport; }
            set { _sport = value; }
        }
        public string Metabolism
        {
            get { return _metabolism; }
            set { _metabolism = value; }
        }
        public string Eye_disease
        {
            get { return _eye_disease; }
            set { _eye_disease = value; }
        }
        public string Vessel_disease
        {
            get { return _vessel_disease; }
            set { _vessel_disease = value; }
        }
        public string Nerve_disease
        {
            get { return _nerve_disease; }
            set { _nerve_disease = value; }
        }
        public string Immune
        {
            get { return _immune; }
            set { _immune = value; }
        }
        public string Synthesis
        {
            get { return _synthesis; }
            set { _synthesis = value; }
        }
        //其他症状
        public string Other_case
        {
            get { return _other_case; }
            set { _other_case = value; }
        }
        public string Condition_describe
        {
            get { return _condition_describe; }
            set { _condition_describe = value; }
        }
        //既往史
        public string Jl
        {
            get { return _jl; }
            set { _jl = value; }
        }

        //备孕产品
        public string By_product
        {
            get { return _by_product; }
            set { _by_product = value; }
        }
        //回访
        public string Is_returnvisit
        {
            get { return _is_returnvisit; }
            set { _is_returnvisit = value; }
        }
        //体格检查
        public string Physical_truth
        {
            get { return _physical_truth; }
            set { _physical_truth = value; }
        }
        /// <summary>
        /// From here on, several members are auto-properties (referrer_id, vip_date,
        /// t_rm_vip_plusinfo, limit_consume, cur_mon_plus_amt, spec_balance, wx_vip_code,
        /// card_source) whose hidden fields start at null or 0. They are mixed with members still
        /// backed by named fields.
        /// </summary>
        public string referrer_id { get; set; }

        /// <summary>
        /// A string flag that starts at "0", not a bool, so any test on it must compare text.
        /// </summary>
        public string isKZ { get { return this._isKZ; } set { this._isKZ = value; } }
        /// <summary>
        /// Nullable bool with no initializer, which gives three states: true, false, and null when
        /// the record never set it.
        /// </summary>
        public bool? IsBirthdayDiscount { get { return this._isBirthdayDiscount; } set { this._isBirthdayDiscount = value; } }
        /// <summary>
        /// face_id starts as "" while wx_faceid and ali_faceid start null, so an empty-string check
        /// on one is not the same test as a null check on the others.
        /// </summary>
        public string face_id
        {
            get { return _face_id; }
            set { _face_id = value; }
        }
        public string wx_faceid
        {
            get { return _wx_faceid; }
            set { _wx_faceid = value; }
        }
        public string ali_faceid
        {
            get { return _ali_faceid; }
            set { _ali_faceid = value; }
        }
        public DateTime? vip_date
        {
            get;
            set;
        }

        /// <summary>
        /// branch_no starts as "" and branch_name as string.Empty, which are the same value, so
        /// both read empty rather than null on a new instance.
        /// </summary>
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }

        /// <summary>
        /// Starts as "". The setter stores the value as given and does not check its form.
        /// </summary>
        public string openid
        {
            get { return _openid; }
            set { _openid = value; }
        }

        public string vip_credentials
        {
            get { return _vip_credentials; }
            set { _vip_credentials = value; }
        }

        /// <summary>
        /// A plain bool that starts false, kept apart from the t_rm_vip_plusinfo object below;
        /// setting one does not fill or clear the other.
        /// </summary>
        public bool isVipPlus
        {
            get { return this._isVipPlus; }
            set { this._isVipPlus = value; }
        }
        public decimal type_ratamt_toplimit
        {
            get { return this._type_ratamt_toplimit; }
            set { this._type_ratamt_toplimit = value; }
        }
        /// <summary>
        /// 会员加加加信息明细
        /// </summary>
        public t_rm_vip_plusinfo t_rm_vip_plusinfo { get; set; }

        /// <summary>
        /// Separate from t_rm_vip_plusinfo.limit_consume: nothing here copies one into the other,
        /// so code that loads both must keep them in step itself.
        /// </summary>
        public decimal limit_consume { get; set; }

        public decimal cur_mon_plus_amt { get; set; }

        public string branch_name
        {
            get { return _branch_name; }
            set { _branch_name = value; }
        }

        public decimal spec_balance { get; set; }

        public DateTime? oper_date
        {
            get { return this._oper_date; }
            set { this._oper_date = value; }
        }
        /// <summary>
        /// Like IsBirthdayDiscount, these start null through default(bool?), so unset, true and
        /// false are three distinct states.
        /// </summary>
        public bool? isCloudPoint
        {
            get { return this._isCloudPoint; }
            set { this._isCloudPoint = value; }
        }
        public bool? isCloudBalance
        {
            get { return this._isCloudBalance; }
            set { this._isCloudBalance = value; }
        }

        public string wx_vip_code { get; set; }

        /// <summary>
        /// An auto-property int, so a record that never sets a source reads 0.
        /// </summary>
        public int card_source { get; set; }

        #region Model
        /// <summary>
        /// Backing fields for the accessors above. These initializers are the only place defaults
        /// are set, so changing one changes what every new instance starts with.
        /// </summary>
        private string _father_card = "";
        private string _saleman_id = "";
        private string _card_id = "";
        private string _sale_id = "";
        private string _card_flowno = "";
        private string _card_type = "";
        private string _vip_name = "";
        private int _use_num;
        private int _consum_count;
        private string _memo = "";
        private decimal _acc_num;
        private decimal _now_acc_num;
        private decimal _dec_num;
        private string _social_id = "";
        private decimal _vip_creditamt ;
        private string _residual_amt = "";
        private char _card_status = '0';
        private string _card_pass;
        private DateTime _birthday;
        private string _bth_flag = "";
        private string _vip_tel = "";
        private string _mobile = "";
        private string _type_name = "";
        /// <summary>
        /// sale_way starts at "1" while price_type, acc_flag, saving_flag and item_flag start at
        /// "0"; all five are text, not numbers or bools.
        /// </summary>
        private string _sale_way = "1";
        private decimal _discount = new decimal(1);
        private string _price_type = "0";
        private string _acc_flag = "0";
        private string _saving_flag = "0";
        private string _item_flag = "0";
        private DateTime? _vip_start_date;
        private DateTime? _vip_end_date;
        private DateTime? _sav_end_date;
        private DateTime? _sav_start_date;
        private decimal? _consum_amt;
        /// <summary>
        /// Convert.ToDecimal(0) here and new decimal(0) further down both yield 0; for _change_amt
        /// this is the same as the decimal default.
        /// </summary>
        private decimal _change_amt = Convert.ToDecimal(0);
        private string _favor = string.Empty;
        private string _livPlace = string.Empty;  //现住地址         
        private string _homeplace = string.Empty;  //户籍地址
        private string _regplace = string.Empty;   //循证地址   
        private string _company = "";
        //变更公司卡默认标志
        private string com_flag = "0";
        //加加加地址
        private string vip_add = "";
        //国药码额度
        private decimal? _GWQAmt = new decimal(0);
        /// <summary>
        /// No initializer, so accCurKj starts at 0.
        /// </summary>
        private decimal _accCurKj;

        #region OTA卡

        /// <summary>
        /// Starts as "LJ" rather than empty, so a fresh instance already carries a quota type.
        /// </summary>
        private string _quota_type = "LJ";
        //是否为门诊卡--筛选会员时排除掉非门诊卡
        private string _isKZ = "0";
        #endregion


        #region 病历

        private string _entity_type;
        private string _entity_name;
        private string _dishn_age;
        private string _intro_name;
        private string _intro_id;
        private string _intro_phone;
        private string _lately_case;
        private string _hbalc;
        private string _Hypertension;
        private string _Hyperlipidemia;
        private string _Hepatopathy;
        private string _glycuresis;
        private string _now_pharmacy;
        private string _doctor_guide;
        private string _diet;
        private string _sport;
        private string _metabolism;
        private string _eye_disease;
        private string _vessel_disease;
        private string _nerve_disease;
        private string _immune;
        private string _synthesis;
        private string _other_case;
        private string _condition_describe;
        private string _jl;
        private string _by_product;
        private string _is_returnvisit;
        private string _physical_truth;

        #endregion
        private string _face_id = "";
        private string _wx_faceid;
        private string _ali_faceid;
        private string _branch_no = "";
        //微信和支付宝的openid 存储cardid_wx 或者cardid_ali      
        private string _openid = "";
        private string _vip_credentials = "";
        private string _branch_name = string.Empty;
        private bool _isVipPlus = false;
        private decimal _type_ratamt_toplimit = Convert.ToDecimal(0);
        /// <summary>
        /// The explicit null here and default(bool?) below change nothing compared with the
        /// implicit defaults; they only make the starting state visible.
        /// </summary>
        private DateTime? _oper_date = null;
        private bool? _isBirthdayDiscount;
        private bool? _isCloudPoint = default(bool?); //是否云积分
        private bool? _isCloudBalance = default(bool?); //是否云余额
        #endregion Model
    }

    /// <summary>
    /// Plus-membership detail attached to a member through t_rm_vip_info.t_rm_vip_plusinfo. It is
    /// also marked [Serializable], which binary serialization of a member needs whenever that
    /// property is non-null, because the formatter walks into the nested object.
    /// </summary>
    [Serializable]
    public class t_rm_vip_plusinfo
    {
        public t_rm_vip_plusinfo()
        { }


        /// <summary>
        /// All accessors pass straight through to their fields; with no initializers, the strings
        /// and dates start null, and flow_id and limit_consume start at 0.
        /// </summary>
        public decimal flow_id { get { return this._flow_id; } set { this._flow_id = value; } }
        public string plus_no { get { return this._plus_no; } set { this._plus_no = value; } }
        public string card_id { get { return this._card_id; } set { this._card_id = value; } }
        public DateTime? start_date { get { return this._start_date; } set { this._start_date = value; } }
        public DateTime? end_date { get { return this._end_date; } set { this._end_date = value; } }
        public string stop_flag { get { return this._stop_flag; } set { this._stop_flag = value; } }
        public DateTime? stop_date { get { return this._stop_date; } set { this._stop_date = value; } }
        public DateTime? last_date { get { return this._last_date; } set { this._last_date = value; } }
        public string tip_flag { get { return this._tip_flag; } set { this._tip_flag = value; } }
        public decimal limit_consume { get { return this._limit_consume; } set { this._limit_consume = value; } }
        public DateTime? last_showmsgdate { get { return this._last_showmsgdate; } set { this._last_showmsgdate = value; } }

        #region Model
        private decimal _flow_id;
        private string _plus_no;
        private string _card_id;
        private DateTime? _start_date;
        private DateTime? _end_date;
        private string _stop_flag;
        private DateTime? _stop_date;
        private DateTime? _last_date;
        private string _tip_flag;
        private decimal _limit_consume;
        private DateTime? _last_showmsgdate;

        #endregion Model
    }
}
