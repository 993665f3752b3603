/*
 * Defines the 13 grid columns of the salesperson commission query report. The columns cover
 * branch, salesperson and item, then sale and give-away quantities, sales amount, average price,
 * cost, gross profit, and gross profit excluding give-aways. Get builds a fresh list on each call.
 * Every row carries the flag "RptSaleManRateQuery", and orderIndex rises 0 to 12 in declaration
 * order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; Get is the only member and the IColumnSettings implementation.
    /// </summary>
    public class RptSaleManRateQuery : IColumnSettings
    {
        /// <summary>
        /// Nothing external is read, so every call returns the same content, but each call
        /// allocates new row objects that callers may modify freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The formatter tracks the value kind: "qty" for sale_qty and send_qty, "amount" for
            // sale_money, avg_cost_amt, avg_profit_amt and avg_notsend_profit_amt, "price" for
            // avg_price, and empty for codes and names. All rows are sortable and not hidden.
            // avg_notsend_profit_amt is the single row with isPrint "0", while the other twelve
            // have "1". Widths are either 80 or 100.
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="branch_no", title = "分店编码", width =80,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="branch_name", title = "分店名称", width =80,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="sale_id", title = "营业员编码", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 2,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="sale_name", title = "营业员名称", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="item_no", title = "货号", width =80,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 4,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="item_name", title = "品名", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 5,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="sale_qty", title = "销售数量", width =80,sortable="1",align="right",halign="center",formatter="qty",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 6,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="send_qty", title = "赠送数量", width =80,sortable="1",align="right",halign="center",formatter="qty",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 7,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="sale_money", title = "销售金额", width =100,sortable="1",align="right",halign="center",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 8,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="avg_price", title = "客单价", width =100,sortable="1",align="right",halign="center",formatter="price",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 9,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="avg_cost_amt", title = "销售成本", width =100,sortable="1",align="right",halign="center",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 10,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="avg_profit_amt", title = "销售毛利", width =100,sortable="1",align="right",halign="center",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 11,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateQuery",field="avg_notsend_profit_amt", title = "不含赠送销售毛利", width =100,sortable="1",align="right",halign="center",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex = 12,editable = "", operId = "" }

            };
            // Returned exactly as declared; nothing reorders it.
            return columnList;
        }


    }
}
