/*
 * Defines the 13 grid columns of the salesperson commission detail report. Get, its only member,
 * builds a new list on each call. Every row carries the flag "RptSaleManRateDetail", and
 * orderIndex counts 0 to 12 in declaration order. The rows describe one sale record: branch, total
 * commission amount, retail order number and item. Next come the selling salesperson with their
 * share and share ratio, then the owning salesperson with their share.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Get alone satisfies IColumnSettings, and the class declares no fields.
    /// </summary>
    public class RptSaleManRateDetail : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no shared state, so repeated calls yield equal but separate
        /// lists whose row objects can be changed independently.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row is sortable ("1"), not hidden, printable and without a checkbox. The three
            // money columns (dpfm_amt, dpfm_amt1, dpfm_amt2) are right-aligned and use the
            // "amount" formatter. dpfm_rate is also right-aligned but has an empty formatter. All
            // code and name columns are left-aligned. Widths range from 80 to 140, and flow_no is
            // the widest.
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="branch_no", title = "分店编码", width =80,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="branch_name", title = "分店名称", width =80,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="dpfm_amt", title = "提成金额", width =90,sortable="1",align="right",halign="center",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 2,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="flow_no", title = "零售单号", width =140,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="item_no", title = "货号", width =120,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 4,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="item_name", title = "品名", width =130,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 5,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="sale_man", title = "销售营业员编号", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 6,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="sale_name", title = "销售营业员名称", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 7,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="dpfm_amt1", title = "销售营业员分成", width =100,sortable="1",align="right",halign="center",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 8,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="dpfm_rate", title = "销售分成比例", width =90,sortable="1",align="right",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 9,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="sale_man2", title = "所属营业员编号", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 10,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="sale_name2", title = "所属营业员名称", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 11,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateDetail",field="dpfm_amt2", title = "所属营业员分成", width =100,sortable="1",align="right",halign="center",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 12,editable = "", operId = "" }

            };
            // Returned unsorted, so list order equals declaration order.
            return columnList;
        }


    }
}
