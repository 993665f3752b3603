/*
 * Supplies the column layout for a per-agency commission summary grid. Get returns ten rows
 * flagged "RptAgencyExtractSummary", with orderIndex running 0 through 9 in list order. Every row
 * is sortable, visible and printable, with a centered header.
 */
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; instances are interchangeable.
    /// </summary>
    public class RptAgencyExtractSummary : IColumnSettings
    {
        /// <summary>
        /// Rebuilds the list from literals on each call, so modifying the result does not affect
        /// later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>();
            // Columns run in this order: agency code and name, sales amount and sales commission,
            // head count, per-head fee and head commission, then the combined commission and the
            // contact person and phone. The five money columns (sale_amt, sale_extract_amt,
            // person_price, person_extract_amt and all_extract_amt) are right-aligned with the
            // "amount" formatter and width 90. person_num is right-aligned at width 80 with no
            // formatter. The remaining text columns are left-aligned.
            columns = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "agency_no",title = "旅行社编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "agency_name",title = "旅行社名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "sale_amt",title = "销售金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "sale_extract_amt",title = "销售提成金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "person_num",title = "人数",width = 80,align = "right",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "person_price",title = "人头费",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "person_extract_amt",title = "人头提成金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "all_extract_amt",title = "合计提成金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "contact_person",title = "联系人",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractSummary",field = "phone",title = "电话",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""}
            };
            // The result always contains exactly these ten settings.
            return columns;
        }
    }
}
