/*
 * Supplies the default grid layout for the flag "RptSaleCommissionsDetail", with eighteen columns.
 * They cover salesperson, sheet number, transaction code, warehouse, item code, name and size,
 * category, brand, quantity, wholesale unit price, sales, commission, gross profit and operation
 * date. Compared with RptSaleCommissionsSummary, it adds the sheet, warehouse, item, category and
 * brand columns ahead of the shared money columns. Get assembles all rows from literals on each
 * call and returns them. Nothing is cached or read from outside.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;
using JALVINO.XN6.Application;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.PublicComponent;

using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.FrameWorkLib;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, and every row's flag string equals the class name, as in the
    /// other column-setting classes.
    /// </summary>
    public class RptSaleCommissionsDetail : IColumnSettings
    {
        /// <summary>
        /// Each call creates a new list of new row objects, so a caller can adjust widths or
        /// visibility on the result without affecting any later call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters are "sheetNo" on sheet_no, "qty" on real_qty, "amount" on price,
            // sum_money, dpfm_amt and profit_amt, and "date" on work_date. item_name and item_size
            // are right-aligned like the numeric columns. orderIndex 12 is shared by item_size,
            // item_clsno and item_clsname, and 4 to 7 are unused. Here branch_no and branch_name
            // are titled warehouse code and name, while RptSaleBaseFlagItemSn titles the same
            // fields branch code and name. item_no is the widest column at 180.
            List<t_sys_grid_column_setting> rows = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="order_man",title="业务员编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="oper_name",title="业务员名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="trans_no",title="交易代码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="branch_no",title="仓库编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="branch_name",title="仓库名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="item_no",title="货号",width=180,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="item_name",title="品名",width=130,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="item_size",title="规格",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="item_clsno",title="类别编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="item_clsname",title="类别",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="item_brandname",title="品牌",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="real_qty",title="数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="price",title="批发单价",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="sum_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="profit_amt",title="毛利金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsDetail",field="work_date",title="操作日期",width=110,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId="",}
            };
            // Every row leaves operId empty, and hidden is "0" and isPrint "1" throughout, so all
            // eighteen columns start visible and printable.
            return rows;
        }
    }
}
