/*
 * Supplies the fixed default column layout for the RptOverStock report grid as a list of
 * t_sys_grid_column_setting rows, one per displayed field. Get builds the list from literal
 * initializers and holds no state, so it can be called any number of times in any order with no
 * setup beforehand. The seventeen rows cover warehouse, item identity, stock, period and recent
 * sales, recent purchase, sub-code, introduction date, size, category and brand. Every row carries
 * the flag "RptOverStock", which equals the class name. Text columns are left aligned with no
 * formatter, quantity columns are right aligned with the "qty" formatter, and date columns use
 * "date".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.BLL;
using JALVINO.XN6.DataAccess;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service;
using JALVINO.XN6.Service.CloudVip;
using Newtonsoft.Json;
using JALVINO.XN6.ADOHelper;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.Entity;
using JALVINO.XN6.Service.Device;
using JALVINO.XN6.Domain;
using JALVINO.XN6.BLL.Services;
using JALVINO.XN6.Application.Col.Register;
using JALVINO.XN6.Service.CloudVip.Dto;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through a single Get method and has no fields, so any instance
    /// returns the same layout as any other. The rows come in a fixed sequence. Warehouse code and
    /// name (仓库编码, 仓库名称) and item number and name (货号, 品名) come first. Stock quantity, period sales
    /// quantity, latest sale date and quantity, and latest purchase date and quantity follow. The
    /// own code (自编码), introduction date, specification, category number and name, and brand number
    /// and name close the list.
    /// </summary>
    public class RptOverStock : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a fresh list of newly constructed objects on each call, so a caller
        /// that changes widths, hidden flags or order on one result does not change what the next
        /// call returns. Nothing is read from a database, configuration or operator context here,
        /// and the result is never null or empty. Every row has halign "center", sortable "1",
        /// hidden "0" and isPrint "1", so all seventeen columns start visible, sortable and
        /// printable. Only field, title, width, align, formatter, checkbox and orderIndex vary
        /// between rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex rises along the list but is not consecutive. It runs 0 to 4 for branch_no
            // through stock_qty, then resumes at 6 for f_sale_qty and ends at 17, so seventeen
            // rows span the range 0 to 17. List position and orderIndex agree only up to
            // stock_qty. For example, f_sale_qty sits at position 5 with orderIndex 6, and
            // item_brandname sits at position 16 with orderIndex 17. Sorting by orderIndex still
            // gives the same sequence as the list.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                    new t_sys_grid_column_setting() {
                            // Columns fall into three styles. Text columns (codes, names, size,
                            // category, brand) use align "left", an empty formatter and checkbox
                            // "0". The quantity columns stock_qty, f_sale_qty, sale_qty and
                            // d_pi_qty use align "right", formatter "qty" and an empty checkbox.
                            // The date columns e_oper_date, oper_date and build_date use align
                            // "left", formatter "date" and an empty checkbox. Widths range from 67
                            // for stock_qty to 130 for item_name and add up to 1523 across all
                            // seventeen rows.
                            flag= "RptOverStock",
                            field= "branch_no",
                            title= "仓库编码",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 0,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "branch_name",
                            title= "仓库名称",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 1,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_no",
                            title= "货号",
                            width= 110,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 2,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_name",
                            title= "品名",
                            width= 130,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 3,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "stock_qty",
                            title= "库存数量",
                            width= 67,
                            align= "right",
                            halign= "center",
                            formatter= "qty",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "",
                            isPrint="1",
                            styler= "",
                            orderIndex= 4,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "f_sale_qty",
                            title= "期间销售量",
                            width= 79,
                            align= "right",
                            halign= "center",
                            formatter= "qty",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "",
                            isPrint="1",
                            styler= "",
                            orderIndex= 6,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "e_oper_date",
                            title= "最近销售日期",
                            width= 103,
                            align= "left",
                            halign= "center",
                            formatter= "date",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "",
                            isPrint="1",
                            styler= "",
                            orderIndex= 7,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "sale_qty",
                            title= "最近销售数量",
                            width= 79,
                            align= "right",
                            halign= "center",
                            formatter= "qty",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "",
                            isPrint="1",
                            styler= "",
                            orderIndex= 8,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "oper_date",
                            title= "最近进货日期",
                            width= 103,
                            align= "left",
                            halign= "center",
                            formatter= "date",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "",
                            isPrint="1",
                            styler= "",
                            orderIndex= 9,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "d_pi_qty",
                            title= "最近进货数量",
                            width= 79,
                            align= "right",
                            halign= "center",
                            formatter= "qty",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "",
                            isPrint="1",
                            styler= "",
                            orderIndex= 10,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_subno",
                            title= "自编码",
                            width= 110,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 11,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "build_date",
                            title= "引进日期",
                            width= 103,
                            align= "left",
                            halign= "center",
                            formatter= "date",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "",
                            isPrint="1",
                            styler= "",
                            orderIndex= 12,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_size",
                            title= "规格",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 13,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_clsno",
                            title= "类别",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 14,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_clsname",
                            title= "类别名称",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 15,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_brand",
                            title= "品牌",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 16,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptOverStock",
                            field= "item_brandname",
                            title= "品牌名称",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 17,
                            editable="",
                            operId=""
                    }
            };
            // The list goes back exactly as built. No sorting, filtering or merging is done here,
            // and editor, styler, editable and operId stay empty strings on every row.
            return columns;
        }
    }
}
