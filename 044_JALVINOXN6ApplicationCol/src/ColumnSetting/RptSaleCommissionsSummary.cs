/*
 * Supplies the default grid layout for the flag "RptSaleCommissionsSummary". It has one column
 * pair for the salesperson, then sales subtotal, commission and gross profit. Two further amount
 * columns, for returns and sales, start hidden and unprinted. Get creates the seven rows from
 * literals on each call and keeps no state.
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
    /// Implements IColumnSettings, and every row's flag string equals the class name.
    /// </summary>
    public class RptSaleCommissionsSummary : IColumnSettings
    {
        /// <summary>
        /// Each call returns a fresh list, so one caller's edits never reach another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // returnSum_amt and saleSum_amt are the only rows in these layouts with hidden "1" and
            // isPrint "0". They are still sortable, right-aligned and formatted "amount", so they
            // differ from the visible money columns only in those two flags and their titles.
            // sum_money is titled sales subtotal here, while saleSum_amt carries the sales amount
            // title. orderIndex runs 0, 1, 13, 15, 20, 22, 23.
            List<t_sys_grid_column_setting> rows = new List<t_sys_grid_column_setting>
            {
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsSummary",field="order_man",title="业务员编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsSummary",field="oper_name",title="业务员名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsSummary",field="sum_money",title="销售小计",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsSummary",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsSummary",field="profit_amt",title="毛利金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsSummary",field="returnSum_amt",title="退货金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=22,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsSummary",field="saleSum_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=23,editable="",operId="",}
            };
            // The list is returned in the order written, with the two hidden columns last.
            return rows;
        }
    }
}
