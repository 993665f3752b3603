/*
 * Supplies the column layout for a travel-agency commission grid broken down by item category. Get
 * returns seven rows flagged "RptAgencyExtractClass", with orderIndex 0 through 6 in list order.
 * Every row is sortable, visible and printable, with a centered header.
 */
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state, so any instance returns the same layout.
    /// </summary>
    public class RptAgencyExtractClass : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call, so the seven rows can be changed by the caller without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>();
            // The identifying columns come first: agency_no and agency_name, then item_clsno and
            // item_clsname. The three numeric columns follow, all right-aligned. extract_rate uses
            // the same "amount" formatter key as sale_amt and sale_extract_amt rather than the
            // "percent" key used for discount in the item sales layout. agency_name is 130 wide
            // here, against 100 in the reception and summary layouts.
            columns = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractClass",field = "agency_no",title = "旅行社编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractClass",field = "agency_name",title = "旅行社名称",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractClass",field = "item_clsno",title = "类别编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractClass",field = "item_clsname",title = "类别名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractClass",field = "sale_amt",title = "销售金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractClass",field = "sale_extract_amt",title = "销售提成金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractClass",field = "extract_rate",title = "提成比率",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""}


            };
            // The list always holds exactly these seven entries; no column depends on input.
            return columns;
        }
    }
}
