/*
 * Supplies the default grid layout for the flag "RptSaleCommissionsCls". Its columns are
 * salesperson code and name and category code and name, followed by sales, commission and gross
 * profit amounts. Get creates seven literal rows on each call and returns them. It matches
 * RptSaleCommissionsBrand except that category columns replace brand columns, and some orderIndex,
 * sortable and width values differ.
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
    public class RptSaleCommissionsCls : IColumnSettings
    {
        /// <summary>
        /// Each call builds a fresh list, so returned rows are never shared between callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // order_man and oper_name both carry orderIndex 0, and the category columns take 1 and
            // 2. That means the first two rows differ only by list position, not by orderIndex.
            // The money columns sit at 13, 15 and 20, are right-aligned and use "amount". Only
            // sum_money is sortable here, whereas the brand layout also makes dpfm_amt sortable.
            // item_clsname is 110 wide, against 120 for brand_name in the brand layout.
            List<t_sys_grid_column_setting> rows = new List<t_sys_grid_column_setting>
            {
                  new t_sys_grid_column_setting() {flag="RptSaleCommissionsCls",field="order_man",title="业务员编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsCls",field="oper_name",title="业务员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsCls",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsCls",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsCls",field="sum_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsCls",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsCls",field="profit_amt",title="毛利金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId="",},
            };
            return rows;
        }
    }
}
