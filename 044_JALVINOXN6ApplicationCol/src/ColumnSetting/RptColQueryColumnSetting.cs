/*
 * Builds the grid column definitions for five report screens, one class per screen, each handing
 * them out through the IColumnSettings Get method. Every Get call creates a new list of new
 * t_sys_grid_column_setting objects, so a caller can change or reorder what it receives without
 * touching later calls. The classes share no state and need no particular call order. Each entry
 * pairs a data field name with a header title, a width, an alignment, a formatter key and string
 * switches such as sortable, hidden, checkbox and isPrint, and its flag holds the owning class's
 * name. Four classes return fixed literal lists, while the season item class adds twelve generated
 * month columns and stamps the flag on all entries afterwards.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    #region 季节款式查询
    /// <summary>
    /// Column layout for the season item report: eight fixed item, branch, category and date
    /// columns, followed by one generated column per month, month_1 to month_12.
    /// </summary>
    public class RptSeasonItemQuery : IColumnSettings
    {
        private static Action<t_sys_grid_column_setting> preProcess;

        /// <summary>
        /// Builds the list in three steps: the literal columns, then a loop for the months, then
        /// writing the flag on every entry. The result always holds 8 + 12 = 20 columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The @ before flag and field in the first entry is C#'s verbatim identifier prefix
            // and names the same properties as the unprefixed entries. orderIndex does not
            // strictly follow list position here: branch_no and branch_name both carry 2, so the
            // values run 0 to 6 over eight columns. The two date columns use the datetime
            // formatter key and leave sortable and checkbox as empty strings where the others use
            // "0".
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() 
            {   
           
                 new t_sys_grid_column_setting(){ @flag= "RptSeasonItemQuery", @field="item_no",title="货号",width= 110,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSeasonItemQuery", @field="item_name",title="品名",width= 130,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSeasonItemQuery", @field="branch_no",title="机构编码",width= 70,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSeasonItemQuery", @field="branch_name",title="机构名称",width= 130,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSeasonItemQuery", @field="item_clsno",title="类别",width= 70,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSeasonItemQuery", @field="item_clsname",title="类别名称",width= 90,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSeasonItemQuery", @field="out_date",title="最近淘汰日期",width= 130,align="left",halign= "center",formatter="datetime",editor="",sortable= "",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSeasonItemQuery", @field="restore_date",title="最近恢复日期",width= 130,align="left",halign= "center",formatter="datetime",editor="",sortable= "",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6, editable="", operId=""}
                
            };
            // Adds the twelve month columns. For i = 0 the column is month_1, titled 1月, with
            // orderIndex 6; for i = 11 it is month_12, titled 12月, with orderIndex 17. month_1
            // therefore shares orderIndex 6 with restore_date.
            for (int i = 0; i < 12; i++)
            {
                // Only field, title, width, orderIndex, align and formatter are set. halign,
                // sortable, hidden, checkbox, isPrint and the other properties keep whatever the
                // entity gives them by default, unlike the literal entries, which spell every
                // property out. Each month column uses the month_valid formatter key with centred
                // cells 60 wide.
                result.Add(new t_sys_grid_column_setting()
                {
                    field = string.Format("month_{0}", i + 1),
                    title = string.Format("{0}月", i + 1),
                    width = 60,
                    orderIndex = 6 + i,
                    align = "center",
                    formatter = @"month_valid"
                });
            }
            // Needed because the generated month entries are created without a flag. This assigns
            // the same name to all 20 entries, overwriting the identical values already on the
            // literal ones. Without it the twelve month columns would carry the entity's default
            // flag instead of the report's name.
            result.ForEach(x => { x.flag = "RptSeasonItemQuery"; });
            return result;
        }
    }
    #endregion

    #region 组合拆零库存
    /// <summary>
    /// Column layout for the combined and split item stock report: 18 columns, from branch and item
    /// identity through units and stock quantity to category, brand, region and supplier names.
    /// orderIndex matches list position from 0 to 17. No column here is sortable, hidden or
    /// excluded from printing.
    /// </summary>
    public class RptStockQueryItemCombsplit : IColumnSettings
    {
        /// <summary>
        /// Returns one literal list and computes nothing. Changing a column means editing its
        /// initializer here and keeping its flag equal to the class name, since no later step
        /// writes the flag as the season report does.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // stock_qty is the only right-aligned column and the only one with a formatter key,
            // qty; every other column is left-aligned with an empty formatter. All entries carry
            // sortable "0", unlike the next two reports, where every column is "1".
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() 
            {   
                 new t_sys_grid_column_setting(){ @flag= "RptStockQueryItemCombsplit", @field="branch_no",title="分店编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="branch_name",title="分店名称",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_no",title="货号",width= 110,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_name",title="品名",width= 130,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_subno",title="自编码",width= 110,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_rem",title="助记码",width= 90,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_subname",title="简称",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_supcust",title="第三方编码",width= 90,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="unit_no",title="单位",width= 60,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_size",title="规格",width= 60,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9, editable="", operId=""},
                 

                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="stock_qty",title="库存数量",width= 90,align="right",halign= "center",formatter="qty",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_clsno",title="类别编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_clsname",title="类别名称",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_brand",title="品牌编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="item_brandname",title="品牌名称",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="branch_clsno",title="区域编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="branch_clsname",title="分店区域",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryItemCombsplit", @field="sup_name",title="供应商名称",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17, editable="", operId=""}
            };

            return result;
        }
    }
    #endregion

    #region 门店库存销售
    /// <summary>
    /// Column layout for the store stock and sales report: 23 entries, all with sortable "1". Three
    /// columns, sale_flag, sup_no and item_englishname, are marked hidden "1" and isPrint "0", so
    /// they are defined in the layout but kept out of view and out of print.
    /// </summary>
    public class RptStockQueryWSAllClass : IColumnSettings
    {
        /// <summary>
        /// Returns the literal list as written, with no loop or flag stamping. Each entry's flag is
        /// the class name spelled out in its own initializer.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values do not form a run from 0. stock_qty and jcstock_qty both carry
            // 10, the numbers jump from 11 on large_qty to 25 on item_clsno, and item_subname,
            // listed second to last, carries 5 like item_rem. Anything that orders columns by
            // orderIndex rather than list position sees a different sequence from the source
            // order. item_no uses the itemNo formatter key, and the three quantity columns are
            // right-aligned with qty. item_englishname has checkbox "" where the others have "0".
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() 
            {   
                 new t_sys_grid_column_setting(){ @flag= "RptStockQueryWSAllClass", @field="branch_no",title="分店编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="branch_name",title="分店名称",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_no",title="货号",width= 110,align="left",halign= "center",formatter="itemNo",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_name",title="品名",width= 130,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_subno",title="自编码",width= 110,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_rem",title="助记码",width= 90,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_supcust",title="第三方编码",width= 90,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="unit_no",title="单位",width= 60,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_size",title="规格",width= 60,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="sale_flag",title="参考商品状态",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=9, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="stock_qty",title="库存数量",width= 90,align="right",halign= "center",formatter="qty",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="jcstock_qty",title="寄存库存",width= 90,align="right",halign= "center",formatter="qty",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="large_qty",title="装箱数",width= 90,align="right",halign= "center",formatter="qty",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_clsno",title="类别编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_clsname",title="类别名称",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_brand",title="品牌编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_brandname",title="品牌名称",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="branch_clsno",title="区域编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="branch_clsname",title="分店区域",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=30, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="sup_no",title="供应商编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=31, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="sup_name",title="供应商名称",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=32, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_subname",title="简称",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptStockQueryWSAllClass", @field="item_englishname",title="商品英文名称",width= 200,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=33, editable="", operId=""}
            };
            // The hidden columns are returned like any other entry. Dropping one from this list is
            // not the same as setting hidden to "1", because the column would then not be defined
            // for this report at all.
            return result;
        }
    }
    #endregion

    #region 供应商明细查询
    /// <summary>
    /// Column layout for the supplier fee detail report: 12 columns, all sortable, visible and
    /// printable, with orderIndex 0 to 11 matching list order.
    /// </summary>
    public class RptSupFeeQuerydetail : IColumnSettings
    {
        /// <summary>
        /// Returns a literal list with no post-processing. A new column must repeat the flag value
        /// RptSupFeeQuerydetail and continue orderIndex from 12 to keep the current numbering
        /// unbroken.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sub_amt is the only right-aligned column and uses the amount formatter key. The two
            // date columns, work_date and settlement_date, have an empty formatter, unlike the
            // datetime key on the season report's date columns.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() 
            {   
                 new t_sys_grid_column_setting(){ @flag= "RptSupFeeQuerydetail", @field="branch_name",title="分店",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="sheet_no",title="单号",width= 130,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="supcust_no",title="供应商编码",width= 110,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="sup_name",title="供应商名称",width= 120,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="charge_no",title="费用代码",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="pay_name",title="费用名称",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="sub_amt",title="金额",width= 80,align="right",halign= "center",formatter="amount",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="remark",title="备注",width= 110,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="work_date",title="审核日期",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="confirm_man",title="审核人",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="szfs",title="收支方式",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupFeeQuerydetail", @field="settlement_date",title="结算日期",width= 100,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11, editable="", operId=""}
            };
            return result;
        }
    }
    #endregion

    #region 供应商费用汇总表(按门店)
    /// <summary>
    /// Column layout for the supplier fee summary by store report: eight columns, all sortable,
    /// visible and printable, numbered 0 to 7 in list order.
    /// </summary>
    public class RptSupplierFundsQueryChargeSummaryBranch : IColumnSettings
    {
        /// <summary>
        /// Returns the literal list directly. Like the other fixed lists, it builds fresh objects
        /// on each call, so nothing persists between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // should_amt is the only right-aligned column and uses the amount formatter key.
            // charge_no and charge_name leave checkbox as an empty string instead of "0", as the
            // season report's date columns do.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() 
            {   
                 new t_sys_grid_column_setting(){ @flag= "RptSupplierFundsQueryChargeSummaryBranch", @field="branch_no",title="门店编号",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupplierFundsQueryChargeSummaryBranch", @field="branch_name",title="门店名称",width= 120,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupplierFundsQueryChargeSummaryBranch", @field="supcust_no",title="供应商编码",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupplierFundsQueryChargeSummaryBranch", @field="sup_name",title="供应商名称",width= 150,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting(){ flag="RptSupplierFundsQueryChargeSummaryBranch", @field="charge_no",title="费用代码",width= 70,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupplierFundsQueryChargeSummaryBranch", @field="charge_name",title="费用名称",width= 80,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupplierFundsQueryChargeSummaryBranch", @field="should_amt",title="应付金额",width= 100,align="right",halign= "center",formatter="amount",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable="", operId=""},
                 new t_sys_grid_column_setting(){ flag="RptSupplierFundsQueryChargeSummaryBranch", @field="pay_name",title="支付方式",width= 70,align="left",halign= "center",formatter="",editor="",sortable= "1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7, editable="", operId=""}
            };
            return result;
        }
    }
    #endregion
}
