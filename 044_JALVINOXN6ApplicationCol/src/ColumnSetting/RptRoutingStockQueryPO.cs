/*
 * Supplies the fixed column layout for the PO variant of the routing stock query grid as 18
 * t_sys_grid_column_setting rows returned through IColumnSettings. Compared with the uploaded
 * layout, it has no order_type column and gives order_status the "diOrderStatus" formatter name.
 * It also carries two more quantity columns, order_qty and routing_po_qty. Get is the only member,
 * keeps no state and rebuilds the same rows from literals on each call.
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
    public class RptRoutingStockQueryPO : IColumnSettings
    {
        /// <summary>
        /// Takes no input and returns the 18 rows in written order. Every row keeps sortable,
        /// hidden and checkbox at "0" and isPrint at "1", has a centred header, and leaves editor,
        /// editable, styler and operId empty. Exactly three rows are right-aligned and share the
        /// "qty" formatter name: real_qty, order_qty and routing_po_qty. Besides those, only
        /// sheet_no, order_status and item_no name a formatter.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 6 over the first seven rows. order_qty then takes 8,
            // routing_po_qty takes 10, and supcust_no through item_size run 12 to 20. Every value
            // is distinct, so list position and orderIndex agree here. A new column placed after
            // real_qty, order_qty or routing_po_qty can use the unused 7, 9 or 11 without
            // renumbering the others.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ 
                // The literal "RptRoutingStockQueryPO" is repeated as flag on all 18 rows and
                // matches the class name only by hand. If the grid is renamed, the flag must
                // change in every row together, or the returned rows carry mixed flag values. In
                // this layout the supcust_no and supcust_name columns are titled as supplier code
                // and supplier name.
                flag="RptRoutingStockQueryPO",
                field="sheet_no",
                title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="order_status",
                title="单据状态",width=70,align="left",halign="center",formatter="diOrderStatus",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="branch_no",
                title="分店编码",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""
            },		
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="branch_name",
                title="分店名称",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_no",
                title="货号",width=110,align="left",halign="center",formatter="itemNo",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_name",
                title="品名",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="real_qty",
                title="订单数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="order_qty",
                title="到货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""
            },
			
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="routing_po_qty",
                title="在途量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId=""
            },
			
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="supcust_no",
                title="供应商编码",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="supcust_name",
                title="供应商名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_clsno",
                title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_clsname",
                title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_brand",
                title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_brandname",
                title="品牌名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_subno",
                title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=18,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="unit_no",
                title="单位",width=50,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=19,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryPO",
                field="item_size",
                title="规格",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=20,operId=""
            }
            };
            // A new list of new row objects is built and returned on every call, so callers can
            // reorder or modify the result without affecting later calls.
            return list;
        }
    }
}
