/*
 * Looks up items for a sheet's item picker and for a typed-in code. A query creator first fills
 * the temp table #t1 with candidate item numbers inside a transaction. A single select from
 * GetAllQueryableItems then joins #t1 to item, class, brand, branch price, stock, supplier,
 * barcode and main-supply data. LoadSelectItems returns those rows as a list and stores their
 * count in context.Page.count, while GetItems resolves one entered code, which may be a fresh
 * (scale) code, to a single item and completes it in getItemsEx. Both open their own connection,
 * add @branch_no, @stock_no and @useMainSupply when the creator has not, and pass the rows to the
 * provider's RefleshItemDto.
 */
using Dapper;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Pur.Contract;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    public class DefaultQueryItemInfoService<TItemDTO> : ItemBase<TItemDTO>, IQueryItemInfoService<TItemDTO> where TItemDTO : BaseItemDTO
    {
        /// <summary>
        /// Supplies UseMainSupply(), which decides whether the main-supply join and item_stock
        /// expression are used.
        /// </summary>
        protected IPOSetting _poSetSrv;
        IItemInfoProvider<TItemDTO> ItemInfoProvider;

        public DefaultQueryItemInfoService(IItemInfoProvider<TItemDTO> itemProvider)
        {
            // If resolving the setting service throws, the exception is ignored and the field
            // stays null.
            try { _poSetSrv = ObjectContainer.Resolve<IPOSetting>(); } catch (Exception ex) { }


            ItemInfoProvider = itemProvider;
        }


        /// <summary>
        /// Maps a multi-unit code to its item number. It returns null when no row matches (Dapper's
        /// QueryFirstOrDefault default for string) and an empty string when the query throws.
        /// </summary>
        public virtual string GetItemNoByMultiNo(string multi_no)
        {
            string itemNo = string.Empty;
            try
            {
                string strsql = "select item_no from t_bd_item_multiunitset with(nolock) where multiunit_no=@multiunit_no";

                itemNo = Connection.QueryFirstOrDefault<string>(strsql, new { multiunit_no = multi_no });

            }
            catch (Exception ex)
            {
                Logger.Error(ex);

            }
            return itemNo;
        }

        /// <summary>
        /// Loads the rows the creator's page method puts into #t1. On success context.Page.count
        /// becomes the number of rows returned after RefleshItemDto; on failure it becomes 0 unless
        /// the provider itself returns items.
        /// </summary>
        public virtual List<TItemDTO> LoadSelectItems(BusinessContext context, string stockNo)
        {
            var requestValues = context.DicQueryParams;
            int page = context.Page.pageIndex.GetValueOrDefault();
            int limit = context.Page.pageSize.GetValueOrDefault();

            var returnitemlist = new List<TItemDTO>();
            int countResult = 0;
            List<TItemDTO> resultlist = null;

            var queryCreator = ItemInfoProvider.GetItemQueryCreator(context) as ItemQueryCreator;

            // The creator call and the select share this connection and transaction because #t1 is
            // a session-local SQL Server temp table; the select cannot see it on another
            // connection.
            using (IDbConnection conn = Connection)
            {
                conn.Open();
                using (IDbTransaction tran = conn.BeginTransaction())
                {

                    try
                    {
                        queryCreator.CreatePageItemNoIntoTempTable(context, tran, stockNo);

                        // The select references @branch_no, @stock_no and @useMainSupply, as in
                        // GetItems.
                        var dp = queryCreator.dp;
                        var dpNames = dp.ParameterNames.ToList();
                        if (!dpNames.Contains("branch_no"))
                            dp.Add("branch_no", context.CurrentBranchNo);

                        if (!dpNames.Contains("stock_no"))
                            dp.Add("stock_no", stockNo);

                        if (!dpNames.Contains("useMainSupply"))
                            dp.Add("useMainSupply", _poSetSrv.UseMainSupply());

                        string sql = GetAllQueryableItems(context);
                        // Dapper maps each result column onto the TItemDTO property of the same
                        // name, so the aliases in GetAllQueryableItems decide which properties are
                        // filled.
                        resultlist = conn.Query<TItemDTO>(sql, dp, tran).ToList();
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        // After a rollback resultlist is still null, and that null is what reaches
                        // RefleshItemDto below.
                        tran.Rollback();
                        Logger.Error(ex);
                    }

                }
            }

            var resultItemDtos = ItemInfoProvider.RefleshItemDto(context, resultlist);
            if (resultItemDtos != null && resultItemDtos.Count > 0)
            {
                countResult = resultItemDtos.Count;
                returnitemlist.AddRange(resultItemDtos);
            }


            // This is the number of rows in this result, not a total across pages.
            context.Page.count = countResult;
            return returnitemlist;
        }
        /// <summary>
        /// 下拉框中选择货品，在界面【输入商品】快捷键下拉框中选择
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stockNo"></param>
        /// <param name="itemDTO"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public virtual int GetItems(BusinessContext context, string stockNo, out TItemDTO itemDTO, ref string msg)
        {
            // Callers get the default value whenever the method returns 0.
            itemDTO = default(TItemDTO);

            string itemNo = context.GetRequestValue("itemNo", "");
            string filterItemNoType = context.GetRequestValue("filterItemNoType", "");
            string requirePlace = context.GetRequestValue("requirePlace", "");
            var discount = context.GetRequestValue("discount", "");
            var isExactMatch = context.GetRequestValue("isItemExactMatch", false);
            var popPageSize = context.GetRequestValue("popPageSizeSet", 200);
            var returnitemlist = new List<TItemDTO>();

            //生鲜
            var freshItemParamsDto = FreshItemParse(itemNo.Trim());
            // A parsed fresh code is replaced by the item number cut out of it, so the lookup and
            // the exact-match check below use the real item number.
            itemNo = freshItemParamsDto.bFreshItem ? freshItemParamsDto.strFreshItem : itemNo;

            bool useMainSupply = _poSetSrv.UseMainSupply();
            // The parsed number is written back before the query creator is built from the
            // context, so anything the creator reads from the query parameters sees it rather than
            // the raw scanned code.
            context.DicQueryParams["itemNo"] = itemNo;

            var queryCreator = ItemInfoProvider.GetItemQueryCreator(context) as ItemQueryCreator;

            using (IDbConnection conn = Connection)
            {
                conn.Open();
                using (IDbTransaction tran = conn.BeginTransaction())
                {

                    try
                    {
                        // Uses the creator's all-data fill rather than the page fill used by
                        // LoadSelectItems.
                        queryCreator.CreateAllDataIntoTempTable(context, tran, stockNo);

                        var dp = queryCreator.dp;
                        var dpNames = dp.ParameterNames.ToList();

                        if (!dpNames.Contains("branch_no"))
                            dp.Add("branch_no", context.CurrentBranchNo);

                        if (!dpNames.Contains("stock_no"))
                            dp.Add("stock_no", stockNo);

                        if (!dpNames.Contains("useMainSupply"))
                            dp.Add("useMainSupply", useMainSupply);

                        string sql = GetAllQueryableItems(context);
                        returnitemlist = conn.Query<TItemDTO>(sql, dp, tran).ToList();
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        Logger.Error(ex);
                        // A database failure returns 0 with the exception text as the message, the
                        // same return value as "no item found".
                        msg = ex.Message;
                        return 0;
                    }
                }
            }

            ItemInfoProvider.RefleshItemDto(context, returnitemlist);

            // No rows is reported as the item being of a type that is not allowed; the message
            // uses the description of filterItemNoType.
            if (returnitemlist.Count == 0)
            {
                var typeDesc = GetItemNoTypeDesc(filterItemNoType);
                msg = $"该商品【{itemNo}】属于【{typeDesc}】,不允许{typeDesc}发生业务！";
                return 0;
            }
            else if (returnitemlist.Count == 1)
            {
                itemDTO = getItemsEx(context, stockNo, discount, freshItemParamsDto, returnitemlist[0]);
                return 1;
            }
            else
            {
                // With several matches, a single exact item_no match wins. For example, entering
                // 1001 when rows 1001 and 10011 come back picks 1001. With no exact match, or with
                // two, the first row returned is used.
                var flist = returnitemlist.FindAll(k => k.item_no == itemNo);
                var item = flist.Count == 1 ? flist[0] : returnitemlist.First();

                itemDTO = getItemsEx(context, stockNo, discount, freshItemParamsDto, item);
                return 1;
            }
        }


        /// <summary>
        /// Completes the chosen item: the discount rate (e.g. 0.9) taken off the unit price, then the quantity,
        /// price and amount a fresh (scale) code carries.
        /// </summary>
        protected virtual TItemDTO getItemsEx(BusinessContext context, string stockNo, string discount, FreshItemParamsDto freshItemParamsDto, TItemDTO item)
        {
            // For example, discount "0.9" on a price of 10 gives 9. A rate that is not above zero
            // leaves the price unchanged, and so does a null price.
            var rate = SIConverter.TryDec(discount, 0);
            if (rate > 0 && item.price.HasValue)
            {
                item.price = item.price * rate;
            }
            // Only a fresh code that carries a weight sets real_qty; FreshItem then receives the
            // parsed amount and flags.
            if (freshItemParamsDto.bFreshItem && freshItemParamsDto.bFreshWgt)
            {
                item.real_qty = freshItemParamsDto.decFreshQty;
            }
            FreshItem(item, freshItemParamsDto.bFreshItem, freshItemParamsDto.decFreshAmt, freshItemParamsDto.bFreshWgt);
            return item;
        }

        /// <summary>
        /// 输入生鲜码切割出真正的货号
        /// </summary>
        /// <param name="context"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public virtual bool ValidateItemNoIsOrNotFreshNo(BusinessContext context, ref string msg)
        {
            bool res = false;
            string itemNo = context.GetRequestValue("itemNo", "");
            var freshItemParamsDto = new FreshItemParamsDto();

            // The length is taken from the code as entered, before parsing, so the message reports
            // the scanned code's length.
            int len = itemNo.Trim().Length;

            freshItemParamsDto = FreshItemParse(itemNo.Trim());

            if (freshItemParamsDto.bFreshItem)
            {
                itemNo = freshItemParamsDto.strFreshItem;
                res = true;
                // Answers as "length|item number", e.g. a 13-character code gives "13|" followed
                // by the item number cut from it.
                msg = $"{len}|{itemNo}";
            }
            else
                msg = $"不是生鲜条码";


            return res;


        }

        //只返回查询sql
        protected virtual string GetAllQueryableItems(BusinessContext context)
        {

            // A non-empty requirePlace turns on the shelf and combined-item joins and the real
            // place_no and place_name columns.
            string requirePlace = context.GetRequestValue("requirePlace", "");

            // Only the column list, without the select keyword. The {0} slot receives the extra
            // columns built below, and each of them starts with its own comma so it can follow
            // sup_type.
            string sql = @"
                 item.item_no,item.item_name,item.item_subno,item.item_size,item.price as item_price,item.item_sup_flag,item.item_rem,item.item_supcust,item.item_clsno,item.item_brand
                 ,item.unit_no,item.package_ratio
                 ,item.pro_code1,item.pro_code2,item.pro_code3,item.pro_code4,item.pro_code5,item.pro_code6,isnull(item.pro_code7,'') as pro_code7,isnull(item.pro_code8,'') as pro_code8,isnull(item.pro_code9,'') as pro_code9
                 ,item.purchase_spec,item.shipment_spec,item.combine_sta,item.status,item.try_flag,item.product_area,item.box_conn_qty
                ,item.build_date,item.valid_days ,item.not_sale_days,item.stock_type,item.measure_flag
                ,isnull(ic.item_clsname,'') as item_clsname
                ,isnull(ibr.item_brandname,'') as item_brandname
                ,isnull(ibr.item_brand,'') as item_brand
                ,isnull(barcode.item_barcode,'') as item_barcode
                ,isnull(bp.supcust_no,'') as main_supcust
                ,isnull(supcust.sup_name,'') as main_supcust_name
                ,ISNULL(ms.item_stock,item.item_stock)as item_stock
                ,isnull(bp.branch_no,'') as branch_no
                ,isnull(bp.sale_flag,item.sale_flag) as sale_flag
                ,isnull(bp.price,(case b.trade_type when '8' then 0 else item.price end)) as price
                ,isnull(bp.base_price,(case b.trade_type when '8' then 0 else item.base_price end)) as base_price
                ,isnull(bp.sale_price,(case b.trade_type when '8' then 0 else item.sale_price end))  as sale_price
                ,isnull(bp.vip_price,isnull(item.vip_price,0)) as vip_price
                ,isnull(bp.scheme_price,isnull(item.scheme_price,0)) as scheme_price
                ,isnull(bp.vip_price2,isnull(item.vip_price2,0)) as vip_price2
                ,isnull(bp.vip_price3,isnull(item.vip_price3,0)) as vip_price3
                ,isnull(bp.vip_price4,isnull(item.vip_price4,0)) as vip_price4
                ,isnull(bp.vip_price5,isnull(item.vip_price5,0)) as vip_price5
                ,isnull(bp.base_price1,isnull(item.base_price1,0)) as base_price1
                ,isnull(bp.base_price2,isnull(item.base_price2,0)) as base_price2
                ,isnull(bp.base_price3,isnull(item.base_price3,0)) as base_price3
                ,isnull(bp.base_price4,isnull(item.base_price4,0)) as base_price4
                ,isnull(bp.base_price5,isnull(item.base_price5,0)) as base_price5
                ,isnull(bp.base_price6,isnull(item.base_price6,0)) as base_price6
                ,isnull(bp.base_price7,isnull(item.base_price7,0)) as base_price7
                ,isnull(bp.base_price8,isnull(item.base_price8,0)) as base_price8
                ,isnull(bs.stock_qty,0) as stock_qty
                ,isnull(bs.avg_cost,0) as avg_cost
                ,isnull(supcust.sale_way,0) as sale_way
                ,'' as sup_type
                {0}

            ";
            // Despite the name, this collects extra column expressions, not filter conditions.
            var whereSql = new System.Text.StringBuilder();


            bool taxShow = SysSettingSrv.TaxShow();
            bool usePalace = !string.IsNullOrEmpty(requirePlace);

            // The appended order fixes the order of the trailing columns: item_stock,
            // purchase_tax, sale_tax, place_no, place_name.
            whereSql.Append(item_stock());
            whereSql.Append(purchase_tax(taxShow));
            whereSql.Append(sale_tax(taxShow));
            whereSql.Append(place_no(usePalace));
            whereSql.Append(place_name(usePalace));


            // The column text is filled first and then passed as a format argument to the outer
            // query, so braces in it would not be treated as placeholders again.
            sql = string.Format(sql, whereSql.ToString());

            // Branch price rows are limited to @branch_no. Stock sums stock_qty and averages
            // avg_cost over every stock branch whose number starts with @stock_no (CHARINDEX = 1),
            // so "01" covers "01" and "0101". Without a branch price, the prices fall back to the
            // item's own, or to 0 when the branch's trade_type is '8'. The supplier is reached
            // only through bp.supcust_no. The main-supply rows appear only when @useMainSupply
            // equals 1.
            string tableSql1_2 = @"
      
            select 
               
              {0}
            
            from t_bd_item_info item inner join #t1 on #t1.item_no=item.item_no
            
            left join t_bd_item_cls ic with(nolock) on ic.item_clsno = item.item_clsno
            left join t_bd_item_brand ibr with(nolock) on ibr.item_brand = item.item_brand
            --机构价格表1
            left join  ( select t_pc_branch_price.* from t_pc_branch_price with(nolock) inner join #t1 on #t1.item_no=t_pc_branch_price.item_no and  branch_no=@branch_no  ) bp  on bp.item_no=item.item_no
            --机构库存表2
            left join (
                select #t1.item_no,sum(stock_qty) as stock_qty,avg(avg_cost) as avg_cost  
                from #t1 inner join t_im_branch_stock b on #t1.item_no=b.item_no and  CHARINDEX(@stock_no, branch_no)=1 group by  #t1.item_no
            )bs on bs.item_no=item.item_no 
            --机构表3
            left join  (select  branch_no,trade_type from  t_bd_branch_info  with(nolock) ) b on b.branch_no= @branch_no
            --供应商表4
            left join ( select  supcust_no,sup_name,sale_way  from  t_bd_supcust_info with(nolock) where supcust_flag='S' )supcust  on supcust.supcust_no=bp.supcust_no 
            --  批次表5
            left join ( select  #t1.item_no,item_barcode from  t_bd_item_barcode  with(nolock) inner join #t1 on #t1.item_no=t_bd_item_barcode.item_no) barcode on item.item_no=barcode.item_no 
             --主供应商表6
            left join  (select item_no,branch_no,item_stock from t_bd_branch_mainsup  with(nolock) where 1=@useMainSupply ) ms  on ms.item_no=item.item_no and ms.branch_no=@branch_no  
            {1}


";

            // Keeps the first shelf per item of the stock branch, ordered by place_name and then
            // status descending. It also keeps, per combined item number, the row with the lowest
            // component item_no, carrying that combined item's stock in @stock_no.
            string tableSql3 = @"
			left join 
			(
				--获取每个货号货架的第一条数据
	            select item_no,place_no,place_name,branch_no,status from 
				( 
					select ROW_NUMBER() over(partition by item_no order by place_name,status desc) RowNum ,t.* from 
					(
						select  item_no, st.place_no,place_name,st.branch_no,t_bd_item_place.status from t_im_stock_target st  with(nolock)
						inner join t_bd_item_place  with(nolock) on t_bd_item_place.place_no=st.place_no
						where st.branch_no=@stock_no
					) t
				) as t1 where RowNum = 1
			) stock1 on stock1.item_no=item.item_no
			left join 
			(
				select item_no,comb_item_no,stock_qty from 
				( 
					select ROW_NUMBER() over(partition by comb_item_no order by item_no) RowNum ,t.* from 
					(
						select a.item_no,a.comb_item_no,isnull(c.stock_qty,0) as stock_qty
						from t_bd_item_combsplit a with(nolock)
						inner join t_bd_item_info  b  with(nolock) on b.combine_sta='4' and  a.comb_item_no=b.item_no
						inner join t_im_branch_stock c  with(nolock) on b.item_no=c.item_no and c.branch_no=@stock_no
					) t
				 ) as t1 where RowNum = 1
			) combItemDis on combItemDis.item_no=item.item_no

";
            // Without requirePlace these joins are dropped, which is safe only because place_no
            // and place_name then return empty literals instead of stock1 columns.
            tableSql3 = usePalace ? tableSql3 : "";

            // {0} takes the filled column list and {1} takes the optional joins.
            var tableSql = string.Format(tableSql1_2, sql, tableSql3);

            return tableSql;
        }

        /// <summary>
        /// Refers to the ms alias, so the expression works only inside the main query where the
        /// main-supply join exists.
        /// </summary>
        private string item_stock()
        {
            if (_poSetSrv.UseMainSupply() == false)
            {
                return " ,item.item_stock";
            }
            return " ,ISNULL(ms.item_stock, item.item_stock) as item_stock";
        }

        private string purchase_tax(bool taxShow)
        {
            if (taxShow == false)
            {
                return " ,item.purchase_tax";
            }
            // Tax is computed per item for @stock_no as of today, formatted yyyy-mm-dd by style
            // 23; '1' asks for the purchase rate and '0' below asks for the sale rate, with the
            // item's stored rates passed along.
            return " ,dbo.fn_get_item_tax(item.item_no, @stock_no, CONVERT(varchar(100), GETDATE(), 23), '1', item.purchase_tax, item.sale_tax) as purchase_tax";
        }

        private string sale_tax(bool taxShow)
        {
            if (taxShow == false)
            {
                return " ,item.sale_tax";
            }
            return " ,dbo.fn_get_item_tax(item.item_no, @stock_no,  CONVERT(varchar(100), GETDATE(), 23), '0', item.purchase_tax, item.sale_tax) as sale_tax";
        }

        /// <summary>
        /// Refers to stock1, which exists only when tableSql3 is included, so this and place_name
        /// must use the same flag.
        /// </summary>
        private string place_no(bool usePalace)
        {
            if (!usePalace)
            {
                return " ,'' as place_no";
            }
            return " ,stock1.place_no as place_no";
        }

        private string place_name(bool usePalace)
        {
            if (!usePalace)
            {
                return @" ,'' as place_name";
            }
            return " ,stock1.place_name as place_name";
        }
    }
}
