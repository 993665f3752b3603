/*
 * Supplies the fixed column layout for the SS variant of the routing stock query grid as 18
 * t_sys_grid_column_setting rows returned through IColumnSettings. Field for field it has the same
 * shape as the PO layout, with two differences: the in-transit quantity column reads
 * routing_ss_qty instead of routing_po_qty, and the supcust_no and supcust_name columns are titled
 * as customer code and customer name rather than supplier. Get holds no state and rebuilds the
 * rows from literals on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Infrastructure.Cache;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 路由库存查询-配销
    /// </summary>
    public class RptRoutingStockQuerySS : IColumnSettings
    {
        /// <summary>
        /// Takes no input and returns the 18 rows in written order. All rows keep sortable, hidden
        /// and checkbox at "0" and isPrint at "1", have centred headers, and leave editor,
        /// editable, styler and operId empty. real_qty, order_qty and routing_ss_qty are the only
        /// right-aligned columns, and they share the "qty" formatter name. sheet_no, order_status
        /// and item_no name "sheetNo", "diOrderStatus" and "itemNo".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0 through 6 for the first seven rows, then 8 for order_qty, 10 for
            // routing_ss_qty, and 12 through 20 for the remaining nine rows. No value repeats, and
            // 7, 9 and 11 are free for a column inserted after one of the quantity columns.
            // Keeping these numbers in step with the PO layout keeps the two grids ordered the
            // same way.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ 
                // The literal "RptRoutingStockQuerySS" is repeated as flag on all 18 rows and
                // matches the class name only by hand. Renaming the grid means editing every row
                // together. The supcust_no and supcust_name fields keep the same names as in the
                // PO layout; only their titles differ, reading as customer code and customer name.
                // Any change to field names here must match whatever data the SS grid is filled
                // with.
                flag="RptRoutingStockQuerySS",
                field="sheet_no",
                title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="order_status",
                title="单据状态",width=70,align="left",halign="center",formatter="diOrderStatus",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="branch_no",
                title="分店编码",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""
            },		
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="branch_name",
                title="分店名称",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_no",
                title="货号",width=110,align="left",halign="center",formatter="itemNo",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_name",
                title="品名",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="real_qty",
                title="订单数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="order_qty",
                title="到货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""
            },
			
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="routing_ss_qty",
                title="在途量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId=""
            },
			
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="supcust_no",
                title="客户编码",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="supcust_name",
                title="客户名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_clsno",
                title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_clsname",
                title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_brand",
                title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_brandname",
                title="品牌名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_subno",
                title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=18,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="unit_no",
                title="单位",width=50,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=19,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQuerySS",
                field="item_size",
                title="规格",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=20,operId=""
            }
            };
            // Every call returns a new list with new row objects, so changes a caller makes to the
            // result do not carry over to the next call.
            return list;
        }
    }
}
