/*
 * Supplies the column layout for an item licence grid: twelve settings tagged "RptItemLicence",
 * rebuilt on each Get call with no shared state. The columns run from the sheet number and branch,
 * through item identity, category and brand, to the licence file column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Dal;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品证照 列配置
    /// </summary>
    public class RptItemLicence : IColumnSettings
    {
        /// <summary>
        /// Returns a new list each call. Every column in it is marked not sortable ("0"), visible
        /// ("0" hidden) and printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Two columns name custom formatters instead of leaving formatter empty. sheet_no uses
            // "sheetNo" at width 126, and licence uses "doLicence" at width 220, the widest column
            // in this layout. All other entries are left-aligned with no formatter. The grid
            // heading comes from title, while field names the data property to bind, so the two
            // can be edited separately. Code widths match the barcode layout: 110 for item_no,
            // item_subno and item_barcode, 130 for item_name and 80 for category and brand.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="sheet_no", title="单据号", width=126 ,align="left", halign="center",formatter="sheetNo" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=0, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="branch_no", title="机构", width=80,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=1, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="branch_name", title="机构名称", width=120,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=2, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_no", title="货号", width=110,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=3, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_name", title="品名", width=130,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=4, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_subno", title="自编码", width=110,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=5, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_barcode", title="批次", width=110,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=6, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_clsno", title="类别", width=80 ,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=7, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_clsname", title="类别名称", width=80,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=8, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_brand", title="品牌", width=80,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=9, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="item_brandname", title="品牌名称", width=80,align="left", halign="center",formatter="" , editor = "" , sortable = "0" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=10, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemLicence", field="licence", title="证照文件", width=220,align="left",halign="center",formatter="doLicence",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="" ,operId=""}
            };

            // The licence column is added last, so it sits at the end of the returned list.
            return settings;
        }
    }
}
