/*
 * Supplies the fixed column layout for the uploaded routing stock query grid as a list of
 * t_sys_grid_column_setting rows, one row per column, through the IColumnSettings contract. Each
 * row pairs a data field name with a display title, a width, body and header alignment, an
 * optional formatter name, and string flags for sorting, hiding, checkbox and printing. Get is the
 * only member and keeps no state: it assembles every row from literals, so the layout changes only
 * by editing these entries.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Infrastructure.Cache;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 路由库存查询--已上传
    /// </summary>
    public class RptRoutingStockQueryOnline : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads nothing outside this method; it returns 17 rows in the order
        /// they are written. All 17 rows keep sortable, hidden and checkbox at "0" and isPrint at
        /// "1", have centred headers, and leave editor, editable, styler and operId empty. real_qty
        /// is the only right-aligned column; every other column is left-aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not a running count. order_type and sheet_no both carry 0, values 1
            // through 6 follow, then the sequence jumps to 12 at supcust_no and runs to 20.
            // Written order is therefore the only thing that puts order_type ahead of sheet_no. A
            // column added between real_qty and supcust_no can take any of the unused 7 to 11
            // without renumbering the rows after it.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ 
                // Every row repeats the literal "RptRoutingStockQueryOnline" as flag. It matches
                // the class name only because it is typed the same way and is not derived from the
                // type, so renaming the class or reusing this file for another grid means changing
                // the flag in all 17 rows together. Only three rows name a formatter here:
                // sheet_no uses "sheetNo", item_no uses "itemNo" and real_qty uses "qty".
                // order_status, unlike in the PO and SS layouts, has an empty formatter.
                flag="RptRoutingStockQueryOnline",
                field="order_type",
                title="数据来源",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="sheet_no",
                title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="order_status",
                title="单据状态",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="branch_no",
                title="分店编码",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""
            },		
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="branch_name",
                title="分店名称",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_no",
                title="货号",width=110,align="left",halign="center",formatter="itemNo",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_name",
                title="品名",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="real_qty",
                title="订单数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="supcust_no",
                title="供应商编码",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="supcust_name",
                title="供应商名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_clsno",
                title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_clsname",
                title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_brand",
                title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_brandname",
                title="品牌名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_subno",
                title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=18,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="unit_no",
                title="单位",width=50,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=19,operId=""
            },
            new t_sys_grid_column_setting(){ 
                flag="RptRoutingStockQueryOnline",
                field="item_size",
                title="规格",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",
                checkbox="0",isPrint="1",editable="",styler="",orderIndex=20,operId=""
            }
            };
            // Each call returns a new list of newly built row objects, so a caller that sorts it,
            // removes entries or edits widths does not change what the next call returns.
            return list;
        }
    }
}
