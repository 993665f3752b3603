/*
 * Returns the column layout for the RptDirectDeliveryDetailQuery grid. It covers sending and
 * receiving store, sheet and voucher numbers, sheet status, item, supplier, category, brand, size
 * and unit, outgoing and incoming quantities and case counts, gift quantities, tax rate, operator
 * and memo. Get builds 31 new entries on every call and returns them without further processing.
 * The entries' order in the initializer and their orderIndex values are the only ordering data.
 * Every entry sets sortable "1", checkbox "0", hidden "0" and isPrint "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 批发调拨单明细查询
    /// </summary>
    public class RptDirectDeliveryDetailQuery : IColumnSettings
    {
        /// <summary>
        /// 批发单查询列表列定义
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each column's formatter name is set per field. sheet_no and voucher_no use sheetNo
            // and are centred, and order_status uses diOrderStatus. produce_date and oper_date use
            // date and are centred. do_qty, dolarge_qty, di_qty and dilarge_qty use qty with right
            // alignment, and tax uses rate. The gift quantities send_qty_in and send_qty_out are
            // left-aligned with no formatter at width 110. RptDirectDeliveryQueryBigCls instead
            // gives the same two fields qty and right alignment.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {

                 new t_sys_grid_column_setting()
                {
                    // orderIndex values are 0 to 5, with voucher_no and order_status both at 5,
                    // then 6 to 20, then 22 and 23, then 33 to 39. After order_status the numbers
                    // sit one below the list position, and from di_qty on they sit above it. For
                    // example, memo is at position 30 but carries 39. Outgoing quantity fields are
                    // named do_qty and dolarge_qty, and incoming ones di_qty and dilarge_qty. The
                    // category report uses mo_qty and mi_qty under the same titles.
                    flag = "RptDirectDeliveryDetailQuery", field = "branch_no", title = "发货分店编码",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 0, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "branch_name", title = "发货分店名称",
                    width = 120, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 1, editable = "", operId = ""
                },


                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "d_branch_no", title = "收货分店编码",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },

                 new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "d_branch_name", title = "收货分店名称",
                    width = 120, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 3, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "sheet_no", title = "单号",
                    width = 150, align = "center", halign = "center", formatter = "sheetNo", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 4, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "voucher_no", title = "原始单号",
                    width = 150, align = "center", halign = "center", formatter = "sheetNo", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 5, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "order_status", title = "单据状态",
                    width = 80, align = "left", halign = "center", formatter = "diOrderStatus", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 5, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_no", title = "货号",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 6, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_name", title = "品名",
                    width = 130, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 7, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_subno", title = "自编码",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 8, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_barcode", title = "批次号",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 9, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "main_supcust", title = "供应商编码",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 10, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "sup_name", title = "供应商名称",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 11, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "produce_date", title = "生产日期",
                    width = 110, align = "center", halign = "center", formatter = "date", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 12, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_clsno", title = "类别编码",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 13, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_clsname", title = "类别名称",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 14, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_brand", title = "品牌编码",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 15, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_brandname", title = "品牌名称",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 16, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "item_size", title = "规格",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 17, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "unit_no", title = "单位",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 18, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "do_qty", title = "调出数量",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 19, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "dolarge_qty", title = "调出箱数",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 20, editable = "", operId = ""
                },
                
               

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "di_qty", title = "调入数量",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 22, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "dilarge_qty", title = "调入箱数",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 23, editable = "", operId = ""
                },

               

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "send_qty_in", title = "调入赠送数量",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 33, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "send_qty_out", title = "调出赠送数量",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 34, editable = "", operId = ""
                },
                
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "tax", title = "税率",
                    width = 90, align = "right", halign = "center", formatter = "rate", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 35, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "oper_id", title = "操作员",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 36, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "oper_name", title = "操作员名称",
                    width = 100, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 37, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "oper_date", title = "操作时间",
                    width = 110, align = "center", halign = "center", formatter = "date", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 38, editable = "", operId = ""
                },
               
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryDetailQuery", field = "memo", title = "明细备注",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 39, editable = "", operId = ""
                }
            };

            // The list is returned exactly as built, with new entries per call, so a caller that
            // changes widths, flags or order on the result does not affect the next call. Apart
            // from memo, the operator columns come last: oper_id and oper_name at width 100, then
            // oper_date at 110.
            return list;
        }
    }
}
