/*
 * Supplies the column layout for a per-reception travel-agency commission grid. Get returns twelve
 * rows flagged "RptAgencyExtractReception". They cover the agency, the reception record and
 * reception numbers, the sales and per-head commission figures, and a contact name and phone. All
 * rows are sortable, visible and printable, with centered headers. Money columns are right-aligned
 * and use the "amount" formatter key.
 */
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; every instance produces the same twelve columns.
    /// </summary>
    public class RptAgencyExtractReception : IColumnSettings
    {
        /// <summary>
        /// Each call builds a new list, so callers own what they receive.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>();
            // The rows are the summary layout's ten columns with record_no and reception_no
            // inserted after agency_name, and they keep the summary's widths and formatters.
            // agency_name, record_no and reception_no all carry orderIndex 1, and sale_amt
            // continues at 2. orderIndex alone therefore cannot separate those three; only their
            // list position does. The last value is 9 on phone, although the list has twelve rows.
            // person_num is right-aligned like the money columns but has no formatter key.
            // record_no is the widest column, at 150.
            columns = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "agency_no",title = "旅行社编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "agency_name",title = "旅行社名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "record_no",title = "接待记录号",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "reception_no",title = "接待单号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "sale_amt",title = "销售金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "sale_extract_amt",title = "销售提成金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "person_num",title = "人数",width = 80,align = "right",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "person_price",title = "人头费",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "person_extract_amt",title = "人头提成金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "all_extract_amt",title = "合计提成金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "contact_person",title = "联系人",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},

                new t_sys_grid_column_setting(){ flag = "RptAgencyExtractReception",field = "phone",title = "电话",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""}
            };
            // The returned list always has twelve entries, regardless of any input.
            return columns;
        }
    }
}
