/*
 * Supplies the default grid layout for the flag "RptSaleBaseFlagItemSn": twelve columns keyed on
 * an item serial number. The columns cover item code and name, receipt number, operation time and
 * type, branch, operator and member. Get only assembles literal rows and returns them, so the
 * layout changes by editing those literals. Every row is visible (hidden "0") and printable
 * (isPrint "1").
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
    /// Implements IColumnSettings, and every row's flag string equals the class name. Fields such
    /// as "reciever" and "recieverName" are used exactly as spelled here.
    /// </summary>
    public class RptSaleBaseFlagItemSn : IColumnSettings
    {
        /// <summary>
        /// Each call returns a new list of new row objects, so edits by one caller do not carry
        /// into the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only two formatters are set: "sheetNo" on sheet_no and "datetime" on oper_date;
            // every other row uses "". sortable is "1" on four rows (item_name, sheet_no, oper_id,
            // reciever) and "0" on three (item_sn, item_no, oper_type). It is empty on the other
            // five, which also leave checkbox empty. orderIndex goes 0, 1, 2, 3, 8, then 10
            // through 16, so 4 to 7 and 9 are unused. Widths total 1349, with the serial column
            // widest at 160 and the three name columns at 103 each.
            List<t_sys_grid_column_setting> rows = new List<t_sys_grid_column_setting>
            {

                 new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="item_sn",title="序列号",width=160,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="sheet_no",title="小票单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="oper_date",title="操作时间",width=130,align="left",halign="center",formatter="datetime",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="oper_type",title="操作类型",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="branch_name",title="分店名称",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="oper_id",title="操作员编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="oper_name",title="操作员名称",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="reciever",title="会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleBaseFlagItemSn",field="recieverName",title="会员名称",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId="",}
            };
            // The list is returned exactly as built, with rows in the order written above.
            return rows;
        }
    }
}
