/*
 * Builds the column layout, flagged "RptRoutingStockQueryDO", for a grid of in-transit stock
 * listed by sheet number. Its columns cover the sheet status, the branch, the item, the
 * transfer-out, transfer-in and in-transit quantities, and item attributes such as category,
 * brand, own code, unit and size. Get takes no input, reads no shared state and returns a new list
 * each time it runs. Each row is a t_sys_grid_column_setting with the same flag, and the "0"/"1"
 * strings set sortable, hidden, checkbox and isPrint.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through its single Get method, and the layout exists only as
    /// literal data there.
    /// </summary>
    public class RptRoutingStockQueryDO : IColumnSettings
    {
        /// <summary>
        /// Get takes no arguments, so every call yields rows with identical values, built anew each
        /// time.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "sheet_no",title = "单号",width = 150,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 0,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "order_status",title = "单据状态",width = 70,align = "left",halign = "center",formatter = "diOrderStatus",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 1,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "branch_no",title = "分店编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 2,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "branch_name",title = "分店名称",width = 140,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 3,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_no",title = "货号",width = 110,align = "left",halign = "center",formatter = "itemNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 4,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_name",title = "品名",width = 140,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 5,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "real_qty",title = "调出数量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 6,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "order_qty",title = "调入数量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 8,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "routing_do_qty",title = "在途量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 10,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_clsno",title = "类别编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 12,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_clsname",title = "类别名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 13,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_brand",title = "品牌编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 14,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_brandname",title = "品牌名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 15,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_subno",title = "自编码",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 16,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "unit_no",title = "单位",width = 50,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 17,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryDO", field = "item_size",title = "规格",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 18,operId = ""},
            };

            // Returns sixteen rows in ascending orderIndex. The widest is sheet_no at 150 and the
            // narrowest is unit_no at 50.
            return list;
        }
    }
}
