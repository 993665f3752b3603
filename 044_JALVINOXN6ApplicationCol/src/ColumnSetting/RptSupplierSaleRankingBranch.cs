/*
 * Defines a seven-column layout, flagged "RptSupplierSaleRankingBranch", for supplier sales ranked
 * per store. The columns are store code and name, supplier code and name, sales quantity, business
 * mode and sales deduction amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.CloudVip.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店供应商销售综合排名
    /// </summary>
    public class RptSupplierSaleRankingBranch : IColumnSettings
    {
        /// <summary>
        /// Returns a new list of newly built entries on each call and holds no state between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other supplier sales layouts, this one starts with branch_no and
            // branch_name and has no sales amount, cost, profit or margin column. Widths are 70
            // for the store code, 100 for the store name and 90 or 80 elsewhere. Every entry is
            // visible, sortable and printed. Only sale_qty uses "qty" and only kb_sale_amt uses
            // "amount", and both are right aligned while the text columns are left aligned.
            return new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting { flag ="RptSupplierSaleRankingBranch", field = "branch_no", title = "门店编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupplierSaleRankingBranch", field = "branch_name", title = "门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupplierSaleRankingBranch", field = "supcust_no", title = "供应商", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupplierSaleRankingBranch", field = "sup_name", title = "供应商名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupplierSaleRankingBranch", field = "sale_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupplierSaleRankingBranch", field = "sale_wayname", title = "经营方式", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId="" }
,new t_sys_grid_column_setting { flag ="RptSupplierSaleRankingBranch", field = "kb_sale_amt", title = "销售扣补金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId="" }
            };
        }
    }
}
