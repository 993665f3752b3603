/*
 * Supplies the default grid layout for the flag "RptSaleCommissionsBrand". Its columns are
 * salesperson code and name and brand code and name, followed by sales, commission and gross
 * profit amounts. Get assembles seven literal rows per call and returns them without keeping any
 * state. The layout has the same shape as RptSaleCommissionsCls, with brand columns in place of
 * category columns.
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
    public class RptSaleCommissionsBrand : IColumnSettings
    {
        /// <summary>
        /// Each call returns a new list of new row objects, so changes made by a caller stay with
        /// that caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The four identifying columns are left-aligned with orderIndex 0 to 3. The three
            // money columns are right-aligned, use the "amount" formatter and jump to orderIndex
            // 22, 26 and 28. sum_money and dpfm_amt are sortable, while profit_amt is not.
            // brand_name is the widest column at 120, and every other column is 90.
            List<t_sys_grid_column_setting> rows = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting() {flag="RptSaleCommissionsBrand",field="order_man",title="业务员编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsBrand",field="oper_name",title="业务员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsBrand",field="item_brand",title="品牌编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsBrand",field="brand_name",title="品牌名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},       
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsBrand",field="sum_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsBrand",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId="",},
                    new t_sys_grid_column_setting() {flag="RptSaleCommissionsBrand",field="profit_amt",title="毛利金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28,editable="",operId="",}
            };
            return rows;
        }
    }
}
