/*
 * Supplies fixed grid column layouts for a group of sales-commission report views. Four classes
 * implement IColumnSettings, and each class's Get builds and returns a list of
 * t_sys_grid_column_setting records, one per displayed column. Each record ties a data field name
 * to a Chinese header title, a width, cell and header alignment, a formatter name, string flags
 * for sorting, hiding, checkbox and printing, and an orderIndex. The classes share no state and
 * need no call order, and every Get call constructs new objects, so a caller may edit the returned
 * list or its entries without changing what later calls return.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    #region 销售提成
    #region 销售提成汇总
    /// <summary>
    /// Column layout for the commission summary grid: 13 columns with orderIndex 0 through 12 in
    /// list order. The columns run from branch code and name, through salesperson number and name,
    /// then the quantity columns (sold, given, returned, deduct_qty), and then the money columns
    /// sale_money, dpfm_amt, rate, deduct_amt and break_amt. The quantity, money and rate columns
    /// are right-aligned at width 90. The identifying columns are left-aligned at width 80.
    /// </summary>
    public class RptSaleManPercentageSum : IColumnSettings
    {
        /// <summary>
        /// Builds the whole layout in one collection initializer and reads no input, so the result
        /// depends only on this code. Adding, removing or reordering a column means editing the
        /// initializer and keeping each entry's orderIndex in step with the intended position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries are added in the order written, so list position and orderIndex agree
            // here (position 0 has orderIndex 0, position 12 has orderIndex 12). If a consumer
            // sorts by either one, the result is the same as long as the two stay in step.
            List<t_sys_grid_column_setting> column_list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Every entry in this class carries the same flag string, which matches the
                    // class name. The boolean-like settings are strings, not bools: sortable "1",
                    // hidden "0", checkbox "0" and isPrint "1" on every column here. That makes
                    // all 13 columns sortable, visible and printable, with no checkbox column.
                    // Text columns such as this one leave formatter empty. Numeric columns name
                    // "qty", "amount" or "percent" instead, and only rate uses "percent". editor,
                    // styler, editable and operId are empty strings throughout, and halign is
                    // "center" for all.
                    flag="RptSaleManPercentageSum",
                    field="branch_no",
                    title="分店编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="branch_name",
                    title="分店名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="sale_man",
                    title="营业员编号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="sale_name",
                    title="营业员名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="sale_qty",
                    title="销售数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="send_qty",
                    title="赠送数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="return_qty",
                    title="退货数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="deduct_qty",
                    title="提成数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="sale_money",
                    title="销售金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="dpfm_amt",
                    title="提成总金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="rate",
                    title="销售提成比率",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="percent",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="deduct_amt",
                    title="销售提成金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSum",
                    field="break_amt",
                    title="分成提成金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=12,
                    editable="",
                    operId=""
                }

            };
            // Returns the freshly built list. Nothing is cached, so each call allocates 13 new
            // setting objects, and changes a caller makes to one result never leak into the next
            // call.
            return column_list;
        }
    }
    #endregion

    #region 销售提成明细
    /// <summary>
    /// Column layout whose entries use the flag RptSaleManPercentageVip: 9 columns. It keeps the
    /// branch, salesperson, three quantity columns, sale_money and dpfm_amt from the summary
    /// layout. It has no deduct_qty, rate, deduct_amt or break_amt columns. Here the dpfm_amt
    /// column is titled 分成提成金额, the title the summary layout gives to break_amt. The orderIndex
    /// values are 0 to 6, then 8 for sale_money and 12 for dpfm_amt, so they are not consecutive
    /// even though the list itself has 9 entries in positions 0 to 8.
    /// </summary>
    public class RptSaleManPercentageVip : IColumnSettings
    {
        /// <summary>
        /// Like the other Get methods, this builds a new list on every call from literal values
        /// only. It returns exactly the 9 entries below, in the order written.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List position and orderIndex diverge from the seventh entry on: sale_money sits at
            // position 7 with orderIndex 8, and dpfm_amt sits at position 8 with orderIndex 12.
            // Code that orders columns by orderIndex still produces the same sequence as the list
            // order, because the values only increase. Code that uses orderIndex as a direct array
            // position would not.
            List<t_sys_grid_column_setting> column_list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Each entry's flag equals the class name. The first four columns are
                    // left-aligned text at width 80 with no formatter, the same as in the summary
                    // layout. All nine keep sortable "1", hidden "0", checkbox "0" and isPrint
                    // "1".
                    flag="RptSaleManPercentageVip",
                    field="branch_no",
                    title="分店编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="branch_name",
                    title="分店名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="sale_man",
                    title="营业员编号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="sale_name",
                    title="营业员名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="sale_qty",
                    title="销售数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="send_qty",
                    title="赠送数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="return_qty",
                    title="退货数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="sale_money",
                    title="销售金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageVip",
                    field="dpfm_amt",
                    title="分成提成金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=12,
                    editable="",
                    operId=""
                }
            };
            // Returns the new 9-entry list. Editing it does not affect other callers or later
            // calls, since nothing is stored between calls.
            return column_list;
        }
    }
    #endregion

    #region 销售提成营业员汇总
    /// <summary>
    /// Column layout for the salesperson-by-category summary: 15 columns, orderIndex 0 through 14
    /// in list order. It matches the 13-column summary layout but inserts item_clsno and
    /// item_clsname (category code and name) right after the salesperson name. Every later column
    /// therefore moves down two places. For example, sale_qty has orderIndex 4 in the summary
    /// layout and 6 here, and break_amt moves from 12 to 14. The dpfm_amt column is titled 总提成金额
    /// here.
    /// </summary>
    public class RptSaleManPercentageLargeSum : IColumnSettings
    {
        /// <summary>
        /// Builds a new 15-entry list from literal values on every call and reads no input or
        /// state. Adding a column in the middle requires renumbering the orderIndex of every entry
        /// after it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List position and orderIndex agree for all 15 entries. The two category columns use
            // the same left-aligned width-80 text settings as the branch and salesperson columns.
            // The numeric columns keep width 90, right alignment and their qty, amount or percent
            // formatter names.
            List<t_sys_grid_column_setting> column_list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Every entry built in this method carries the flag
                    // RptSaleManPercentageClassSum, not the class name. Anything that matches or
                    // stores these records by flag sees that string. All 15 columns keep sortable
                    // "1", hidden "0", checkbox "0" and isPrint "1", with empty editor, styler,
                    // editable and operId.
                    flag="RptSaleManPercentageClassSum",
                    field="branch_no",
                    title="分店编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="branch_name",
                    title="分店名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="sale_man",
                    title="营业员编号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="sale_name",
                    title="营业员名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="item_clsno",
                    title="类别编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="item_clsname",
                    title="类别名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="sale_qty",
                    title="销售数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="send_qty",
                    title="赠送数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="return_qty",
                    title="退货数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="deduct_qty",
                    title="提成数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="sale_money",
                    title="销售金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="dpfm_amt",
                    title="总提成金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="rate",
                    title="销售提成比率",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="percent",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=12,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="deduct_amt",
                    title="销售提成金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=13,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageClassSum",
                    field="break_amt",
                    title="分成提成金额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=14,
                    editable="",
                    operId=""
                }
            };
            // Returns the newly built 15-entry list. No copy is kept, so each caller owns what it
            // receives.
            return column_list;
        }
    }
    #endregion

    #region 销售提成销售汇总
    /// <summary>
    /// Column layout for the per-salesperson commission totals grid: 7 columns, orderIndex 0
    /// through 6 in list order. It starts with sale_id and sale_name rather than the branch and
    /// sale_man columns the other layouts use. Five amount columns follow: cls_dpfm_amt,
    /// brand_dpfm_amt, item_dpfm_amt and zongh_dpfm_amt (titled class, brand, item and combined
    /// total commission), then sum_dpfm_amt titled 合计. The columns are wider than elsewhere: 120
    /// for the two identifying columns and 150 for each amount.
    /// </summary>
    public class RptSaleManPercentageSaleSum : IColumnSettings
    {
        /// <summary>
        /// Builds a new 7-entry list from literal values on every call, with no input or shared
        /// state. It has no quantity or rate columns, so "amount" is the only formatter name it
        /// uses.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are added in display order, and each orderIndex equals its list position,
            // from sale_id at 0 to sum_dpfm_amt at 6. The two text columns are left-aligned, and
            // the five amount columns are right-aligned. All seven centre their headers.
            List<t_sys_grid_column_setting> column_list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Each entry carries the flag RptSaleManPercentageSaleSum, matching the class
                    // name. All seven columns use sortable "1", hidden "0", checkbox "0" and
                    // isPrint "1", with editor, styler, editable and operId left empty. The
                    // identifying columns also leave formatter empty.
                    flag="RptSaleManPercentageSaleSum",
                    field="sale_id",
                    title="营业员",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSaleSum",
                    field="sale_name",
                    title="营业员名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSaleSum",
                    field="cls_dpfm_amt",
                    title="类别总提成金额",
                    width=150,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSaleSum",
                    field="brand_dpfm_amt",
                    title="品牌总提成金额",
                    width=150,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSaleSum",
                    field="item_dpfm_amt",
                    title="商品总提成金额",
                    width=150,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSaleSum",
                    field="zongh_dpfm_amt",
                    title="综合总提成金额",
                    width=150,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptSaleManPercentageSaleSum",
                    field="sum_dpfm_amt",
                    title="合计",
                    width=150,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                }
            };
            // Returns the newly built 7-entry list. Since it is rebuilt on each call, a caller may
            // reorder, hide or edit columns in its copy without affecting any other use of this
            // layout.
            return column_list;
        }
    }
    #endregion
    #endregion
}
