/*
 * Builds the set of item numbers for an item lookup and stores it in the session temp table #t1,
 * using SQL fragments built from request values. A public entry point first calls SetContext, then
 * GetAllDataSql. That runs a fixed chain of filters, and each filter appends " and ..." fragments
 * to t_bd_item_info and parameters to dp. BuildItemFilter then materialises the matches into
 * #item. The join builders add stock, price or item-info joins onto #item, and they also record
 * the sort column in sql_sort_str. All SQL runs on the caller's transaction and connection, so the
 * temp tables #tt, #item and #t1 live in that connection's session.
 */
using Dapper;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Admin.Contract;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace JalviNo.eShop.BusinessApp
{
    //通过SQL过滤商品
    public class ItemQueryCreator: IItemQueryCreator
    {

        #region  services
        /// <summary>
        /// Resolved from ObjectContainer in SetContext, so they are null until a public Create
        /// method has run.
        /// </summary>
        protected ISysSettingService _sysSetSrv;
        protected IOperGrantService _grantSrv;
        #endregion

        #region fields
        /// <summary>
        /// Connection, transaction, context and stock branch are set only by SetContext and are
        /// shared by every filter and join builder.
        /// </summary>
        IDbTransaction trans;
        IDbConnection conn;
        BusinessContext context;
        string branch_stock_no;
        /// <summary>
        /// Read from the request on every access, so the request alone decides the supplier filter.
        /// </summary>
        private bool IsBranchLeague
        {
            get { return context.GetRequestValue("IsBranchLeague", false); }
        }

        private bool IsItemExactMatch//是否精确匹配
        {
            get { return context.GetRequestValue("isItemExactMatch", false); }
        }

        /// <summary>
        /// Comma-separated list of codes, which CanUseMutiItemFilter reads again directly by the
        /// same key.
        /// </summary>
        private string ItemNos
        {
            //可以为多个 
            get { return context.GetRequestValue("itemNos", ""); }
        }

        /// <summary>
        /// Cast to ImportChooseFlag in UsingItemFilterByMutiItem; defaults to 0 when the request
        /// has no value.
        /// </summary>
        private int ItemNosFlag// 参照lookup-item.htm
        {
            get { return context.GetRequestValue("ImportChooseFlag", 0); }
        }

        /// <summary>
        /// Free search text taken from the request key "itemNo"; it is non-empty only when the
        /// search filter applies.
        /// </summary>
        private string QueryText
        {
            get { return context.GetRequestValue("itemNo", ""); }
        }
        private string FilterItemNoType// 参照lookup-item.htm 的品种barcode
        {
            get { return context.GetRequestValue("filterItemNoType", ""); }
        }
        /// <summary>
        /// Shared value for the brand, class and supplier filters; the "type" request value chooses
        /// which of the three uses it.
        /// </summary>
        private string FilterByValue
        {
            get { return context.GetRequestValue("id", ""); }
        }
        /// <summary>
        /// Only one of the three type flags can be true at a time, since each compares the same
        /// "type" value.
        /// </summary>
        private bool FilterItemNoByCls  // 类别过滤
        {
            get { return context.GetRequestValue("type", "") == "cls"; }
        }
        private bool FilterItemNoByBrand// 品牌过滤
        {
            get { return context.GetRequestValue("type", "") == "brand"; }
        }
        private bool FilterItemNoBySupply// 供货商过滤
        {
            get { return context.GetRequestValue("type", "") == "supply"; }
        }

        /// <summary>
        /// Every join template and the final select refer to this name, so BuildItemFilter must
        /// create this table before the joined SQL runs.
        /// </summary>
        private string TempItemTableName = "#item";

        /// <summary>
        /// Set by whichever join builder handles the current orderBy. It holds a column such as
        /// ",i.item_name" or "t_pc_branch_price.sale_price", and GetAllDataSql adds it to the
        /// select list.
        /// </summary>
        private string sql_sort_str = string.Empty;
        #endregion 


        #region public properties

        /// <summary>
        /// Accumulate " and ..." fragments for the item table, the stock join and the price join.
        /// They are never cleared, so fragments persist across calls on one instance.
        /// </summary>
        public StringBuilder t_bd_item_info { get; private set; }
        public StringBuilder t_im_branch_stock { get; private set; }
        public StringBuilder t_pc_branch_price { get; private set; }

        /// <summary>
        /// Stays null unless the page's orderby value passes the identifier pattern in SetContext.
        /// </summary>
        string orderBy { get; set; }
        /// <summary>
        /// Single parameter bag passed to every Execute call, so every name used in a fragment must
        /// be added here before SQL runs.
        /// </summary>
        public DynamicParameters dp { get; private set; }

        #endregion
        public ItemQueryCreator()
        {
            dp = new DynamicParameters();

            t_bd_item_info = new StringBuilder();
            t_im_branch_stock = new StringBuilder();
            t_pc_branch_price = new StringBuilder();
        }

        /// <summary>
        /// Must run before any filter or join builder, since they all read context, conn and dp.
        /// </summary>
        void SetContext(BusinessContext _context, IDbTransaction _trans, string _branch_stock_no)
        {
            //0 目前都要用到的

            context = _context;
            trans = _trans;
            conn = trans.Connection;
            branch_stock_no = _branch_stock_no;
            // Services are resolved on each call rather than injected.
            _sysSetSrv = ObjectContainer.Resolve<ISysSettingService>();
            _grantSrv = ObjectContainer.Resolve<IOperGrantService>();

            // Only values that start with a letter or underscore and contain only letters, digits,
            // underscores or dots become the sort column. Any other value leaves orderBy
            // unchanged, so no order by clause is added.
            if (!string.IsNullOrEmpty(_context.Page.orderby) && Regex.IsMatch(_context.Page.orderby, @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
            {
                orderBy = _context.Page.orderby;
            }
            // Used by the stock join to match branch_no values that start with this number.
            dp.Add("@branch_stock_no", branch_stock_no);

        }

        #region some utils for filter item_no

        /// <summary>
        /// 添加商品过滤器
        /// </summary>
        /// <param name="itemWhere"></param>
        public void AddItemFilter(string itemWhere)
        {
            // Callers pass a fragment that begins with " and"; BuildItemFilter puts it after
            // "where 1=1".
            t_bd_item_info.Append(itemWhere);
        }

        /// <summary>
        /// 添加子查询过滤器
        /// </summary>
        /// <param name="where"></param>
        public void AddBranchPriceFilter(string where)
        {
            // The fragment is appended after the price join's on condition. A non-empty buffer
            // alone makes CanUseBranchPriceFilter add the join.
            t_pc_branch_price.Append(where);
        }
        /// <summary>
        /// 添加子查询过滤器
        /// </summary>
        /// <param name="where"></param>
        public void AddItemStockFilter(string where)
        {
            // The fragment goes inside the stock join's on condition, before the group by. A
            // non-empty buffer alone makes CanUseBranchStockFilter add the join.
            t_im_branch_stock.Append(where);
        }

        /// <summary>
        /// Supplies the parameters that fragments passed through the Add...Filter methods refer to.
        /// </summary>
        public void AddParametors(string name, Object v)
        {
            dp.Add(name, v);
        }

        /// <summary>
        /// Stores at most one page of item numbers into #t1, ordered by the validated sort column.
        /// </summary>
        public  void CreatePageItemNoIntoTempTable(BusinessContext _context, IDbTransaction _trans, string _branch_stock_no)
        {
            
            SetContext(_context, _trans, _branch_stock_no);
            string sql = GetAllDataSql();

            int pageSize;
            if (context.Page.pageSize.HasValue)//页大小
            {
                pageSize =
                Convert.ToInt32(context.Page.pageSize);
            }
            else
            {
                pageSize = 200; //默认值
            }
            int.TryParse(_sysSetSrv.GetSystemValByVarId("pop_pagesize_set", "200", true), out pageSize);

            // With no isAsc in the page request the order is descending.
            bool isAsc;
            if (context.Page.isAsc.HasValue)//是否升序
            {
                isAsc =
                Convert.ToBoolean(context.Page.isAsc.Value);
            }
            else
            {
                isAsc = false; //默认值
            }

            // Example: orderBy "item_name", isAsc absent gives " order by item_name desc". The
            // column is named bare, which works because GetAllDataSql exposes it unqualified in
            // the inner select.
            var str_OrderBy = string.IsNullOrEmpty(orderBy) ? "" : string.Format(" order by {0} {1}", orderBy, isAsc ? "asc" : "desc");

            // Example: with size 200 this yields "select top 200 item_no into #t1 from ( select
            // #item.item_no,i.item_name from #item inner join ... )org order by item_name desc".
            var sql_sel_into =
    string.Format(@"select top {0} item_no into #t1 from ({1} )org {2}",
    pageSize, sql, str_OrderBy);

            conn.Execute(sql_sel_into, dp, trans);
        }
        /// <summary>
        /// Same as the paged version but without top or order by, so every filtered item number
        /// goes into #t1.
        /// </summary>
        public  void CreateAllDataIntoTempTable(BusinessContext _context, IDbTransaction _trans, string _branch_stock_no)
        {
            SetContext(_context, _trans, _branch_stock_no);
            string sql = GetAllDataSql();
            var sql_sel_into =
                string.Format(@"select  item_no into #t1 from ({0} )org ", sql);
            conn.Execute(sql_sel_into, dp, trans);
        }

        /// <summary>
        /// The "1=1" lets every accumulated fragment start with " and". When no filter added
        /// anything, #item receives every row of t_bd_item_info.
        /// </summary>
        void BuildItemFilter()
        {
            string _where = t_bd_item_info.ToString();
            string sql = @"select item_no into {0} from t_bd_item_info where 1=1 {1}";
            string execSql = string.Format(sql, TempItemTableName, _where);
            conn.Execute(execSql, dp, trans);
        }
        #endregion

        /// <summary>
        /// Starts the fluent chain in ApplyItemFilters; it returns this instance unchanged.
        /// </summary>
        ItemQueryCreator CreateItemFilter()
        {
            return this;
        }
        
        /// <summary>
        /// Each step either appends to t_bd_item_info and dp or returns unchanged, so the fragments
        /// are ANDed together. BuildItemFilter must come last, since it turns the accumulated text
        /// into #item.
        /// </summary>
        void ApplyItemFilters()
        {
            CreateItemFilter()
                .UseItemFilterByGrant()
                .UseItemFilterByBrand()
                .UseItemFilterByCls()
                .UseItemFilterBySupply()
                .UseItemFilterByItemType()
                .UseItemFilterBySearch()
                .UsingItemFilterByMutiItem()
                .BuildItemFilter();
        }

        /// <summary>
        /// ApplyItemFilters must run before the joins, since they reference #item. Each join may overwrite
        /// sql_sort_str, and the last one that applies wins.
        /// </summary>
        string GetAllDataSql()
        {
            ApplyItemFilters();


            StringBuilder where_str = new StringBuilder();
            string innerjoin_str = InnerJoinItemInfo();
            if (!string.IsNullOrEmpty(innerjoin_str))
            {
                where_str.Append(innerjoin_str);
            }
            string innerjoin_stock_str = InnerJoinBranchStock();
            if (!string.IsNullOrEmpty(innerjoin_stock_str))
            {
                where_str.Append(innerjoin_stock_str);
            }
            string innerjoin_price_str = InnerJoinBranchPrice();
            if (!string.IsNullOrEmpty(innerjoin_price_str))
            {
                where_str.Append(innerjoin_price_str);
            }
            // sql_sort_str is read after the joins above have set it. A sort by item_no needs no
            // second item_no column.
            string itemNoCell = string.Format("{0}.item_no", TempItemTableName);
            // Example: orderBy "stock_qty" with sql_sort_str ",bs.stock_qty" gives
            // "#item.item_no,bs.stock_qty". With no sort column only "#item.item_no" is selected.
            string includeSortCell = string.IsNullOrEmpty(sql_sort_str) || orderBy == "item_no" ? itemNoCell : string.Format("{0},{1}", itemNoCell, sql_sort_str.TrimStart(','));//会有逗号，后面join的时候要注意位置
            // where_str holds the join clauses, not a where clause.
            var sql = string.Format(" select {0} from {1} {2} ", includeSortCell, TempItemTableName, where_str.ToString());
            return sql;
        }


        /// <summary>
        /// Creates and fills #tt at most once per instance; later calls return true while itemNos
        /// is still non-empty.
        /// </summary>
        bool CanUseMutiItemFilter()//可以为多个 
        {
            var itemNos = context.GetRequestValue("itemNos", "");
            
            if (string.IsNullOrEmpty(itemNos))
            {
                return false;
            }

            if (hasCreateTempTableForMutiItem)
            {
                return true;
            }

            // Splits on commas and drops empty entries, so "A1,,B2" gives two codes.
            List<string> item_no_array = itemNos.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            
            ImportTempItemNos(trans, item_no_array);

            hasCreateTempTableForMutiItem = true;
            return true;
        }

        



        /// <summary>
        /// Guards the one-time #tt import in CanUseMutiItemFilter.
        /// </summary>
        bool hasCreateTempTableForMutiItem = false;



        
        /// <summary>
        /// Restricts items to the codes in #tt. The ImportChooseFlag value decides whether a code
        /// is matched as item_no, item_subno, barcode or several of these combined with or.
        /// </summary>
        protected virtual ItemQueryCreator UsingItemFilterByMutiItem()
        {
            if (!CanUseMutiItemFilter())
            {
                return this;
            }

            ImportChooseFlag choice = (ImportChooseFlag)ItemNosFlag;
            StringBuilder whereSql = new StringBuilder();
            switch (choice)
            {
                case ImportChooseFlag.onlyItemNo:

                    whereSql.Append(" and item_no in (select item_no from #tt) ");
                    break;

                case ImportChooseFlag.onlyItemSubNo:

                    whereSql.Append(" and item_subno in (select item_no from #tt) ");
                    break;

                case ImportChooseFlag.ItemNoAndSubNo:

                    whereSql.Append(" and (item_no in (select item_no from #tt) or  item_subno in (select item_no from #tt) )");
                    break;

                case ImportChooseFlag.onlyBarcode:

                    // Barcode matching maps each #tt value through t_bd_item_barcode to its
                    // item_no, so an item with several barcodes is found by any of them.
                    whereSql.Append(" and (item_no in (select t_bd_item_barcode.item_no from t_bd_item_barcode inner join  #tt on t_bd_item_barcode.item_barcode = #tt.item_no) )");
                    break;


                case ImportChooseFlag.ItemNoAndBarcode:

                    whereSql.Append(
                    @" and ( 
                            item_no in (select item_no from #tt) or 
                            (item_no in (select t_bd_item_barcode.item_no from t_bd_item_barcode inner join  #tt on t_bd_item_barcode.item_barcode = #tt.item_no))
                    )");
                    break;


                case ImportChooseFlag.ItemSubNoAndBarcode:

                    whereSql.Append(
                    @" and ( 
                            item_subno in (select item_no from #tt) or 
                            (item_no in (select t_bd_item_barcode.item_no from t_bd_item_barcode inner join  #tt on t_bd_item_barcode.item_barcode = #tt.item_no))
                    )");
                    break;
                case ImportChooseFlag.All:
                    whereSql.Append(
                    @" and ( 
                            item_no in (select item_no from #tt) or
                            item_subno in (select item_no from #tt) or 
                            (item_no in (select t_bd_item_barcode.item_no from t_bd_item_barcode inner join  #tt on t_bd_item_barcode.item_barcode = #tt.item_no))
                    )");
                    break;

                default:
                    // Flag values not listed above fall back to matching item_no only.
                    whereSql.Append(" and item_no in (select item_no from #tt) ");
                    break;

            }

            t_bd_item_info.Append(whereSql.ToString());

            return this;
        }
        bool CanUseSearchFilter()
        {
            if (!string.IsNullOrEmpty(QueryText))
            {
                dp.Add("queryText", QueryText);
                return true;
            }
            return false;
        }
        protected ItemQueryCreator UseItemFilterBySearch()
        {
            if (!CanUseSearchFilter())
            {
                return this;
            }
            
            // Probes the barcode table first, exactly or by substring, to decide whether the
            // barcode alternative is worth adding to the filter.
            var item_no = 
                IsItemExactMatch ? 
                  conn.QueryFirstOrDefault<string>("select top 1 item_barcode from  t_bd_item_barcode where item_barcode=@item_barcode", new { item_barcode = QueryText }, trans)
                : conn.QueryFirstOrDefault<string>("select top 1 item_barcode from  t_bd_item_barcode where charindex( @item_barcode,item_barcode)>0", new { item_barcode = QueryText }, trans);
                
            // Empty when no barcode matched, so the item filter then checks only the item table's
            // own columns.
            var v_subSql = string.IsNullOrEmpty(item_no) ? "":
                IsItemExactMatch ? " or item_no in (select item_no from t_bd_item_barcode where item_barcode =@queryText )"
                        :" or item_no in (select item_no from t_bd_item_barcode where charindex(@queryText,item_barcode )>0)";

            // Exact mode compares with equality. Otherwise CHARINDEX>0 is a substring test: "12"
            // matches item_no "A123" or a name containing "12".
            string sql_str = IsItemExactMatch
                ? string.Format(" and (item_no=@queryText or item_subno=@queryText or item_supcust=@queryText or item_rem=@queryText or item_name=@queryText {0} )", v_subSql)
                : string.Format(" and ( CHARINDEX(@queryText,item_no)>0  or CHARINDEX(@queryText,item_subno)>0 or CHARINDEX(@queryText,item_supcust)>0 or CHARINDEX(@queryText,item_rem)>0 or CHARINDEX(@queryText,item_name)>0 {0})", v_subSql);
            t_bd_item_info.Append(sql_str);
            return this;
        }


        /// <summary>
        /// 用来过滤品种BARCODE条码
        /// </summary>
        protected ItemQueryCreator UseItemFilterByItemType()
        {
            if (string.IsNullOrEmpty(FilterItemNoType))
            {
                return this;
            }
            // combine_sta must contain the requested value anywhere in the column.
            t_bd_item_info.Append(" and charindex(@filterItemNoType, combine_sta)>0");
            dp.Add("@filterItemNoType", FilterItemNoType);
            return this;
        }

        protected virtual ItemQueryCreator UseItemFilterByBrand()
        {
            if (!FilterItemNoByBrand)
            {
                return this;
            }

            // Setting "1" means brand values are compared whole. Otherwise charindex(...)=1 keeps
            // brands that start with the value, so "01" matches "0105".
            var value = _sysSetSrv.GetSystemValByVarId("brand_one_level_6bit", "0", true);
            if ("1".Equals(value))//前六位
            {
                t_bd_item_info.Append(" and item_brand=@item_brand");//前6位
            }
            else
            {
                t_bd_item_info.Append(" and charindex(@item_brand, item_brand)=1");//包含
            }
            dp.Add("@item_brand", FilterByValue);
            return this;
        }

        protected virtual ItemQueryCreator UseItemFilterByCls()
        {
            if (!FilterItemNoByCls)
            {
                return this;
            }

            // Prefix match: class "01" also keeps items in sub-classes such as "0103".
            t_bd_item_info.Append(" and  charindex(@item_clsno, item_clsno)=1 ");//包含
            dp.Add("@item_clsno", FilterByValue);

            return this;
        }

        protected virtual ItemQueryCreator UseItemFilterBySupply()
        {
            if (!FilterItemNoBySupply)
            {
                return this;
            }

            // For branch leagues the supplier type still applies but adds no condition.
            if (!IsBranchLeague)
            {
                //联盟连锁不再进行主供应商过滤
                t_bd_item_info.Append(" and  main_supcust=@main_supcust ");
                dp.Add("@main_supcust", FilterByValue);
            }

            return this;
        }


        #region 数据权限
        /// <summary>
        /// 获取权限
        /// </summary>
        protected ItemQueryCreator UseItemFilterByGrant()
        {
            // Applies only when UsePriceDataAuthorization returns true; otherwise no condition is
            // added.
            var grantOperId = context.CurrentOperId;
            var str_prex = "";

            StringBuilder grantWhere = new StringBuilder();
            if (_sysSetSrv.UsePriceDataAuthorization())//是否启用了权限控制排序功能
            {
                // An empty rights list adds " and 1 = 2", which leaves #item empty. Any right of
                // type All lifts all restrictions.
                List<DataRight> dataRights = _grantSrv.GetDataRights(grantOperId);
                if (dataRights.Count > 0)
                {
                    if (!dataRights.Any(e => e.dataRightType == DataRightType.All))
                    {
                        // The prefix length comes from the first code of the right being
                        // processed. It starts at 2 and keeps the last value set when a right has
                        // no codes.
                        int typeLength = 2;
                        foreach (DataRight item in dataRights)
                        {
                            if (item.typeList.Count() > 0)
                            {
                                typeLength = item.typeList[0].Count();
                            }
                            // Each code is wrapped in single quotes with embedded quotes doubled,
                            // so O'K becomes 'O''K'.
                            List<string> types = item.typeList.Select(e => "'" + (e ?? "").Replace("'", "''") + "'").ToList();
                            if (item.dataRightType == DataRightType.Brand && item.typeList.Count > 0)
                            {
                                var value = _sysSetSrv.GetSystemValByVarId("brand_one_level_6bit", "0", true);
                                if (value == "1")
                                {
                                    grantWhere.Append(string.Format(" and {0}item_brand in ({1})",
                                        str_prex, string.Join(",", types)));
                                }
                                else
                                {
                                    grantWhere.Append(string.Format("and substring({0}item_brand,1,{1}) in ({2}) ",
                                        str_prex, typeLength, string.Join(",", types)));
                                }
                            }
                            if (item.dataRightType == DataRightType.Cls && item.typeList.Count > 0)
                            {
                                // Example: class right ["01","02"] gives "and
                                // substring(item_clsno,1,2) in ('01','02')", keeping items whose
                                // class starts with either code.
                                grantWhere.Append(string.Format("and substring({0}item_clsno,1,{1}) in ({2})",
                                    str_prex, typeLength, string.Join(",", types)));
                            }
                        }
                    }
                }
                else
                {
                    t_bd_item_info.Append(" and 1 = 2");
                }
            }

            t_bd_item_info.Append(grantWhere.ToString());
            return this;
        } 
        #endregion


        /// <summary>
        /// Joins per-item stock totals onto #item when sorting by stock, when hiding zero stock, or
        /// when stock fragments were added.
        /// </summary>
        protected virtual string InnerJoinBranchStock() 
        {
            if (!CanUseBranchStockFilter())
            {
                return string.Empty;
            }

           
            var b_usestock_sort = orderBy == "stock_qty";
            var b_filterNoStock = context.GetRequestValue("filterNonStock", false);

            // The stock column is exposed only when sorting by it, so the outer select can name
            // bs.stock_qty.
            string n_includeSortCell = b_usestock_sort ? "item_no, stock_qty" : " item_no";

            if (b_usestock_sort)
            {
                // GetAllDataSql trims the leading comma before it adds the column after item_no.
                sql_sort_str = string.Format(",bs.{0}", orderBy);
            }

            // Applied after summing, so an item is kept only when its total across matching
            // branches is positive.
            string n_nonstock_str = b_filterNoStock ? " and stock_qty>0 " : "";

            // Stock is summed over every branch whose number starts with @branch_stock_no, with
            // extra fragments inside the join condition. Items with no matching stock rows drop
            // out because of the inner join.
            string sqlTemplate =
                @" 

                    inner join (
                        select {0} from 
                        (
                        select {3}.item_no, sum(stock_qty) stock_qty  		
                            from  #item  inner join t_im_branch_stock  on {3}.item_no=t_im_branch_stock.item_no and  CHARINDEX(@branch_stock_no, branch_no)=1 {2} group by  {3}.item_no
                        ) s where 1=1  {1}
                    ) bs on  bs.item_no = {3}.item_no
                ";
            var innerSql =
                string.Format(sqlTemplate, n_includeSortCell, n_nonstock_str, t_im_branch_stock.ToString(), TempItemTableName);
            return innerSql;
        }

        protected virtual bool CanUseBranchStockFilter()
        {
            #region  是否可用

            bool b_usestock_sort =
               orderBy == "stock_qty";
            bool b_filterNoStock =
                context.GetRequestValue("filterNonStock", false);
            if (b_usestock_sort)
            {
                return true;
            }
            if (b_filterNoStock)
            {
                return true;
            }
            if (t_im_branch_stock.Length > 0)
            {
                return true;
            }
            return false;
            #endregion
        }

        /// <summary>
        /// True only for branches other than "0000" sorting by sale_price, price or base_price.
        /// Branch "0000" sorts these fields through InnerJoinItemInfo instead.
        /// </summary>
        bool UseBranchPriceSort()
        {
            if (string.IsNullOrEmpty(orderBy))
            {
                return false;
            }
            //根据排序字段，返回是否启用了价格字典的过滤。
            List<string> branchPriceFields = new List<string>();
            if (context.CurrentBranchNo != "0000")//门店或总部
            {
                branchPriceFields.Add("sale_price");//零售价
                branchPriceFields.Add("price");//采购价
                branchPriceFields.Add("base_price");//成本价
            }
            return branchPriceFields.Contains(orderBy);
        }

        bool CanUseBranchPriceFilter()
        {
            if (UseBranchPriceSort())
            {
                return true;
            }

            if (t_pc_branch_price.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 关联门店价格
        /// </summary>
        public string InnerJoinBranchPrice()
        {
            if (!CanUseBranchPriceFilter())
            {
                return string.Empty;
            }
            bool useSort = UseBranchPriceSort();
            if (useSort)
            {
                // No leading comma here. GetAllDataSql trims a leading comma either way, so both
                // forms work.
                sql_sort_str = string.Format("t_pc_branch_price.{0}", orderBy);
            }

            string sqlTemplate =
             @" inner join t_pc_branch_price on t_pc_branch_price.branch_no=@cur_branch_no and   t_pc_branch_price.item_no = {0}.item_no {1} ";

            // Prices are joined for the current branch, not for the stock branch number.
            dp.Add("@cur_branch_no", context.CurrentBranchNo);
            return string.Format(sqlTemplate, TempItemTableName, t_pc_branch_price.ToString());
        }

        /// <summary>
        /// Joins t_bd_item_info again only to expose the sort column. It returns empty unless
        /// orderBy names one of the listed fields.
        /// </summary>
        protected virtual string InnerJoinItemInfo()
        {

            List<string> itemFields = new List<string>
            {
                "item_subno",
                "item_no",
                "item_name",
                "unit_no",
                "item_size",
                "item_rem",
                "purchase_spec"
            };

            // Price fields sort from the item table only for branch "0000", the reverse of
            // UseBranchPriceSort.
            if (context.CurrentBranchNo == "0000")//门店或总部
            {
                itemFields.Add("sale_price");//零售价
                itemFields.Add("price");//采购价
                itemFields.Add("base_price");//成本价
            }
            if (string.IsNullOrEmpty(orderBy) || !itemFields.Contains(orderBy))
            {
                return string.Empty;
            }
            // When orderBy is "item_no" this is still set, but GetAllDataSql then selects only
            // #item.item_no.
            sql_sort_str = string.Format(",i.{0}", orderBy);
            //#item是经过筛选后的商品编号，所以只要有#item,就表示是经过同类品牌权限的排序筛选的，
            //为了不写重复的代码，如果要排序的字段在t_bd_item_info中有，则通过inner join直接关联t_bd_item_info表.


            string sql = string.Format(" inner join t_bd_item_info i on  i.item_no = {0}.item_no ", TempItemTableName);
            return sql;
        }

        /// <summary>
        /// 导入货号到临时表
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="itemNos"></param>
        private void ImportTempItemNos(IDbTransaction trans, List<string> itemNos)
        {
            // #tt is created on the transaction's connection, so it stays visible to the later
            // item filter in the same session.
            IDbConnection db = trans.Connection;
            if (itemNos.Count > 0)
            {
                {
                    // "where 1=2" copies the item_no column definition from t_bd_item_info into
                    // #tt without copying any rows.
                    string sqlCreate = "select item_no into #tt from t_bd_item_info where 1=2";
                    string sqlTruncate = "truncate table #tt";
                    string sqlImport = "insert into #tt(item_no) values (@item_no)";

                    //先创建一个临时表，流程结束，会自行删除
                    db.Execute(sqlCreate, null, trans);
                    db.Execute(sqlTruncate, null, trans);


                    //导入货号
                    for (int i = 0; i < itemNos.Count; i++)
                    {
                        // One insert per code, all inside the caller's transaction.
                        db.Execute(sqlImport, new
                        {
                            item_no = itemNos[i]
                        }, trans);
                    }
                }
                
            }
        }


    }
}
