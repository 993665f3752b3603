/*
 * Supplies the default column layout for printing a sales-analysis grid, as one PrintGridColumnDTO
 * per data field returned through the IPrintSettings contract. Get builds the whole list from
 * literals on every call and keeps no state, so nothing has to be called before it and its result
 * belongs to the caller. Each entry binds a field key to a header title, a width, a starting
 * visibility, an ordering slot, a cell and header alignment, and a named formatter. Every entry
 * carries temp_no -1, halign "center" and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has the same IPrintSettings shape as the two Weixin layouts in this folder. All three differ
    /// only in which columns they list, which columns start hidden and the orderIndex numbers they
    /// assign.
    /// </summary>
    public class RptSaleAnalysisItemNoGroup : IPrintSettings
    {
        /// <summary>
        /// Returns 35 columns. The first 17 are left-aligned descriptive fields (area, warehouse,
        /// item, unit, class, size, brand, type and supplier) with an empty formatter. The other 18
        /// are right-aligned figures whose formatter is "qty", "amount" or "rate", for example
        /// sale_qty uses "qty", sale_amt uses "amount" and sale_tax uses "rate".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex never decreases down the list but is not contiguous. It runs 0 to 16,
            // jumps to 20 at sale_branch_price, gives 28 to both sum_qty and large_qty, and jumps
            // again from 33 at in_amt to 37 at not_tax_in_amt. Four columns start hidden:
            // item_clsno and item_brand, each of which sits next to its visible ...name
            // counterpart, and the scheme_price and scheme_amt pair at the end. Unlike the Weixin
            // layouts, this one lists giv_qty, giv_amt, large_qty, in_amt, not_tax_in_amt and the
            // scheme_ columns, and has no avg_amt.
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
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_clsname",title= "类别名称",hidden= false,width= 80, orderIndex= 10,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_size",title= "规格",hidden= false,width= 80, orderIndex= 11,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_brand",title= "品牌编码",hidden= true,width= 80, orderIndex= 12,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "item_brandname",title= "品牌名称",hidden= false,width= 80, orderIndex= 13,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "combine_sta",title= "商品类型",hidden= false,width= 80, orderIndex= 14,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "main_supcust",title= "供应商编码",hidden= false,width= 80, orderIndex= 15,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sup_name",title= "供应商名称",hidden= false,width= 120, orderIndex= 16,align= "left", halign = "center",formatter= "",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_branch_price",title= "零售价",hidden= false,width= 100, orderIndex= 20,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_qty",title= "销售数量",hidden= false,width= 90, orderIndex= 21,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_amt",title= "销售金额",hidden= false,width= 100, orderIndex= 22,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "ret_qty",title= "退货数量",hidden= false,width= 100, orderIndex= 23,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "ret_amt",title= "退货金额",hidden= false,width= 100, orderIndex= 24,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "giv_qty",title= "赠送数量",hidden= false,width= 100, orderIndex= 25,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "giv_amt",title= "赠送金额",hidden= false,width= 100, orderIndex= 26,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "pre_amt",title= "让利金额",hidden= false,width= 100, orderIndex= 27,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sum_qty",title= "数量小计",hidden= false,width= 80, orderIndex= 28,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "large_qty",title= "箱数小计",hidden= false,width= 80, orderIndex= 28,align= "right", halign = "center",formatter= "qty",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sum_amt",title= "金额小计",hidden= false,width= 80, orderIndex= 29,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "not_tax_amt",title= "不含税金额",hidden= false,width= 80, orderIndex= 30,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "tax_amt",title= "税额",hidden= false,width= 80, orderIndex= 31,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "sale_tax",title= "税率",hidden= false,width= 80, orderIndex= 32,align= "right", halign = "center",formatter= "rate",sum= "0"},

                new PrintGridColumnDTO(){ temp_no= -1,field= "in_amt",title= "进价金额",hidden= false,width= 100, orderIndex= 33,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "not_tax_in_amt",title= "不含税进价金额(参考)",hidden= false,width= 140, orderIndex= 37,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "scheme_price",title= "配送价",hidden= true,width= 80, orderIndex= 38,align= "right", halign = "center",formatter= "amount",sum= "0"},
                new PrintGridColumnDTO(){ temp_no= -1,field= "scheme_amt",title= "配送金额",hidden= true,width= 100, orderIndex= 39,align= "right", halign = "center",formatter= "amount",sum= "0"},
            };
            // The list and its entries are newly built on each call. Edits a caller makes to them,
            // such as reordering or unhiding a column, do not reach the next Get.
            return columsConfig;
        }
    }
}
