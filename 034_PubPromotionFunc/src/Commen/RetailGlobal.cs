/*
 * Holds process-wide POS state as static members: identity values set by the host (cashier,
 * branch, POS id, lock number), numeric format strings and many promotion switches. Each promotion
 * switch calls the shared PosBll's GetSysParameter on every access and is true only when the value
 * is "1". TradeVersions and the ini file name are looked up once and then cached, and InitFile
 * depends on TradeVersions. The study-mode group reads a flag and a date from that ini file and
 * picks between normal and "_study" table names. Setting ForceGetStudyFlag or ForceGetStudyDate
 * makes the next read reload from the file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PubPromotionFunc.Promotion;
using EVMETOR.MODEL;
using PubPromotionFunc.V2;

namespace PubPromotionFunc.Commen
{
    /// <summary>
    /// POS自用全局变量
    /// </summary>
    public static class RetailGlobal
    {

        #region Private字段
        /// <summary>
        /// Format template for the window title; see AppTitle for how {0} and {1} are filled.
        /// </summary>
        private static string _appTitle;
        private static bool _isDemo;
        /// <summary>
        /// FWPromotion reads the character at index 1 of the amount format as its rounding digit
        /// count, so "N2" rounds to 2 places. The value must keep this shape: one letter followed
        /// by a single digit.
        /// </summary>
        private static string _posSaleAmtPointF = "N2";
        private static string _posSalePrcPointF = "N4";
        /// <summary>
        /// Single PosBll instance shared by every parameter lookup in this class.
        /// </summary>
        private static PubPromotionFunc.BLL.PosBll _bll = new PubPromotionFunc.BLL.PosBll();
        /// <summary>
        /// Captured once when the type is first initialised and never refreshed by itself.
        /// Gfunc.WriteErrorLog uses it for log file names and line stamps.
        /// </summary>
        private static DateTime _defDateTime = DateTime.Now;
        /// <summary>
        /// "-1" marks TradeVersions as not yet loaded; any other value, including an empty string,
        /// is treated as cached.
        /// </summary>
        private static string _tradeVersions = "-1";
        private static string _cashierNo = "";
        private static string _branchNo = "00";
        private static string _saleMan = "9999";
        private static string _posId = string.Empty;
        private static string _lockNo = string.Empty;
        /// <summary>
        /// Empty until InitFile first resolves a file name; after that it holds the bare name for
        /// later calls.
        /// </summary>
        private static string _iniFile = "";
        /// <summary>
        /// Null until a caller assigns them through BaseCodeS8 and BaseCodeS9.
        /// </summary>
        private static List<t_bd_base_code> _baseCodeS8 = null;
        private static List<t_bd_base_code> _baseCodeS9 = null;

        /// <summary>
        /// Public one-shot flag: when it is true, StudyPos reloads from the ini file and then
        /// resets it to false. ForceGetStudyDate below works the same way for StudyDate.
        /// </summary>
        public static bool ForceGetStudyFlag = false;      // 是否强制获取体验参数标志       
        /// <summary>
        /// Cached raw ini value of the study display switch; empty means it has not been read yet.
        /// </summary>
        private static string _studyPos = "";
        public static bool ForceGetStudyDate = false;      // 是否强制获取体验日期标志
        /// <summary>
        /// MinValue means the study date has not been loaded.
        /// </summary>
        private static DateTime _studyDate = DateTime.MinValue;

        #endregion

        #region 促销参数

        internal static bool PosPlu18ApplyBarcodePrice
        {
            get
            {
                // No caching here: each access calls GetSysParameter again, and only the exact
                // text "1" counts as on. The same pattern holds for the other switches in this
                // region.
                return (RetailGlobal.Bll.GetSysParameter("pos_plu18_apply_barcode_price", "0") == "1");
            }
        }

        internal static bool PosFreshRuleMode
        {
            get
            {
                // Unlike most switches here, this one passes "1" rather than "0" as the default
                // argument.
                return (RetailGlobal.Bll.GetSysParameter("pos_fresh_rule_mode", "1") == "1");
            }
        }


        /// <summary>
        /// 促销参数：开启建材类商品的金额计算方式，折扣方式为折扣 
        /// </summary>
        internal static bool IsEsCalQty
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("pos_cal_qty", "0") == "1");
            }
        }

        /// <summary>
        /// 启用品牌长码前6位当一级品牌处理
        /// </summary>
        internal static bool OpenBrandOneLevel6bit
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("brand_one_level_6bit", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：只排除当前行的DD品牌
        /// </summary>
        internal static bool CheckOnlyCurrRowDD
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("check_only_currrow_DD", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：开启全场减促销金额参与计算类别截取
        /// </summary>
        internal static bool IsSpePriceJoinFull
        {
            get
            {
                // Also passes "1" as the default argument, like PosFreshRuleMode.
                return (RetailGlobal.Bll.GetSysParameter("pos_amt_join_full", "1") == "1");
            }
        }

        /// <summary>
        /// 促销参数：开启满款后的商品
        /// </summary>
        internal static bool IsPromotionBySource
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("pos_amt_on_source", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：开启满款后结算计算
        /// </summary>
        internal static bool IsPromotionSettleBySource
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("pos_settle_on_source", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：开启年促销计算商场折扣
        /// </summary>
        internal static bool IsPosYCTJ
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("pos_yctj", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：会员类别折扣比较单独促销折扣
        /// </summary>
        internal static bool PlanPsCardTypeDis
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("plan_vip_ps", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：允许单品折扣与单品促销同享
        /// </summary>
        internal static bool AllowPlanDis
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("allow_plan_dis", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：对促销款进行会员折扣
        /// </summary>
        internal static bool DiscountByCuxiao
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("discount_by_cuxiao", "0") == "1");
            }
        }

        /// <summary>
        /// 促销参数：开启促销款不打折
        /// </summary>
        internal static bool VipDctItem
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("pos_vip_dct_item", "0") == "1");
            }
        }

        /// <summary>
        /// 金额保留小数位
        /// </summary>
        internal static string PosSaleAmtPointF
        {
            get { return RetailGlobal._posSaleAmtPointF; }
            set { RetailGlobal._posSaleAmtPointF = value; }
        }

        /// <summary>
        /// 价格保留小数位
        /// </summary>
        internal static string PosSalePrcPointF
        {
            get { return RetailGlobal._posSalePrcPointF; }
            set { RetailGlobal._posSalePrcPointF = value; }
        }


        /// <summary>
        /// 特殊促销参数：不需要重新计算VIP价
        /// </summary>
        internal static bool SpecialPlanNoVipPrice
        {
            get
            {
                // Equals("1") compares the same way as == does in the other switches.
                return RetailGlobal.Bll.GetSysParameter("pos_te_not_vprice", "0").Equals("1");
            }
        }

        /// <summary>
        /// 促销优先于会员折扣参数
        /// </summary>
        internal static bool PromPSFirst
        {
            get
            {
                return RetailGlobal.Bll.GetSysParameter("prom_ps_first", "0").Equals("1");
            }

        }

        #endregion

        internal static PubPromotionFunc.BLL.PosBll Bll { get { return _bll; } }
        /// <summary>
        /// 默认时间
        /// </summary>
        internal static DateTime DefDateTime
        {
            get
            {
                return _defDateTime;
            }
            set
            {
                _defDateTime = value;
            }
        }

        /// <summary>
        /// poslocal中的TradeVersions
        /// </summary>
        internal static string TradeVersions
        {
            get
            {
                // Returns the cached code after the first load. A stored value of "-1" would look
                // unloaded and be fetched again on every access.
                if (_tradeVersions != "-1") return _tradeVersions;
                _tradeVersions = _bll.GetSysParameter("TradeVersions", string.Empty);
                return _tradeVersions;
            }
        }

        /// <summary>
        /// 按商品维度控制价格数据授权
        /// </summary>
        internal static bool PriceDataGrant
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("price_data_grant", "0").Equals("1"));
            }
        }

        internal static string VipPriceType
        {
            get
            {
                // Returns the raw parameter text rather than a flag, passing "0" as the default
                // argument.
                return (RetailGlobal.Bll.GetSysParameter("vip_price_type", "0"));
            }
        }

        internal static bool MsPromotionSelect
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("ms_promotion_select", "0") == "1");
            }
        }

        internal static bool MmsPromotionAll
        {
            get
            {
                return (RetailGlobal.Bll.GetSysParameter("mms_promotion_all", "0") == "1");
            }
        }

        /// <summary>
        /// 收银员号
        /// </summary>
        public static string CashierNo
        {
            get { return RetailGlobal._cashierNo; }
            set { RetailGlobal._cashierNo = value; }
        }

        /// <summary>
        /// 门店号
        /// </summary>
        public static string BranchNo
        {
            get { return RetailGlobal._branchNo; }
            set { RetailGlobal._branchNo = value; }
        }

        /// <summary>
        /// 促销员号
        /// </summary>
        public static string SaleMan
        {
            get { return RetailGlobal._saleMan; }
            set { RetailGlobal._saleMan = value; }
        }

        /// <summary>
        /// 本级号
        /// </summary>
        public static string PosId
        {
            get { return RetailGlobal._posId; }
            set { RetailGlobal._posId = value; }
        }

        /// <summary>
        /// 主窗体标题
        /// </summary>
        public static string AppTitle
        {
            get
            {
                // Formatting happens only when the template contains {0}; otherwise the stored
                // title, including null, is returned as it is.
                if (!String.IsNullOrWhiteSpace(_appTitle) && _appTitle.IndexOf("{0}") > -1)
                {
                    if (_appTitle.IndexOf("{1}") > -1)
                    {
                        // With both placeholders, {0} gets the bracketed POS id and {1} gets the
                        // lock tag. Example: template "POS{0}{1}" with POS id "01", lock "K1" and
                        // demo off gives "POS[01][DN:K1]". In demo mode the lock tag is the fixed
                        // demo text, and with no lock number it is empty.
                        return String.Format(_appTitle,
                            string.IsNullOrWhiteSpace(_posId) ? "" : "[" + _posId + "]",
                            IsDemo ? "[DN:00000000]" : string.IsNullOrWhiteSpace(LockNo) ? "" : "[DN:" + _lockNo + "]");
                    }

                    // With only {0}, that slot takes the lock tag and the POS id is not shown.
                    return String.Format(_appTitle, IsDemo ? "[DN:00000000]" : string.IsNullOrWhiteSpace(LockNo) ? "" : "[DN:" + _lockNo + "]");
                }
                return _appTitle;
            }
            set { _appTitle = value; }

        }

        /// <summary>
        /// 试用版
        /// </summary>
        public static bool IsDemo
        {
            get { return RetailGlobal._isDemo; }
            set { RetailGlobal._isDemo = value; }
        }

        /// <summary>
        /// 本机锁号
        /// </summary>
        public static string LockNo
        {
            get { return RetailGlobal._lockNo; }
            set { RetailGlobal._lockNo = value; }
        }

        /// <summary>
        /// 小票打印模式
        /// </summary>
        /// <returns></returns>
        internal static string PrtItemName
        {
            get
            {
                // Read from the "pos" section of InitFile on every access, with "1" as the
                // default.
                return Gfunc.GetLocalSysParam("pos", "pos_prn_itemname", "1", InitFile);
            }
        }

        /// <summary>
        /// 初始化文件
        /// </summary>
        /// <returns></returns>
        internal static string InitFile
        {
            get
            {
                // Once a name is cached, later changes to TradeVersions no longer affect the path.
                if (!string.IsNullOrEmpty(_iniFile)) return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, _iniFile);

                string _wIniFile = "eShop5POS.ini";
                // Codes "A", "S", "B", and "Y" or "Z" each select a dedicated file. Any other
                // code, including an empty one, keeps the default name.
                if (TradeVersions == "A")
                {
                    _wIniFile = "WeightPOS.ini";
                } 
                else if (TradeVersions == "S")
                {
                    _wIniFile = "eShopXNPOS.ini";
                }
                else if (TradeVersions == "B")
                {
                    _wIniFile = "BeautyPOS.ini";
                }
                else if (TradeVersions == "Y" || TradeVersions == "Z")
                {
                    _wIniFile = "JalviNo.EYBaby6.Pos.ini";
                }
                _iniFile = _wIniFile;
                return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, _wIniFile);
            }
        }

        /// <summary>
        ///  日结配置文件
        /// </summary>
        internal static string BalanceIniFile
        {
            get
            {
                // Built by string concatenation with a backslash, unlike InitFile, which uses
                // Path.Combine.
                return System.Windows.Forms.Application.StartupPath + "\\eShop5Balance.ini";
            }
        }

        /// <summary>
        /// 系统的商品类型（用于区分流通和图书POS的收银流程）
        /// </summary>
        public static ProductType ProductType { get; set; }

        public static List<t_bd_base_code> BaseCodeS8
        {
            get { return _baseCodeS8; }
            set { _baseCodeS8 = value; }
        }

        public static List<t_bd_base_code> BaseCodeS9
        {
            get { return _baseCodeS9; }
            set { _baseCodeS9 = value; }
        }

        #region 体验模式
        internal static bool StudyPos
        {
            get
            {
                // Rereads when nothing is cached or when a caller has raised ForceGetStudyFlag.
                // The flag is then cleared, so each request triggers only one reload.
                if (string.IsNullOrEmpty(_studyPos) || ForceGetStudyFlag)
                {
                    _studyPos = Gfunc.GetLocalSysParam("pos", "studyDisplay", "0", InitFile);
                    ForceGetStudyFlag = false;
                }

                // Only "1" enables study mode; a missing key falls back to "0".
                return _studyPos == "1";
            }
        }

        /// <summary>
        /// 当前活动主表
        /// </summary>
        internal static string PlanMaster
        {
            get
            {
                // The five table-name properties share one rule. They return the study tables only
                // when study mode is on, TradeVersions is A, S, Y or Z, and
                // PubFuncAssister.IsTodayProc returns false for StudyDate. Change them together,
                // or master, detail and exclusion tables may come from different sets.
                return (StudyPos && (TradeVersions == "A" || TradeVersions == "S" || TradeVersions == "Y" || TradeVersions == "Z") && !PubPromotionFunc.V2.PubFuncAssister.IsTodayProc(StudyDate)) ? "t_rm_plan_master_study" : "t_rm_plan_master";
            }
        }

        /// <summary>
        /// 当前活动明细表
        /// </summary>
        internal static string PlanDetail
        {
            get
            {
                return (StudyPos && (TradeVersions == "A" || TradeVersions == "S" || TradeVersions == "Y" || TradeVersions == "Z") && !PubPromotionFunc.V2.PubFuncAssister.IsTodayProc(StudyDate)) ? "t_rm_plan_detail_study" : "t_rm_plan_detail";
            }
        }

        /// <summary>
        /// 当前活动排除表
        /// </summary>
        internal static string PlanExceptGods
        {
            get
            {
                return (StudyPos && (TradeVersions == "A" || TradeVersions == "S" || TradeVersions == "Y" || TradeVersions == "Z") && !PubPromotionFunc.V2.PubFuncAssister.IsTodayProc(StudyDate)) ? "t_rm_plan_exceptgoods_study" : "t_rm_plan_exceptgoods";
            }
        }

        /// <summary>
        /// 当前调价单主表
        /// </summary>
        internal static string DMMaster
        {
            get
            {
                return (StudyPos && (TradeVersions == "A" || TradeVersions == "S" || TradeVersions == "Y" || TradeVersions == "Z") && !PubPromotionFunc.V2.PubFuncAssister.IsTodayProc(StudyDate)) ? "t_dm_sheet_master_study" : "t_dm_sheet_master";
            }
        }

        /// <summary>
        /// 当前调价单明细表
        /// </summary>
        internal static string DMDetail
        {
            get
            {
                return (StudyPos && (TradeVersions == "A" || TradeVersions == "S" || TradeVersions == "Y" || TradeVersions == "Z") && !PubPromotionFunc.V2.PubFuncAssister.IsTodayProc(StudyDate)) ? "t_dm_sheet_detail_study" : "t_dm_sheet_detail";
            }
        }

        /// <summary>
        /// 体验模式系统日期
        /// </summary>
        internal static DateTime StudyDate
        {
            get
            {
                // For A, S, Y and Z, the date comes from the ini "studyDate" key, read once and
                // cached, with the current time in yyyy-MM-dd HH:mm:ss form as the default text.
                // DateTime.Parse throws if the stored text is not a date.
                if (StudyPos && (TradeVersions == "A" || TradeVersions == "S" || TradeVersions == "Y" || TradeVersions == "Z"))
                {
                    if (_studyDate == DateTime.MinValue || ForceGetStudyDate)
                    {
                        string strStudyDate = Gfunc.GetLocalSysParam("pos", "studyDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), InitFile);
                        _studyDate = DateTime.Parse(strStudyDate);
                        ForceGetStudyDate = false;
                        return _studyDate;
                    }
                }

                // 体验模式下尚未取得日期时使用当前时间
                if (StudyPos && _studyDate == DateTime.MinValue)
                {
                    // Formatting and then parsing drops the milliseconds, so the cached value
                    // holds whole seconds.
                    _studyDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                // Outside study mode nothing is loaded, and the cached value (initially MinValue)
                // is returned.
                return _studyDate;
            }
        }
        #endregion

    }
}
