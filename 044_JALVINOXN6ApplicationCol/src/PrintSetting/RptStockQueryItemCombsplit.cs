/*
 * Defines the print columns for the per-item stock query grid. Each row is identified by branch
 * and item, and the item's descriptive codes follow. stock_qty is the only numeric column, and it
 * is followed by category, brand, branch-area and supplier fields. Get holds no state and builds
 * new DTOs on every call. Compared with the category, brand, branch and supplier summaries, this
 * layout has no cost price or amount columns. It is built around the item-level descriptive fields
 * instead.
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
    /// 库存查询
    /// </summary>
    public class RptStockQueryItemCombsplit :IPrintSettings
    {
        #region RptStockQueryItemCombsplit
        /// <summary>
        /// Returns 18 column definitions, each with temp_no -1 and sum "0". Every column is visible
        /// except item_brand, which is marked hidden. The brand code therefore stays in the layout
        /// but is not shown unless the hidden flag is changed, while the brand name beside it
        /// remains visible. Header alignment is centered throughout.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> v_columns = new List<PrintGridColumnDTO>();
            // orderIndex matches list position exactly, running 0 for branch_no up to 17 for
            // sup_name. Adding a column in the middle therefore means renumbering the entries
            // after it to keep the two in step. All text columns align left with an empty
            // formatter. Only stock_qty, at index 10, aligns right and uses the qty formatter.
            // Widths range from 60 for unit_no and item_size to 130 for item_name.
            v_columns = new List<PrintGridColumnDTO>(){  
                     new PrintGridColumnDTO() {temp_no=-1, field = "branch_no", title = "分店编码",hidden=false   ,width = 80 ,orderIndex =0,align = "left",halign = "center",
                        formatter = ""  ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "branch_name", title = "分店名称",hidden=false   ,width = 100 ,orderIndex =1,align = "left",halign = "center",
                       formatter = "" ,sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_no", title = "货号",hidden=false   ,width = 110 ,orderIndex =2,align = "left",halign = "center",
                        formatter = "",sum="0"  },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_name", title = "品名",hidden=false   ,width = 130 ,orderIndex =3,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_subno", title = "自编码",hidden=false   ,width = 110 ,orderIndex =4,align = "left",halign = "center",
                        formatter = "" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_rem", title = "助记码",hidden=false   ,width = 90 ,orderIndex =5,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_subname", title = "简称",hidden=false   ,width = 100 ,orderIndex =6,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_supcust", title = "第三方编码",hidden=false   ,width = 90 ,orderIndex =7,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "unit_no", title = "单位",hidden=false   ,width = 60 ,orderIndex =8,align = "left",halign = "center",
                        formatter = "" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_size", title = "规格",hidden=false   ,width = 60 ,orderIndex =9,align = "left",halign = "center",
                        formatter = "" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "stock_qty", title = "库存数量",hidden=false   ,width = 90 ,orderIndex =10,align = "right",halign = "center",
                        formatter = "qty" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_clsno", title = "类别编码",hidden=false   ,width = 80 ,orderIndex =11,align = "left",halign = "center",
                        formatter = "" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_clsname", title = "类别名称",hidden=false   ,width = 80 ,orderIndex =12,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_brand", title = "品牌编码",hidden=true   ,width = 80 ,orderIndex =13,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_brandname", title = "品牌名称",hidden=false   ,width = 80 ,orderIndex =14,align = "left",halign = "center",
                        formatter = "" ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "branch_clsno", title = "区域编码",hidden=false   ,width = 80 ,orderIndex =15,align = "left",halign = "center",
                        formatter = ""  ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "branch_clsname", title = "分店区域",hidden=false   ,width = 80 ,orderIndex =16,align = "left",halign = "center",
                        formatter = "",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "sup_name", title = "供应商名称",hidden=false   ,width = 100 ,orderIndex =17,align = "left",halign = "center",
                        formatter = "" ,sum="0"}
                };
            // The list goes back unsorted, in the declared order, which here is also ascending
            // orderIndex.
            return v_columns;
        }
        #endregion
    }
}
