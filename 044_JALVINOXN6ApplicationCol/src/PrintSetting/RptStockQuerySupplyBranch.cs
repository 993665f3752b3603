/*
 * Defines the print columns for a stock grid broken down by branch, supplier and item. After the
 * identity fields come the own, 寄存 and in-transit quantities and amounts, the combined totals, the
 * sale-price stock amount and the tax-exclusive stock amount. Get keeps no state and allocates new
 * DTO instances on each call, so changes a caller makes to the returned columns stay with that
 * caller. As in the other stock layouts, every column carries temp_no -1 and sum "0". Headers are
 * centered, and cell alignment separates left-aligned text from right-aligned figures.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Data.SqlClient;
using Newtonsoft;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商库存查询
    /// </summary>
    public class RptStockQuerySupplyBranch :IPrintSettings
    {
        #region RptStockQuerySupplyBranch
        /// <summary>
        /// Returns 17 visible columns. The six identity columns are all 80 wide and left-aligned
        /// with an empty formatter. The eleven numeric columns align right. The five quantity
        /// fields, from stock_qty to sum_stock_qty, use the qty formatter, and that includes
        /// large_qty (装箱数). The six amount fields use amount.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> v_columns = new List<PrintGridColumnDTO>();
            // orderIndex is not unique in this layout. sup_name, item_no and item_name all carry
            // 3, the two on_the_way columns share 9, and the two sum_stock columns share 10. Only
            // list position orders those entries. For example, item_no and item_name follow
            // sup_name only because they are declared after it. The sequence continues 4 through
            // 11 and then jumps to 40 for nottax_amt, which is declared last.
            v_columns = new List<PrintGridColumnDTO>(){  
                    new PrintGridColumnDTO() {temp_no=-1, field = "branch_no", title = "分店编码",hidden=false   ,width = 80 ,orderIndex =0,align = "left",halign = "center",
                        formatter = ""  ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "branch_name", title = "分店名称" ,hidden=false  ,width = 80 ,orderIndex =1,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "supcust_no", title = "供应商编码",hidden=false   ,width = 80 ,orderIndex =2,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "sup_name", title = "供应商名称",hidden=false   ,width = 80 ,orderIndex =3,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_no", title = "商品编码",hidden=false   ,width = 80 ,orderIndex =3,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_name", title = "商品名称",hidden=false   ,width = 80 ,orderIndex =3,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "stock_qty", title = "库存数量",hidden=false   ,width = 90 ,orderIndex =4,align = "right",halign = "center",
                        formatter = "qty" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "jcstock_qty", title = "寄存库存",hidden=false   ,width = 90 ,orderIndex =5,align = "right",halign = "center",
                        formatter = "qty",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "large_qty", title = "装箱数",hidden=false   ,width = 90 ,orderIndex =6,align = "right",halign = "center",
                        formatter = "qty" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "stock_amt", title = "库存金额",hidden=false   ,width = 90 ,orderIndex =7,align = "right",halign = "center",
                        formatter = "amount",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "jcstock_amt", title = "寄存库存金额",hidden=false   ,width = 90 ,orderIndex =8,align = "right",halign = "center",
                        formatter = "amount" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "on_the_way_qty", title = "机构在途库存",hidden=false   ,width = 80 ,orderIndex =9,align = "right",halign = "center",
                        formatter = "qty",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "on_the_way_amt", title = "机构在途库存金额",hidden=false   ,width = 120 ,orderIndex =9,align = "right",halign = "center",
                        formatter = "amount" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "sum_stock_qty", title = "合计库存",hidden=false   ,width = 80 ,orderIndex =10,align = "right",halign = "center",
                        formatter = "qty",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "sum_stock_amt", title = "合计库存金额",hidden=false   ,width = 100 ,orderIndex =10,align = "right",halign = "center",
                        formatter = "amount",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "stpos_amt", title = "库存售价金额",hidden=false   ,width = 80 ,orderIndex =11,align = "right",halign = "center",
                        formatter = "amount",sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "nottax_amt", title = "不含税库存金额",hidden=false   ,width = 100 ,orderIndex =40,align = "right",halign = "center",
                        formatter = "amount" ,sum="0"}
                };
            // The list is returned as declared, with no sort by orderIndex applied here.
            return v_columns;
        }
        #endregion
    }
}
