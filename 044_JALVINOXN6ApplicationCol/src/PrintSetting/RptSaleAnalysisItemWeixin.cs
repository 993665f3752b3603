/*
 * Supplies the column layout for printing the Weixin sales-analysis grid, as PrintGridColumnDTO
 * entries returned through IPrintSettings. Get assembles the list from literals on each call and
 * holds nothing between calls. Compared with RptSaleAnalysisItemNoGroup, it adds sale_flag, price
 * and avg_amt. It leaves out giv_qty, giv_amt, large_qty, in_amt, not_tax_in_amt and the two
 * scheme_ columns. Every entry keeps temp_no -1, halign "center" and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Of the three IPrintSettings layouts in this folder, it is the only one that lists a
    /// sale_flag column and a price column. Otherwise its columns match
    /// RptSaleAnalysisItemWeixinNoGroup.
    /// </summary>
    public class RptSaleAnalysisItemWeixin : IPrintSettings
    {
        /// <summary>
        /// Returns 31 columns. The first 18 are left-aligned descriptive fields with an empty
        /// formatter. The remaining 13 are right-aligned figures formatted as "qty" (sale_qty,
        /// ret_qty, sum_qty), "rate" (sale_tax) or "amount" (all the others, price and avg_amt
        /// included).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Placing sale_flag at orderIndex 10 moves every later descriptive column one slot
            // higher than in the NoGroup layouts. For example, item_clsname is 11 and sup_name is
            // 17, where the other two files give them 10 and 16. The numeric block then starts at
            // 21. Here orderIndex values are all distinct but skip 18 to 20, 26 to 27 and 35. Only
            // item_clsno and item_brand start hidden.
            List<PrintGridColumnDTO> columsConfig = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no= -1,field= "branch_clsno",title= "区域编码",hidden= false,width= 80, orderIndex= 0,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "branch_clsname",title= "区域名称",hidden= false,width= 80, orderIndex= 1,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "branch_no",title= "仓库编码",hidden= false,width= 80, orderIndex= 2,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "branch_name",title= "仓库名称",hidden= false,width= 120, orderIndex= 3,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_no",title= "货号",hidden= false,width= 180, orderIndex= 4,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_name",title= "品名",hidden= false,width= 130, orderIndex= 5,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_subno",title= "自编码",hidden= false,width= 100, orderIndex= 6,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_subname",title= "简称",hidden= false,width= 90, orderIndex= 7,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "unit_no",title= "单位",hidden= false,width= 60, orderIndex= 8,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_clsno",title= "类别编码",hidden= true,width= 80, orderIndex= 9,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_flag",title= "商品状态",hidden= false,width= 80, orderIndex= 10,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_clsname",title= "类别名称",hidden= false,width= 80, orderIndex= 11,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_size",title= "规格",hidden= false,width= 80, orderIndex= 12,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_brand",title= "品牌编码",hidden= true,width= 80, orderIndex= 13,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_brandname",title= "品牌名称",hidden= false,width= 80, orderIndex= 14,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "combine_sta",title= "商品类型",hidden= false,width= 80, orderIndex= 15,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "main_supcust",title= "供应商编码",hidden= false,width= 80, orderIndex= 16,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sup_name",title= "供应商名称",hidden= false,width= 120, orderIndex= 17,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_branch_price",title= "零售价",hidden= false,width= 100, orderIndex= 21,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_qty",title= "销售数量",hidden= false,width= 90, orderIndex= 22,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_amt",title= "销售金额",hidden= false,width= 100, orderIndex= 23,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "ret_qty",title= "退货数量",hidden= false,width= 100, orderIndex= 24,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "ret_amt",title= "退货金额",hidden= false,width= 100, orderIndex= 25,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "pre_amt",title= "让利金额",hidden= false,width= 100, orderIndex= 28,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sum_qty",title= "数量小计",hidden= false,width= 80, orderIndex= 29,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sum_amt",title= "金额小计",hidden= false,width= 80, orderIndex= 30,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "not_tax_amt",title= "不含税金额",hidden= false,width= 80, orderIndex= 31,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "tax_amt",title= "税额",hidden= false,width= 80, orderIndex= 32,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "price",title= "进价",hidden= false,width= 80, orderIndex= 33,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_tax",title= "税率",hidden= false,width= 80, orderIndex= 34,align= "right", halign = "center",formatter= "rate",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "avg_amt",title= "参考毛利",hidden= false,width= 80, orderIndex= 36,align= "right", halign = "center",formatter= "amount",sum= "0"},
            };
            // A fresh list is built per call. A caller may reorder, hide or drop columns in it
            // without changing what the next call returns.
            return columsConfig;
        }
    }
}
