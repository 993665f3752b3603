/*
 * Supplies the column layout for a grid report on bundled items and the items inside them, per
 * branch. RptBindItemStockQuery implements IPrintSettings, and its one method, Get, returns a
 * fixed list of 24 PrintGridColumnDTO entries, one per column. Nothing is read from a database or
 * from the caller, and every value is a literal, so each call yields the same layout. Get builds a
 * new list on every call and the class keeps no state, so a caller may reorder, hide or resize the
 * entries it gets without changing what the next call returns. The columns run from branch and
 * bundle identifiers, through component item details and stock, price and amount figures, to
 * category, brand and region codes.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using JALVINO.XN6.PublicComponent.CommonMethod;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 捆绑商品进销存统计,报表设置
    /// </summary>
    public class RptBindItemStockQuery : IPrintSettings
    {
        //获取数据列定义
        public List<PrintGridColumnDTO> Get()
        {
            // Get builds and returns the list in one collection initializer with no branching, so
            // it can't return null or an empty list and always holds exactly 24 entries.
            // orderIndex counts 0 to 23 in the order the entries are written, so list position and
            // orderIndex agree. To insert a column in the middle and keep that agreement, every
            // later orderIndex must go up by one; a column appended at the end takes 24. Every
            // entry sets hidden = false, halign "center" and sum "0", so all columns start visible
            // with centred headers.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            { 
                new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 110,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 110,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "comb_item_no",
                    title = "捆绑商品货号",
                    hidden = false,
                    width = 110,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "comb_item_name",
                    title = "捆绑商品品名",
                    hidden = false,
                    width = 130,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 110,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 130,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 110,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_rem",
                    title = "助记码",
                    hidden = false,
                    width = 110,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 60,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 60,
                    orderIndex = 9,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "stock_qty",
                    title = "库存数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "large_qty",
                    title = "箱装数",
                    hidden = false,
                    width = 90,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "purchase_spec",
                    title = "进货规格",
                    hidden = false,
                    width = 90,
                    orderIndex = 12,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "cost_price",
                    title = "成本价",
                    hidden = false,
                    width = 90,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "stock_amt",
                    title = "库存金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 14,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "sale_price",
                    title = "售价",
                    hidden = false,
                    width = 90,
                    orderIndex = 15,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "stock_sale",
                    title = "售价金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 16,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "base_price",
                    title = "批发价",
                    hidden = false,
                    width = 90,
                    orderIndex = 17,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "stock_base",
                    title = "批发金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 18,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_clsno",
                    title = "类别编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 19,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 20,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_brand",
                    title = "品牌编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 21,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "item_brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 22,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1, 
                    field = "branch_clsno",
                    title = "区域编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 23,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
            };
            // The list goes back in the order it was written, and this class holds no other
            // reference to it, so what the caller does with it stays with the caller. The comma
            // after the last entry is allowed by initializer syntax and adds no element.
            return list;
        }
    }
}
