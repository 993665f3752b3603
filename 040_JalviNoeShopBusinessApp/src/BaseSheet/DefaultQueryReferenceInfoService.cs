/*
 * Builds the reference panel for a document line: stock, prices, sales history and the main
 * supplier of one item, plus stock per store and approval history. LoadReferenceInfo drives the
 * flow: it gets the base DTO from the item service, masks the supplier, runs the virtual Update*
 * hooks, blanks prices the operator has no right to, then adds sales totals by document type
 * before mapping to the BaseModel DTO. The four empty virtual methods are extension points for
 * subclasses. Item, branch, supplier and price services are resolved once in the constructor and
 * shared by the methods.
 */
using Dapper;
using Mapster;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Bas.Contract;
using JALVINO.XN6.Domain.Common.Contract;
using JALVINO.XN6.Domain.Pur.Contract;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JALVINO.XN6.Entity;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// 查询、引用和明细的统一业务处理
    /// </summary>
    public class DefaultQueryReferenceInfoService : BaseAppService, JalviNo.eShop.BusinessApp.Core.SheetContract.IQueryReferenceInfoService
    {
        /// <summary>
        /// The service fields are filled from ObjectContainer in the constructor and used by
        /// LoadReferenceInfo and getBranchStockQty.
        /// </summary>
        protected IBranchService _branchSrv;
        protected IItemService _itemSevice;
        protected ISupplyService _supSrv;
        protected IPriceService _priceSrv;

        public DefaultQueryReferenceInfoService()
        {
            try
            {
                // Any exception while resolving is caught, so a field whose resolution failed
                // stays null.
                _itemSevice = ObjectContainer.Resolve<IItemService>();
                _branchSrv = ObjectContainer.Resolve<IBranchService>();
                _supSrv = ObjectContainer.Resolve<ISupplyService>();
                _priceSrv = ObjectContainer.Resolve<IPriceService>();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// 查询指定商品，不同门店的库存
        /// </summary>
        /// <param name="itemNo"></param>
        /// <returns></returns>
        public virtual List<JalviNo.eShop.BusinessApp.Core.BaseModel.BranchStock> GetItemStock(string itemNo)
        {
            // Resolves its own IItemService rather than using _itemSevice, then maps the per-store
            // rows to the BaseModel BranchStock list.
            var _stockSrv = ObjectContainer.Resolve<IItemService>();
            var dtos = _stockSrv.GetItemStock(itemNo);
            var refs = Mapper<List<JalviNo.eShop.BusinessApp.Core.BaseModel.BranchStock>>(dtos);
            return refs;
        }

        /// <summary>
        /// 提供参考dto:DY， PO ， SH， PI， RO
        /// </summary>
        /// <returns></returns>
        public virtual JalviNo.eShop.BusinessApp.Core.BaseModel.ReferenceInfoDTO LoadReferenceInfo(BusinessContext context)
        {
            var stockNo = context.CurrentStockNo;
            var operId = context.CurrentOperId;
            // Document type code. It decides whether multi-store lookup is possible and which
            // sales figures and hooks run below.
            string transNo = context.GetRequestValue("transNo", "");  // 单据类型
            string CurrentLoginBranchNo = context.CurrentBranchNo;
            // Adds the current operator only when the caller has not already supplied an operId,
            // so an explicit value is kept.
            if (!context.DicQueryParams.ContainsKey("operId"))
                context.DicQueryParams["operId"] = operId;
            string supplyNo = context.GetRequestValue("supplyNo", "");//供应商ID
            string branchNo = context.GetRequestValue("branchNo", "");
            string itemNo = context.GetRequestValue("itemNo", "");
            IItemService itemService = ObjectContainer.Resolve<IItemService>();
            // Every branch row is loaded once here and reused later for the supplier visibility
            // check and the branch filter of the sales query.
            var list = Connection.Query<t_bd_branch_info>("select * from t_bd_branch_info");
            //判断是否开启参考多门店
            JALVINO.XN6.Domain.Common.Contract.ReferenceInfoDTO refDto = new JALVINO.XN6.Domain.Common.Contract.ReferenceInfoDTO();
            // Only these document types may use the multi-store variant of GetItemStockPrice. All
            // other types always use the single-store call.
            if(transNo=="SO"||transNo=="PO"||transNo=="PI"||transNo=="DY"||transNo=="DO"||transNo=="DI"||transNo=="RO")
            {
                // Both settings must equal "1". If either is missing, the default "0" selects the
                // single-store lookup.
                if (SysSettingSrv.GetSystemValByVarId("Look_Other_Stock", "0", true)== "1" &&SysSettingSrv.GetSystemValByVarId("LoadReferenceByStock", "0", true)=="1")//开启参考多门店
                {
                    refDto = itemService.GetItemStockPrice(itemNo, branchNo, true);

                }
                else
                {
                    refDto = itemService.GetItemStockPrice(itemNo, branchNo);

                }
            }
            else
            {
                refDto = itemService.GetItemStockPrice(itemNo, branchNo);

            }
            #region 供应商不可查看
            // Logins from branch "0000" skip supplier masking and always see the real main
            // supplier.
            if (CurrentLoginBranchNo != "0000")
            {
                var branch = _branchSrv.GetBranchInfo(CurrentLoginBranchNo);
                if (branch != null)
                {
                    // Only branches with trade_type "1" take the supplier-ownership check. Other
                    // branches take the per-branch visibility flag in the else branch.
                    if (branch.trade_type == "1")//加盟门店
                    {
                        // Inside this branch trade_type is "1", so headerNo always takes
                        // branch.branch_no.
                        var headerNo = branch.trade_type == "1" ? branch.branch_no : branch.branch_header;
                        var items = _itemSevice.GetItemsByItemNo(new List<string>() { itemNo });
                        var supply = _supSrv.GetSupply(items != null ? items.First().main_supcust : "");
                        // The supplier is shown only when its branch_grant equals the store's own
                        // number. Otherwise main_supcust becomes "****". No supplier found leaves
                        // it unchanged.
                        if (supply != null && supply.branch_grant != headerNo)
                        {
                            refDto.main_supcust = "****";
                        }
                    }
                    else//非加盟门店
                    {
                        // Counts branch rows matching the login branch with isSupVisible "1". A
                        // count of zero means the supplier is hidden.
                        var branchList = list.ToList().Where(e => e.isSupVisible == "1" && e.branch_no == CurrentLoginBranchNo).ToList().Count;
                        if (branchList <= 0)
                        {
                            refDto.main_supcust = "****";
                        }
                    }
                }
            }
            #endregion

            // Price rights are read before the hooks run, but they are applied only after the
            // hooks and the combination-price override, so any price set there is still masked.
            var rightDto = _grantSrv.GetPriceRights(operId);
            UpdateStockInfoForReferenceInfo(context, refDto);
            UpdatePriceInfoForReferenceInfo(context, refDto);
            UpdateHistoryPriceInfoForReferenceInfo(context, refDto);
            // If the item is listed in t_bd_item_combsplit, its price is replaced by the price of
            // the combination item with combine_sta '4'.
            var comb_item_no = Connection.QueryFirstOrDefault<string>("select comb_item_no from t_bd_item_combsplit where item_no=@item_no", new { item_no = itemNo });
            if (!string.IsNullOrEmpty(comb_item_no))
            {
                var comb_item = Connection.QueryFirstOrDefault<t_bd_item_info>("select price from t_bd_item_info where item_no=@item_no and combine_sta ='4' ", new { item_no = comb_item_no });
                if (comb_item != null)
                    refDto.price = comb_item.price;
            }

            // Each price group below is zeroed unless the operator holds that group's right or
            // PricOfAll. For example, an operator with only PricOfSale keeps sale_price but loses
            // scheme, base and contract prices.
            if (!rightDto.Contains(PriceGrantType.PricOfSale) && !rightDto.Contains(PriceGrantType.PricOfAll))
            { //销售价
                refDto.sale_price = 0;
            }
            if (!rightDto.Contains(PriceGrantType.PricOfSum) && !rightDto.Contains(PriceGrantType.PricOfAll))
            { //核算价
                refDto.scheme_price = 0;
            }
            if (!rightDto.Contains(PriceGrantType.PricOfBase) && !rightDto.Contains(PriceGrantType.PricOfAll))
            {//基本价
                refDto.base_price = 0;//基本价
                refDto.cust_contract_price = 0;//客户合同价
            }
            // The contract group covers purchase-side prices, including last, high and low
            // purchase price and the combination price set above.
            if (!rightDto.Contains(PriceGrantType.PricOfContract) && !rightDto.Contains(PriceGrantType.PricOfAll))
            { //合同价
                refDto.price = 0;
                refDto.top_price = 0;
                refDto.bottom_price = 0;
                refDto.last_price = 0;
                refDto.supcust_contract_price = 0;
                refDto.high_in_price = 0;
                refDto.low_in_price = 0;
            }
            //成本价
            if (rightDto.Contains(PriceGrantType.PricOfCost) || rightDto.Contains(PriceGrantType.PricOfAll))
            {
                var cost_price = Connection.QueryFirstOrDefault<decimal?>("select dbo.fn_get_item_price_base(@item_no,@branch_no,@acc_level)",
                    new { item_no = itemNo, branch_no = branchNo, acc_level = "3" });
                if (cost_price.HasValue)
                    refDto.cost_price = cost_price.Value;
            }

            //本周销售,周销售，月销售，月销售不含无效门店
            var sql = @"select sum(so_qty +pos_qty+pos_send_qty-pos_ret_qty) from t_da_jxc_daysum  with(nolock) where 1=1
                                    and item_no=@item_no         
                                    and oper_date in @oper_date
                                    {0}
                            ";
            // The {0} slot gets the branch filter. Operator "1001" gets none, so the sums cover
            // every branch. stockNo must have at least four characters, since its first four are
            // used as the branch number.
            var strBranch = string.Empty;
            if (operId != "1001")
            {
                if (stockNo.Substring(0, 4) == "0000")//查总部数据
                {
                    // A head-office stock sums branches under header '0000', excluding franchise
                    // branches (trade_type '1').
                    strBranch = "  and branch_no in (select branch_no from t_bd_branch_info with(nolock) where branch_header='0000' and trade_type<>'1')";
                }
                else//查门店的明细
                {
                    var trade_type = list.Where(a => a.branch_no == stockNo.Substring(0, 4)).Select(a => a.trade_type).FirstOrDefault();
                    // A franchise store sums itself plus its sub-branches, excluding trade_type
                    // '5'. Any other store sums only itself.
                    if (trade_type == "1")//加盟
                        strBranch = "  and(branch_no=@branch_no or branch_no in( select branch_no from t_bd_branch_info with(nolock) where branch_header=@branch_no and trade_type <> '5') )";
                    else
                        strBranch = " and branch_no=@branch_no ";

                }
            }
            string condtion = string.Format(sql, strBranch);

            // Purchase-type documents get four sales totals: current week to date, last week, last
            // 28 days and last 31 days. All are counted back from this week's Monday.
            if (transNo == "PO" || transNo == "PI" || transNo == "RO")
            {
                List<string> oper_date = new List<string>();
                DateTime uplooktime = default(DateTime);
                // DayOfWeek counts Sunday as 0, so 1 - day gives this Monday. On Wednesday (3)
                // that is today - 2. On Sunday, -6 - 0 gives today - 6, the Monday six days
                // earlier.
                if (DateTime.Now.DayOfWeek.ToString() != "Sunday")
                {
                    // The range start keeps the current time of day, so the inclusive compare in
                    // GetAllDays still includes today.
                    oper_date = GetAllDays(DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek), DateTime.Now);
                    uplooktime = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek);
                }
                else
                {
                    oper_date = GetAllDays(DateTime.Now.AddDays(-6 - (int)DateTime.Now.DayOfWeek), DateTime.Now);
                    uplooktime = DateTime.Now.AddDays(-6 - (int)DateTime.Now.DayOfWeek);
                }
                decimal? cur_week_sale = 0;
                var cur_sum = Connection.QueryFirstOrDefault<decimal>(condtion, new { item_no = itemNo, branch_no = stockNo.Substring(0, 4), oper_date = oper_date });
                cur_week_sale = cur_week_sale + cur_sum;
                decimal? week_sale = 0;
                // The previous week is the seven days uplooktime-7 to uplooktime-1, that is Monday
                // to Sunday before this week.
                oper_date = GetAllDays(uplooktime.AddDays(-7), uplooktime.AddDays(-1));
                var m_sum = Connection.QueryFirstOrDefault<decimal>(condtion, new { item_no = itemNo, branch_no = stockNo.Substring(0, 4), oper_date = oper_date });
                week_sale = week_sale + m_sum;
                decimal? month_sale = 0;
                // These 28 and 31 day windows both end the day before this Monday, so the current
                // partial week is not counted.
                oper_date = GetAllDays(uplooktime.AddDays(-28), uplooktime.AddDays(-1));
                var four = Connection.QueryFirstOrDefault<decimal>(condtion, new { item_no = itemNo, branch_no = stockNo.Substring(0, 4), oper_date = oper_date });
                month_sale = month_sale + four;
                decimal? monthly_sale = 0;
                oper_date = GetAllDays(uplooktime.AddDays(-31), uplooktime.AddDays(-1));
                var month_sum = Connection.QueryFirstOrDefault<decimal>(condtion, new { item_no = itemNo, branch_no = stockNo.Substring(0, 4), oper_date = oper_date });
                monthly_sale = monthly_sale + month_sum;
                refDto.cur_week_sale = cur_week_sale;
                refDto.week_sale = week_sale;
                refDto.month_sale = month_sale;
                refDto.monthly_sale = monthly_sale;
                // Only RO with setting refer_show_pfprice "1" fills pf_price, using the first
                // entry of the wholesale price list for this supplier and branch.
                if (transNo == "RO" && SysSettingSrv.GetSystemValByVarId("refer_show_pfprice", "0", true) == "1")
                {
                    var dto = new List<PriceDTON>();
                    var itemNoLists = new List<string>();
                    itemNoLists.Add(itemNo);
                    dto = _priceSrv.GetPFPriceList(itemNoLists, supplyNo, branchNo);
                    if (dto.Count > 0)
                    {
                        refDto.pf_price = dto[0].price;
                    }
                }
            }

            //铺货单进度条  四周日均销量 一周日均销量
            if (transNo == "DY")
            {
                var zdy_n = SysSettingSrv.GetSystemValByVarId("xn6_khh_zzzdkhh", "0", true) == "1";
                decimal? four_week_dayavg_qty = 0;
                decimal? one_week_dayavg_qty = 0;

                // All windows end yesterday. now-27 to now is 28 days and now-6 to now is 7 days,
                // matching the divisors 28 and 7 below.
                var now = DateTime.Now.AddDays(-1);
                var fourweek = now.AddDays(-27);
                var oneweek = now.AddDays(-6);
                var oper_date = new List<string>();
                var fourweek_date = new List<string>();
                var oneweek_date = new List<string>();
                oper_date.Add(now.ToString("yyyy-MM-dd"));
                if (zdy_n)
                {
                    while (fourweek <= now)
                    {
                        fourweek_date.Add(fourweek.ToString("yyyy-MM-dd"));
                        fourweek = fourweek.AddDays(1);
                    }
                    while (oneweek <= now)
                    {
                        oneweek_date.Add(oneweek.ToString("yyyy-MM-dd"));
                        oneweek = oneweek.AddDays(1);
                    }
                }


                //昨日销量
                decimal? yesterday_sale = 0;
                var yesterday_qty = Connection.QueryFirstOrDefault<decimal>(condtion, new { item_no = itemNo, branch_no = stockNo.Substring(0, 4), oper_date = oper_date });

                yesterday_sale = yesterday_sale + yesterday_qty;
                if (zdy_n)
                {
                    var four_week_output = Connection.QueryFirstOrDefault<decimal>(condtion, new { item_no = itemNo, branch_no = stockNo.Substring(0, 4), oper_date = fourweek_date });
                    four_week_dayavg_qty = four_week_dayavg_qty + four_week_output;
                    var one_week_output = Connection.QueryFirstOrDefault<decimal>(condtion, new { item_no = itemNo, branch_no = stockNo.Substring(0, 4), oper_date = oneweek_date });
                    one_week_dayavg_qty = one_week_dayavg_qty + one_week_output;
                }
                refDto.yesterday_sale = yesterday_sale;
                // Average rounded to 4 decimals, midpoint away from zero. For example, 30 units
                // over 28 days gives 1.0714.
                refDto.four_week_dayavg_qty = Math.Round(((four_week_dayavg_qty == null ? 0 : four_week_dayavg_qty.Value) / 28), 4, MidpointRounding.AwayFromZero);
                refDto.one_week_dayave_qty = Math.Round(((one_week_dayavg_qty == null ? 0 : one_week_dayavg_qty.Value) / 7), 4, MidpointRounding.AwayFromZero);

            }
            // The uncollected-quantity hook runs only for purchase-type documents, after the sales
            // figures are set.
            if (transNo == "PO" || transNo == "PI" || transNo == "RO")
            {
                UpdateUncollectedForReferenceInfo(context, refDto, branchNo, itemNo);
            }
            // The special-price hook runs for document codes found in this slash-separated list.
            if ("PO/PI/RO/SS/SO/RI/DO/DI".IndexOf(transNo.ToString()) > -1)
            {
                GetSpecPriceForReferenceInfo(context, refDto, branchNo, itemNo);
            }
            // Converts the Contract DTO into the BaseModel ReferenceInfoDTO returned to callers.
            var argsDtoList = Mapper<JalviNo.eShop.BusinessApp.Core.BaseModel.ReferenceInfoDTO>(refDto);
            return argsDtoList;
        }

        /// <summary>
        /// 审批信息查询
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual List<JalviNo.eShop.BusinessApp.Core.BaseModel.AuditInfoDTO> LoadAuditInfo(BusinessContext context)
        {
            var stockNo = context.CurrentStockNo;
            var operId = context.CurrentOperId;
            // sheetNo and transNo select one document. transNo is matched against sheet_id in the
            // approval tables.
            string sheetNo = context.GetRequestValue("sheetNo", "");  // 单据编号
            string transNo = context.GetRequestValue("transNo", "");  // 单据类型


            //审批信息
            var sql = @"SELECT f.sheet_id, f.sheet_no,f.sheet_amt, f.au_id, f.is_audited, f.is_pass,oper_date = ISNULL(CONVERT(varchar(100), f.oper_date, 23), ''), memo = ISNULL(f.memo, ''),
            f.oper_id,oper_name = ISNULL(op.oper_name, ''),
            audit_name = ISNULL((SELECT TOP 1 o.oper_name
				                FROM dbo.t_au_project_detail d with(nolock)
				                INNER JOIN dbo.t_au_project_operlist l with(nolock) ON l.au_id = d.au_id AND l.sheet_id = d.sheet_id
				                LEFT JOIN dbo.t_sys_operator o with(nolock) ON l.oper_id = o.oper_id 
				                WHERE d.is_pointed = '1' AND  f.sheet_id = d.sheet_id AND f.au_id = d.au_id), '')
            FROM t_au_sheet_auditflow f with(nolock)
            JOIN t_au_sheet_master m with(nolock) ON f.sheet_no = m.sheet_no AND f.sheet_id = m.sheet_id --AND f.au_id = m.au_id
--            LEFT JOIN  (SELECT d.*, oper_name = STUFF((SELECT  ',' + o.oper_name
--				            FROM t_au_project_operlist l 
--				            LEFT JOIN dbo.t_sys_operator o ON l.oper_id = o.oper_id 
--				            WHERE d.sheet_id = l.sheet_id AND d.au_id = l.au_id FOR XML PATH('')),1,1, '')
--			            FROM t_au_project_detail d) pd ON f.sheet_id = pd.sheet_id AND f.au_id = pd.au_id
            LEFT JOIN dbo.t_sys_operator op with(nolock) ON f.oper_id = op.oper_id 
            WHERE 1=1
--          AND m.audit_status IN ('1', '2', '3', '4')
            AND f.sheet_no = @sheetNo
            AND f.sheet_id = @transNo";
            // Returns one row per approval-flow step of the document. An empty list means no flow
            // rows matched.
            var lists = Connection.Query<JALVINO.XN6.Domain.Common.Contract.AuditInfoDTO>(sql, new { sheetNo = sheetNo, transNo = transNo }).ToList();
           
            return MapperList<JalviNo.eShop.BusinessApp.Core.BaseModel.AuditInfoDTO>(lists);
        }


        //实现接口
        public virtual void GetSpecPriceForReferenceInfo(BusinessContext context, JALVINO.XN6.Domain.Common.Contract.ReferenceInfoDTO obj, string branchNo, string itemNo)
        {
        }

        /// <summary>
        /// Returns every day from dt1 to dt2 inclusive as "yyyy-MM-dd" strings. The compare uses
        /// full DateTime values including time, and dt1 later than dt2 gives an empty list.
        /// </summary>
        private List<string> GetAllDays(DateTime dt1, DateTime dt2)
        {
            List<string> date = new List<string>();
            for (DateTime dt = dt1; dt.CompareTo(dt2) <= 0; dt = dt.AddDays(1))
            {
                date.Add(dt.ToString("yyyy-MM-dd"));

            }
            return date;
        }

        /// <summary>
        /// Hooks called in the order stock, price, history price by LoadReferenceInfo. They run
        /// before the price-right masking, so values they write are still zeroed if not granted.
        /// </summary>
        public virtual void UpdatePriceInfoForReferenceInfo(BusinessContext context, JALVINO.XN6.Domain.Common.Contract.ReferenceInfoDTO obj)
        {
        }
        public virtual void UpdateStockInfoForReferenceInfo(BusinessContext context, JALVINO.XN6.Domain.Common.Contract.ReferenceInfoDTO obj)
        {
        }
        public virtual void UpdateHistoryPriceInfoForReferenceInfo(BusinessContext context, JALVINO.XN6.Domain.Common.Contract.ReferenceInfoDTO obj)
        {
        }
        /// <summary>
        /// Called only for PO, PI and RO, with the request's branch and item numbers.
        /// </summary>
        public virtual void UpdateUncollectedForReferenceInfo(BusinessContext context, JALVINO.XN6.Domain.Common.Contract.ReferenceInfoDTO obj, string BranchNo, string itemNo)
        {
        }

        /// <summary>
        /// The item number is first passed through GetItemNoForComb4, and the branch stock is read
        /// for the number that call returns.
        /// </summary>
        public decimal? getBranchStockQty(string itemNo, string branchNo)
        {
            itemNo = _itemSevice.GetItemNoForComb4(itemNo);
            return _branchSrv.GetBranchStock(itemNo, branchNo);
        }
    }
}
