/*
 * Builds, saves and resets per-operator column layouts for data grids, and manages which reference
 * items an operator sees on a menu. Each load path starts from the default column set for a grid
 * flag, then passes the list through a fixed chain of steps: grid-specific spec rules,
 * permission-driven columns, item and member extra-property columns, system width settings and the
 * operator's saved overrides. It finally sorts the columns by orderIndex and converts them to
 * GridColumnDTO. SaveColumnSetting writes the rows that CustomizeColumns later reads back, keyed
 * by operator id, grid flag and field. The reference-item methods keep a per-operator table whose
 * rows mark which items are shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Service.Permission;
using JALVINO.XN6.Domain.Bas.Contract;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Domain.Vip.Contract;
using JALVINO.XN6.Domain.Vip.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.PublicComponent.Permission;
using JalviNo.eShop.BusinessApp.BusinessLogic;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.FrameWorkLib.Components;
using Action = System.Action;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    ///     表格通用的 app service
    /// </summary>
    public class GridCommonAppService : BaseAppService
    {
        /// <summary>
        /// Both setting services are created here, so every instance has them ready before
        /// DealItemAdditionalProps and DealItemAdditionalVipps ask which extra properties are
        /// enabled.
        /// </summary>
        public GridCommonAppService()
        {
            _itemSetSrv = new ItemSettingService();
            _vipSetSrv = new VipSettingService();
        }

        #region 成员变量

        /// <summary>
        /// Answers, through UseProp1 to UseProp9, whether each item extra property is in use and
        /// what its column title is.
        /// </summary>
        private IItemSettingService _itemSetSrv;

        /// <summary>
        /// Answers, through UseProp(n), whether member extra property n (1 to 10) is in use and
        /// what its column title is.
        /// </summary>
        private IVipSettingService _vipSetSrv;

        #endregion

        /// <summary>
        /// Stores the operator's layout for one grid; it returns false and fills err with the
        /// exception message instead of throwing. When the operator already has rows for this grid,
        /// only fields not yet stored are inserted and the rest are updated; otherwise every column
        /// is inserted. For example, if stored fields are item_no and item_name and the posted list
        /// holds item_no, item_name and price, then price is added and the other two are updated.
        /// </summary>
        public virtual bool SaveColumnSetting(
            List<GridColumnDTO> dtos, string gridFlag, string operId, ref string err)
        {
            try
            {
                // Each DTO becomes a storage row carrying this operator's id, with its booleans
                // turned into "1"/"0" strings.
                var cols =
                    dtos.Select(e =>
                        CreateColumnSetting(e, operId)
                    ).ToList();

                using (var ctx = new EvmetorRepository())
                {
                    // The existence check and the stored-field lookup filter on gridFlag, while
                    // each new row takes its flag from its own DTO.
                    if (ctx.t_sys_grid_column_setting.Any(p => p.operId == operId &&
                                                                p.flag == gridFlag))
                    {
                        //insert ,  update , delete

                        var dbCols =
                            ctx.t_sys_grid_column_setting.Where(p => p.operId == operId && p.flag == gridFlag)
                                .Select(p => p.field)
                                .AsQueryable();

                        //insert
                        var insertList = cols.Where(p => !dbCols.Contains(p.field)).ToList();

                        //update
                        var updateList = cols.Except(insertList).ToList();

                        // updateList is every converted row not in insertList, so each posted
                        // column lands in exactly one of the two lists.
                        ctx.Add(insertList);
                        ctx.Update(updateList);
                    }
                    else
                    {
                        ctx.Add(cols);
                    }
                    // One Save call writes the inserts and updates together.
                    ctx.Save();
                }

                return true;
            }
            catch (Exception e)
            {
                // Every failure, including one during conversion, ends here, so the caller has to
                // check the return value and err.
                err = e.Message;
                return false;
            }
        }

        /// <summary>
        /// A null hidden or sortable is stored as "0". Because ConvertGridColumns maps only "0" to
        /// a false sortable, a column saved with sortable null reads back as not sortable, while
        /// hidden null reads back as not hidden.
        /// </summary>
        private t_sys_grid_column_setting CreateColumnSetting(GridColumnDTO dto, string operId)
        {
            var model = new t_sys_grid_column_setting
            {
                field = dto.field,
                flag = dto.flag,
                hidden = dto.hidden.HasValue ? (dto.hidden.Value ? "1" : "0") : "0",
                orderIndex = dto.orderIndex,
                sortable = dto.sortable.HasValue ? (dto.sortable.Value ? "1" : "0") : "0",
                title = dto.title,
                width = dto.width,
                operId = operId,
                isPrint = dto.isPrint,
                sortorder = dto.sortorder,
                is_frozen = dto.is_frozen ? "1" : "0",
            };
            return model;
        }

        /// <summary>
        /// Deletes the operator's saved layout for this grid, then rebuilds the column list the
        /// same way LoadGridColumns does, minus the special-customer step. Because the saved rows
        /// are already gone, CustomizeColumns finds nothing to override and returns after applying
        /// the system settings. An exception rethrown from here reaches the caller only after the
        /// delete has been saved.
        /// </summary>
        public virtual List<GridColumnDTO> RecoverDefaultColumnsSetting(string gridFlag, string sheetType, string operId)
        {
            var columnSettings = new List<GridColumnDTO>();
            try
            {
                //1:删除已经保存的数据
                using (var ctx = new EvmetorRepository())
                {
                    // Selects only this operator's rows for this grid, so other operators and
                    // other grids keep their layouts.
                    var query = from p in ctx.t_sys_grid_column_setting
                        where p.operId == operId
                              && p.flag == gridFlag
                        select p;

                    // The delete and its Save run only when rows exist, which avoids an empty
                    // round trip.
                    if (query.Any())
                    {
                        ctx.t_sys_grid_column_setting.RemoveRange(query);
                        ctx.Save();
                    }
                }

                // When the grid flag has no default columns, the method returns an empty list and
                // skips every processing step.
                if (ColsDefaultSetting.Clone(gridFlag).Count > 0)
                {
                    var list = new List<t_sys_grid_column_setting>();
                    list.AddRange(ColsDefaultSetting.Clone(gridFlag));

                    // The steps run in the same order as the three-argument LoadGridColumns: spec
                    // rules, permission columns, extra-property columns, then system and saved
                    // settings.
                    DealGridColumnSpec(gridFlag, sheetType, list);

                    //处理有权限的列_2019-6-28
                    DealColumnsWithOperRights(gridFlag, operId, sheetType, list);

                    //处理商品附加属性
                    DealItemAdditionalProps(gridFlag, list);
                    //处理考虑对用户习惯保留宽度之类的特殊列设置
                    CustomizeColumns(gridFlag, operId, ref list);

                    //动态修改局部地方
                    switch (gridFlag)
                    {
                        case "RptItemQuery":
                        case "RptPriceChangeQuery":
                        case "RptItemBarcode":
                        case "RptBranchItemQuery":
                        case "RptCostExceptionQuery":
                            // For these report grids the first column whose trimmed field is
                            // item_no is widened to 110. The break leaves the loop after that
                            // match, and the outer break ends the switch case.
                            foreach (var r in list)
                            {
                                if (r.field.Trim() == "item_no")
                                {
                                    r.width = 110;
                                    break;
                                }
                            }
                            break;
                    }

                    //按照排序从小到大
                    var newlist = list.OrderBy(e => e.orderIndex).ToList();
                    // The columns are sorted by orderIndex before conversion, so the appended
                    // extra-property columns (orderIndex 881 and up) come after any column with a
                    // smaller index.
                    var retList = ConvertGridColumns(newlist);

                    // Frozen defaults are applied to the DTOs after conversion because they test
                    // frozen_str, the raw stored flag, which only exists on the DTO.
                    DefaultFrozenColumns(gridFlag, operId, retList);

                    if (retList != null && retList.Count > 0)
                    {
                        ReportQueryAction.SetOrder(retList);
                        columnSettings.AddRange(retList);
                    }
                }

                return columnSettings;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The main load path for a grid, combining the defaults, the spec rules, permission
        /// columns, extra properties, system and saved operator settings, and the special-customer
        /// adjustments. Columns are then ordered by orderIndex. It returns an empty list when the
        /// grid has no defaults and rethrows any failure.
        /// </summary>
        public virtual List<GridColumnDTO> LoadGridColumns(
            string gridFlag, string sheetType, string operId)
        {
            var columnSettings = new List<GridColumnDTO>();

            try
            {
                //没有资料就直接退出
                if (ColsDefaultSetting.Clone(gridFlag).Count <= 0)
                {
                    // An empty list here means the grid has no default definition at all, not that
                    // every column was filtered out.
                    return columnSettings;
                }

                // The list from Clone is the one every later step changes in place.
                // CustomizeColumns may replace it through ref with a re-sorted list.
                var cols = ColsDefaultSetting.Clone(gridFlag);

                // The spec rules run before the extra-property columns are appended, so they see
                // only the default and permission-independent columns.
                DealGridColumnSpec(gridFlag, sheetType, cols);

                //处理有权限的列_2019-6-28
                DealColumnsWithOperRights(gridFlag, operId, sheetType, cols);

                //处理商品附加属性
                DealItemAdditionalProps(gridFlag, cols);
                //处理考虑对用户习惯保留宽度之类的特殊列设置
                CustomizeColumns(gridFlag, operId, ref cols);

                //如果是特殊客户
                SpecialCustomerExtendHelper.DealColumns2SpecialCustomer(new object[] { cols, gridFlag, sheetType, operId });

                //按照排序从小到大
                var newlist = cols.OrderBy(p => p.orderIndex).ToList();

                // The sort just before this line follows the special-customer step, so any
                // orderIndex changes it makes are respected.
                var retCols = ConvertGridColumns(newlist);

                // This only has an effect in a request that carries the sheet_detail_request flag;
                // see DefaultFrozenColumns.
                DefaultFrozenColumns(gridFlag, operId, retCols);

                if (retCols != null && retCols.Count > 0)
                {
                    ReportQueryAction.SetOrder(retCols);
                    columnSettings.AddRange(retCols);
                }

                return columnSettings;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds the columns without the operator's saved overrides or system width settings, so
        /// the result shows the defaults after permissions. Columns flagged noColSetting = "1" are
        /// removed. Unlike the other load paths, it adds extra-property columns before the spec
        /// rules run, and it does not sort by orderIndex before conversion.
        /// </summary>
        public virtual List<GridColumnDTO> LoadDefaultGridColumns(
            string gridFlag, string sheetType, string operId)
        {
            var columnSettings = new List<GridColumnDTO>();

            try
            {
                //没有资料就直接退出
                if (ColsDefaultSetting.Clone(gridFlag).Count <= 0)
                {
                    return columnSettings;
                }

                // The column count was checked on a separate Clone call; this call gets the list
                // that is actually processed.
                var cols = ColsDefaultSetting.Clone(gridFlag);

                //处理商品附加属性
                DealItemAdditionalProps(gridFlag, cols);

                // Running after DealItemAdditionalProps means the spec rules here also see the
                // pro_code and annex_property columns.
                DealGridColumnSpec(gridFlag, sheetType, cols);

                //处理有权限的列_2019-6-28
                DealColumnsWithOperRights(gridFlag, operId, sheetType, cols);


                //处理用户自定义筛选项的特殊列配置
                DealColumnsWithColSetting(cols);

                //如果是特殊客户
                SpecialCustomerExtendHelper.DealColumns2SpecialCustomer(new object[] { cols, gridFlag, sheetType, operId });

                // No sort happens here, so the order is whatever the preceding steps left in the
                // list.
                var retCols = ConvertGridColumns(cols);

                DefaultFrozenColumns(gridFlag, operId, retCols);
                if (retCols != null && retCols.Count > 0)
                {
                    ReportQueryAction.SetOrder(retCols);
                    columnSettings.AddRange(retCols);
                }

                return columnSettings;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //针对H5端切换门店时需要重新查询选项吧列设置
        public virtual List<GridColumnDTO> LoadAllDefaultGridColumns(string gridFlag, string sheetType) 
        {
            // Reuses the default-column path with the fixed operator id "1001" in place of a
            // caller-supplied one, so the permission steps are evaluated for that id.
            return this.LoadDefaultGridColumns(gridFlag,sheetType,"1001");
        }

        /// <summary>
        /// Lighter load path with no sheet type: it skips the spec rules and the special-customer
        /// step, and passes an empty sheetType to the permission step. Ordering comes only from
        /// CustomizeColumns, which re-sorts when the operator has saved rows; otherwise the list
        /// keeps the order in which it was built.
        /// </summary>
        public virtual List<GridColumnDTO> LoadGridColumns(string gridFlag, string operId)
        {
            var columnSettings = new List<GridColumnDTO>();

            try
            {
                //没有资料就直接退出
                if (ColsDefaultSetting.Clone(gridFlag).Count <= 0)
                {
                    return columnSettings;
                }

                // Extra-property columns are added before the permission step here, unlike the
                // three-argument overload.
                var cols = ColsDefaultSetting.Clone(gridFlag);

                //处理商品附加属性
                DealItemAdditionalProps(gridFlag, cols);

                //处理有权限的列_2019-6-28
                DealColumnsWithOperRights(gridFlag, operId, "", cols);

                //处理对用户习惯保留宽度之类的特殊列设置
                CustomizeColumns(gridFlag, operId, ref cols);

                // The list may have been replaced by CustomizeColumns through ref, so this
                // converts the reordered list when saved rows exist.
                var retCols = ConvertGridColumns(cols);

                DefaultFrozenColumns(gridFlag, operId, retCols);

                if (retCols != null && retCols.Count > 0)
                {
                    ReportQueryAction.SetOrder(retCols);
                    columnSettings.AddRange(retCols);
                }

                return columnSettings;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //冻结列，只默认加载具体到门店多商品单据中的商品编码
        private void DefaultFrozenColumns(string gridFlag, string operId,List<GridColumnDTO> retCols)
        {
            // Without a request context there is no sheet_detail_request flag to read, so nothing
            // is frozen by default.
            if (base.context == null)
            {
                return;
            }

            // Default freezing applies only when the request value sheet_detail_request is true;
            // every other request leaves is_frozen as converted.
            if (!base.context.GetRequestValue("sheet_detail_request", false))
            {
                return;
            }

            // Only these three fields are frozen by default, and only when frozen_str is null or
            // empty, meaning no frozen value was stored for the column. A column saved with
            // is_frozen "0" keeps frozen_str "0" and so stays unfrozen.
            var filter_list = new List<string> { "item_no", "item_subno", "item_name" };
            foreach (var col in retCols)
            {
                //没有设置过前冻结列宽度，默认冻结
                if (string.IsNullOrEmpty(col.frozen_str) && filter_list.Contains(col.field))
                {
                    col.is_frozen = true;
                }
            }
        }

        /// <summary>
        /// Applies the system width settings, then overlays the operator's stored rows onto
        /// matching columns. retCols is passed by ref because the final re-sort builds a new list;
        /// without ref the caller would keep the unsorted list. Stored values are applied after the
        /// system settings, so a saved width wins over the system width.
        /// </summary>
        private void CustomizeColumns(string gridFlag, string operId,ref List<t_sys_grid_column_setting> retCols)
        {

            //处理系统参数设置控制的情况
            DealSystemSetting(gridFlag, retCols);

            //处理数据库表格里设置过的情况
            using (var ctx = new EvmetorRepository())
            {
                // Without an operator id or a grid flag, no stored rows are read and only the
                // system settings apply.
                if (!string.IsNullOrEmpty(operId) && !string.IsNullOrEmpty(gridFlag))
                {
                    var query = ctx.Query<t_sys_grid_column_setting, int?>(
                        e => e.flag == gridFlag && e.operId == operId, t => t.orderIndex, true);

                    var columnSettings = query.ToList();
                    // When nothing is stored, the method returns before the re-sort, so the list
                    // keeps its incoming order.
                    if (!columnSettings.Any())
                    {
                        return;
                    }

                    //覆盖掉原有的
                    foreach (var col in retCols)
                    {
                        // A stored row matches on both flag and field. Columns with an empty flag
                        // would not match stored rows, which is why DealColumnsWithOperRights
                        // fills blank flags earlier.
                        var record = columnSettings.FirstOrDefault(
                            e => e.flag == col.flag &&
                                 e.field == col.field);
                        if (record != null)
                        {
                            // Only these display properties are copied from the stored row.
                            // Alignment, formatter, editor, sortable and the other definition
                            // fields keep their default values.
                            col.width = record.width;
                            col.orderIndex = record.orderIndex;
                            col.hidden = record.hidden;
                            col.isPrint = record.isPrint;
                            col.title = record.title;
                            col.sortorder = record.sortorder;
                            col.is_frozen = record.is_frozen;
                        }
                    }

                    //重新排序
                    retCols = retCols.OrderBy(r => r.orderIndex).ToList();
                }
            }
        }

        /// <summary>
        /// Appends one column per enabled item extra property when the grid allows it, then always
        /// hands the list to DealItemAdditionalVipps. Permission comes first from a container
        /// registration named by the grid flag, then from GetAppSerByGridFlag, and finally from the
        /// hard-coded list of grid flags below.
        /// </summary>
        private void DealItemAdditionalProps(string gridFlag, List<t_sys_grid_column_setting> cols)
        {
            var agreeAdd = false;
            IBaseAdditional itemAdditionalApp = null;

            // A failed named resolution is swallowed on purpose: the null reference left behind
            // sends control to the fallback lookup.
            try
            {
                itemAdditionalApp =
                    ObjectContainer.ResolveNamed<IBaseAdditional>(gridFlag);
            }
            catch (Exception)
            {
                ;
            }

            // The fallback applies only when the container gave no service; a resolved service's
            // answer is used as is.
            if (itemAdditionalApp == null)
            {
                itemAdditionalApp = GetAppSerByGridFlag(gridFlag);
            }

            if (itemAdditionalApp != null)
            {
                // A service that reports false does not end the check; the switch below can still
                // turn the property columns on for listed grid flags.
                agreeAdd = itemAdditionalApp.IsItemAdditionalProps;
            }
            

            // 1：得到符合条件的单据列表

            //20180112 此处代码真是反人类啊！
            if (agreeAdd == false)
            {
                // Document grids and report grids listed here get the item property columns even
                // when the service lookup said no or found no service. A grid flag that is not
                // listed gets no pro_code columns unless its service allows them.
                switch (gridFlag)
                {
                    case "POGrid":
                    case "PIGrid":
                    case "ROGrid":
                    case "SSGrid":
                    case "SOGrid":
                    case "RIGrid":
                    case "YPGrid":
                    case "CRGrid":
                    case "OOGrid":
                    case "IOGrid":
                    case "PCGrid":
                    case "DYGrid":
                    case "APGrid":
                    case "DOGrid":
                    case "DIGrid":
                    case "TYGrid":
                    case "TOGrid":
                    case "TIGrid":
                    case "TAGrid":
                    case "TCGrid":
                    case "TNGrid":
                    case "YXGrid":
                    case "YDGrid":

                    #region report

                    case "RptDeliveryProfitItem":
                    case "RptDirectDeliveryDetailQuery":
                    case "RptDirectDeliveryQueryItemBranch":
                    case "RptDirectDeliverySummary":
                    case "RptReplenishTraceDO":
                    case "RptReplenishTraceShort":
                    case "RptReplenishTraceStoreBranchItem":
                    case "RptReplenishTraceSum":
                    case "RptPromotionSumQuery":
                    case "RptPromotionSumQuerySummary":
                    case "PurOrderStatus":
                    case "RptPurAnalysis":
                    case "RptPurchaseDetailQuery":
                    case "RptPurchaseItemQueryItem":
                    case "RptPurchaseROItemQueryItem":
                    case "RptBadsaleItem":
                    case "RptProfitAnalysisItem":
                    case "RptProfitAnalysisItemNoGroup":
                    case "RptDaysumAnalysis":
                    case "RptDaysumAnalysisSum":
                    case "RptDaysumAnalysisBigClassSum":
                    case "RptDaysumAnalysisMidClassSum":
                    case "RptDaysumAnalysisSmallClassSum":
                    case "RptGoodSalesQty":
                    case "RptStockRateItem":
                    case "RptWeeksumAnalysis":
                    case "RptSaleAnalysisItem":
                    case "RptSaleAnalysisItemNoGroup":
                    case "RptSaleBaseFlagItemSn":
                    case "RptSaleBaseFlagItemBadSn":
                    case "RptSaleFlow":
                    case "RptSaleFlowNoGroup":
                    case "RptOverStock":
                    case "RptStockCare":
                    case "RptStockInOut":
                    case "RptStockQueryWS":
                    case "RptStockQueryItem":
                    case "RptStockQueryWSNoneSubSum":
                    case "RptStockWarning":
                    case "RptSSItemQuery":
                    case "RptWholesaleItemClsQueryItemSummary":
                    case "RptWholesaleItemClsQueryDetail":
                    case "RptWholesaleProfitItemSummary":
                    case "RptItemQuery":
                    case "WsmOrderStatus":
                    case "RptIOSheetAnalysisItem":
                    case "RptStockAdjustQueryTop":
                    case "RptSaleStock":
                    case "RptSaleManSaleDetail":
                    case "RptSaleSummaryItem":
                    case "RptSaleSummaryByItem":
                    case "RptSaleManRateQuery":
                    case "RptPDSheetAnalysisItem":
                    case "RptPDSheetAnalysisDet":
                    case "RptPDSheetAnalysisLess":
                    case "RptPDSheetAnalysisMore":
                    case "RptPDSheetAnalysisDiff":

                        #endregion report

                        // Every case above falls through to this one assignment.
                        agreeAdd = true;
                        break;
                }
            }

            // colName is shared across the nine UseProp calls by ref. Each enabled property's
            // column takes the title written by its own call.
            if (agreeAdd == true)
            {
                //pro1
                var colName = "";
                // The nine properties get fixed orderIndex values 881 to 889 whether or not the
                // others are enabled. For example, enabling only properties 2 and 7 gives
                // pro_code2 at 882 and pro_code7 at 887.
                if (_itemSetSrv.UseProp1(ref colName))
                {
                    // An empty operId marks this as a generated column, not a stored operator row.
                    // Empty sortable later converts to sortable true.
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code1",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 881,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro2
                if (_itemSetSrv.UseProp2(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code2",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 882,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro3
                if (_itemSetSrv.UseProp3(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code3",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 883,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro4
                if (_itemSetSrv.UseProp4(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code4",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 884,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro5
                if (_itemSetSrv.UseProp5(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code5",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 885,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro6
                if (_itemSetSrv.UseProp6(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code6",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 886,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro7
                if (_itemSetSrv.UseProp7(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code7",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 887,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro8
                if (_itemSetSrv.UseProp8(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code8",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 888,
                        operId = ""
                    };
                    cols.Add(newcol);
                }

                //pro9
                if (_itemSetSrv.UseProp9(ref colName))
                {
                    var newcol = new t_sys_grid_column_setting
                    {
                        flag = gridFlag,
                        field = "pro_code9",
                        title = colName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 889,
                        operId = ""
                    };
                    cols.Add(newcol);
                }
            }

            // 3:处理会员附加属性
            DealItemAdditionalVipps(gridFlag, cols);
        }

        /// <summary>
        /// Appends member extra-property columns named annex_property1 to annex_property10 when the
        /// grid's service allows member properties. Unlike the item properties, there is no
        /// hard-coded fallback list; permission comes only from GetAppSerByGridFlag.
        /// </summary>
        public void DealItemAdditionalVipps(string gridFlag, List<t_sys_grid_column_setting> cols)
        {
            var agreeAdd = false;

            // When no service is found, agreeAdd stays false and no member columns are added.
            var bAgtAdd = GetAppSerByGridFlag(gridFlag);

            if (bAgtAdd != null)
            {
                agreeAdd = bAgtAdd.IsItemAdditionalVipps;
            }

            if (agreeAdd == true)
            {
                string colName = "";
                // records is incremented only for enabled properties, so orderIndex values are
                // dense and start at 901. For example, with properties 2 and 5 enabled,
                // annex_property2 gets 901 and annex_property5 gets 902.
                int records = 900;
                for (int var = 1; var <= 10; var++ ) 
                {
                    if (_vipSetSrv.UseProp(var, ref colName))
                    {
                        records++;

                        // Generated member columns use the same display defaults as the item
                        // property columns: width 100, left-aligned, visible and printable.
                        var newcol = new t_sys_grid_column_setting
                        {
                            flag = gridFlag,
                            field = string.Format("annex_property{0}", var.ToString()),
                            title = colName,
                            width = 100,
                            align = "left",
                            halign = "center",
                            formatter = "",
                            editor = "",
                            sortable = "",
                            hidden = "0",
                            checkbox = "",
                            isPrint = "1",
                            styler = "",
                            orderIndex = records,
                            operId = ""
                        };
                        cols.Add(newcol);
                    }
                }
            }
        }

        /// <summary>
        /// Adjusts four item columns of the item selection grid from system settings. A setting of
        /// 0 removes the column, a value above 1 becomes the width, and 1 or a negative value
        /// leaves the default width.
        /// </summary>
        private void DealSystemSetting(string gridFlag, List<t_sys_grid_column_setting> cols)
        {
            // All other grids return unchanged; these settings apply only to SelectItemGrid.
            if (gridFlag != "SelectItemGrid")
            {
                return;
            }

            // All four columns are looked up before any removal, so removing one does not affect
            // finding the others.
            var itemNoWidth = base.SysSettingSrv.ItemNoSetting();
            var itemNoCol = cols.FirstOrDefault(p => p.field == "item_no");
            var itemNameWidth = base.SysSettingSrv.ItemNameSetting();
            var itemNameCol = cols.FirstOrDefault(p => p.field == "item_name");
            var itemSizeWidth = base.SysSettingSrv.ItemSizeSetting();
            var itemSizeCol = cols.FirstOrDefault(p => p.field == "item_size");
            var itemSubNoWidth = base.SysSettingSrv.ItemSubnoSetting();
            var itemSubNoCol = cols.FirstOrDefault(p => p.field == "item_subno");

            //更改商品编码列的宽度
            if (itemNoCol != null)
            {
                // For example, an item-number setting of 0 drops item_no from the grid, while 150
                // sets its width to 150.
                if (itemNoWidth == 0)
                {
                    cols.Remove(itemNoCol);
                }
                else if (itemNoWidth > 1)
                {
                    itemNoCol.width = itemNoWidth;
                }
            }

            //更改商品规格列的宽度
            if (itemSizeCol != null)
            {
                if (itemSizeWidth == 0)
                {
                    cols.Remove(itemSizeCol);
                }
                else if (itemSizeWidth > 1)
                {
                    itemSizeCol.width = itemSizeWidth;
                }
            }

            //更改货号列的宽度
            if (itemSubNoCol != null)
            {
                if (itemSubNoWidth == 0)
                {
                    cols.Remove(itemSubNoCol);
                }
                else if (itemSubNoWidth > 1)
                {
                    itemSubNoCol.width = itemSubNoWidth;
                }
            }

            //更改商品名称列的宽度
            if (itemNameCol != null)
            {
                if (itemNameWidth == 0)
                {
                    cols.Remove(itemNameCol);
                }
                else if (itemNameWidth > 1)
                {
                    itemNameCol.width = itemNameWidth;
                }
            }
        }

        /// <summary>
        /// 按照用户匹配的情况设置列设置
        /// </summary>
        private void DealColumnsWithColSetting(List<t_sys_grid_column_setting> cols)
        {
            //处理配置筛选栏过滤
            for (int i = 0; i < cols.Count; i++)
            {
                // After RemoveAt, the loop steps i back by one so that the element shifted into
                // position i is checked too. Without this, two consecutive flagged columns would
                // leave the second one in place.
                if (!string.IsNullOrEmpty(cols[i].noColSetting) && cols[i].noColSetting == "1")
                {
                    cols.RemoveAt(i);
                    i--;
                }
            }
        }
        
        /// <summary>
        /// 按照用户操作权限处理数据
        /// </summary>
        private void DealColumnsWithOperRights(
            string gridFlag, string operId, string sheetType, List<t_sys_grid_column_setting> cols)
        {
            //相应模块的必须加载列
            DealColumnsWithOperRightsForModuleApp(gridFlag, operId, sheetType,cols);

            //处理控制对商品利润额列权限的问题_2019-06-28
            var ctrl = GridColumnGrantCtrlFactory.CreateGridColumnCtrl(gridFlag, sheetType);
            // Without a rights controller for this grid flag and sheet type, the method returns
            // after the module columns are added, and blank flags are not filled.
            if (ctrl == null)
            {
                return;
            }

            // The controller works on the list in place, so columns it adds or removes are visible
            // to the flag fill below.
            ctrl.DealColumnsWithOperRights(operId, cols);

            //将标志赋值为对应的
            var flag = !string.IsNullOrEmpty(cols[0].flag) ? cols[0].flag.Trim() : "";

            // The first column's trimmed flag is copied onto any column whose flag is blank.
            // Columns added by the rights steps then carry the grid flag that CustomizeColumns
            // matches stored rows on. The callers reach this step only after confirming that the
            // grid's default set is not empty.
            if (!string.IsNullOrWhiteSpace(flag))
            {
                cols.ForEach(r =>
                {
                    if (string.IsNullOrWhiteSpace(r.flag))
                    {
                        r.flag = flag;
                    }
                });
            }
        }

        /// <summary>
        /// Appends the columns a module's grant logic requires for this operator. Any failure,
        /// including a grid flag with no registration, is swallowed, so grids without one keep
        /// their list unchanged.
        /// </summary>
        private void DealColumnsWithOperRightsForModuleApp(
            string gridFlag, string operId, string sheetType, List<t_sys_grid_column_setting> cols)
        {
            try
            {
                // The controller is looked up by the grid flag as its registration name.
                var ctrl = ObjectContainer.ResolveNamed<IColumnSettingsUsingGrant>(gridFlag);
                var usingGrantCols = ctrl.GetUsingGrant(operId);
                // Only a non-empty result is appended, and its columns are added at the end of the
                // list as returned.
                if (usingGrantCols.Count > 0)
                {
                    cols.AddRange(usingGrantCols);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps storage rows to DTOs one for one, in list order, turning the "1"/"0" string flags
        /// into booleans. The defaults differ by field: checkbox, hidden, editable and is_frozen
        /// are true only for "1", while sortable is false only for "0". So null or "" gives
        /// sortable true but hidden false.
        /// </summary>
        public List<GridColumnDTO> ConvertGridColumns(List<t_sys_grid_column_setting> cols)
        {
            List<GridColumnDTO> list = new List<GridColumnDTO>();
            foreach (var r in cols)
            {
                GridColumnDTO model = new GridColumnDTO();
                model.align = r.align;
                model.checkbox = r.checkbox == "1" ? true : false;
                model.editor = r.editor;
                model.field = r.field;
                model.flag = r.flag;
                model.formatter = r.formatter;
                model.halign = r.halign;
                model.hidden = r.hidden == "1" ? true : false;
                model.orderIndex = r.orderIndex;
                model.sortable = r.sortable == "0" ? false : true;
                model.editable = r.editable == "1" ? true : false;
                model.styler = r.styler;
                model.isPrint = r.isPrint;
                model.title = r.title;
                model.width = r.width;
                model.sortorder = r.sortorder;
                model.groupId = r.groupId;
                model.cellCss = r.cellCss;
                // frozen_str keeps the raw stored value next to the boolean, so
                // DefaultFrozenColumns can tell an explicit "0" apart from a value that was never
                // set.
                model.is_frozen = r.is_frozen == "1";
                model.frozen_str = r.is_frozen;
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// Looks up grid-specific spec rules by grid flag and sheet type. When the factory has
        /// none, the list is left untouched.
        /// </summary>
        private void DealGridColumnSpec(string gridFlag, string sheetType, List<t_sys_grid_column_setting> cols)
        {
            // The spec object changes the list in place; the result is not returned.
            var spec = GridColumnSpecFactory.CreateGridColumnSpec(gridFlag, sheetType);
            if (spec == null)
            {
                return;
            }

            spec.Spec(cols);
        }

        #region 参照查看界面配置相关处理

        /// <summary>
        /// 加载默认的参照配置
        /// </summary>
        /// <param name="menu_id"></param>
        /// <param name="CurrentOperId"></param>
        /// <returns></returns>
        public List<ReferenceColumnDTO> LoadDefaultReferenceColumns(string menu_id,string CurrentOperId)
        {
            // Lists the reference items configured for a menu and marks which ones this operator
            // sees. With no per-operator rows every item is shown; otherwise only items whose
            // refer_no is stored for the operator are shown. Failures are swallowed and the list
            // built so far is returned, which is empty if the query failed.
            var list = new List<ReferenceColumnDTO>();
            try
            {
                // Only items present in both the menu table and the item list table, joined on
                // refer_no, are returned, each starting with isShow false.
                list = (from q in Repository.t_sys_sheet_referinfomenuset
                        join l in Repository.t_sys_sheet_referinfolist on q.refer_no equals l.refer_no
                        where q.menu_id == menu_id
                        select new ReferenceColumnDTO()
                        {
                            refer_no = q.refer_no,
                            refer_name = l.refer_name,
                            refer_type = l.refer_type,
                            isShow = false,
                            field = l.field
                        }).ToList();


                // Only refer_no values are loaded, since presence alone decides visibility.
                var list_config = Repository.t_sys_sheet_referinfooperset.Where(t => t.menu_id == menu_id && t.oper_id == CurrentOperId).Select(t => t.refer_no).ToList();

                // An operator with no stored rows, including right after
                // RecoverDefaultReferenceSetting, sees every item.
                if (list_config.Count == 0)
                {
                    foreach (var p in list)
                    {
                        p.isShow = true;
                    }
                }
                else
                {
                    // An item shows only when its refer_no is among the operator's stored rows;
                    // all others stay hidden.
                    foreach (var p in list)
                    {
                        if (list_config.Contains(p.refer_no))
                        {
                            p.isShow = true;
                        }
                    }
                }

              

            }
            catch (Exception e)
            {
               
            }

             // Because the catch is empty, an error and a menu with no items both return an empty
             // list.
             return list;
        }

        /// <summary>
        /// Replaces the operator's shown items for a menu inside one transaction. Each entry in
        /// configs is stored regardless of its isShow value, and LoadDefaultReferenceColumns treats
        /// a stored refer_no as shown. An empty configs list stores nothing, which later reads as
        /// showing every item.
        /// </summary>
        public bool SaveReferenceConfig(List<ReferenceColumnDTO> configs,string menu_id, string CurrentOperId, ref string err)
        {
            // The delete and the inserts share this transaction, so a failure rolls both back and
            // the earlier rows stay in place.
            var tran = Repository.Database.BeginTransaction();

            try
            {
                //删除
                var listTemp = Repository.t_sys_sheet_referinfooperset.Where(t => t.menu_id == menu_id && t.oper_id == CurrentOperId).ToList();

                // Existing rows are removed before the new ones are added, so refer_no values
                // repeated from the earlier set are not doubled.
                if (listTemp.Count > 0)
                {
                    Repository.Remove(listTemp);
                }

                var list = new List<t_sys_sheet_referinfooperset>();

                // Each row records the current local time as oper_date.
                foreach (var p in configs)
                {
                    var model = new t_sys_sheet_referinfooperset();

                    model.refer_no = p.refer_no;

                    model.menu_id = menu_id;

                    model.oper_id = CurrentOperId;

                    model.oper_date = DateTime.Now;

                    list.Add(model);
                }

                // The removals and additions are written in one Save and committed together.
                Repository.Add(list);

                Repository.Save();

                tran.Commit();

                return true;
            }
            catch (Exception e)
            {
                // Every exception rolls back, puts its message in err and returns false; the
                // transaction is disposed in finally on both paths.
                tran.Rollback();

                err = e.Message;

                return false;
            }
            finally
            {
                tran?.Dispose();
            }

        }

        /// <summary>
        /// Deletes the operator's stored reference rows for the menu. LoadDefaultReferenceColumns
        /// then falls back to showing every item. It returns false with the exception message in
        /// err when the delete fails.
        /// </summary>
        public  bool RecoverDefaultReferenceSetting(string menuId, string CurrentOperId, ref string err)
        {
            // Wrapped in a transaction so a failed Save leaves the existing rows in place after
            // the rollback.
            var tran = Repository.Database.BeginTransaction();

            try
            {

                //删除
                var listTemp = Repository.t_sys_sheet_referinfooperset.Where(t => t.menu_id == menuId && t.oper_id == CurrentOperId).ToList();

                if (listTemp.Count > 0)
                {
                    Repository.Remove(listTemp);
                }

                // Save runs even when no rows were found, in which case it writes nothing.
                Repository.Save();

                tran.Commit();

                return true; ;
            }
            catch (Exception e)
            {
                tran.Rollback();

                err = e.Message;

                return false;
            }
            finally
            {
                tran?.Dispose();
            }
        }
        #endregion
    }
}
