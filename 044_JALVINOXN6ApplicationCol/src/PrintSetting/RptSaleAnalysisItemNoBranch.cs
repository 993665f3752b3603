/*
 * Supplies the default column layout for the item sales analysis grid with no branch or region
 * columns. Get builds it from literals on every call, with no input or shared state. Compared with
 * the branch layout, the sales, return, gift, discount, subtotal, tax and cost figures come right
 * after item_no and item_name, and the supplier columns sit among them. Descriptive item columns
 * such as item_subno, unit_no and the category and brand fields follow at orderIndex 16 to 25.
 * This layout has no avg_price, sale_branch_price, in_amt, not_tax_in_amt or scheme columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Shares field names, titles and formatters with RptSaleAnalysisItem, but some widths differ:
    /// sup_name is 100 instead of 120, and sale_flag is 90 instead of 80.
    /// </summary>
    public class RptSaleAnalysisItemNoBranch : IPrintSettings
    {
        /// <summary>
        /// Like the branch layout, builds and returns a new list on every call, so changes a caller
        /// makes to it never carry into later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 1 here rather than 0. It repeats 10 for sum_qty and large_qty
            // and 14 for price and not_tax_price. It repeats 13 for three entries: tax_amt,
            // main_supcust and sup_name. Those entries are separated only by their position in
            // this list. item_sale_price jumps to 37, which leaves 26 to 36 unused and places it
            // after every other entry by orderIndex. Only item_clsno and item_brand start hidden;
            // all the others start visible.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_amt",title="销售金额",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="ret_qty",title="退货数量",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="ret_amt",title="退货金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="giv_qty",title="赠送数量",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="giv_amt",title="赠送金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="pre_amt",title="让利金额",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sum_qty",title="数量小计",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="large_qty",title="箱数小计",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sum_amt",title="金额小计",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="not_tax_amt",title="不含税金额",hidden=false,width=80,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="tax_amt",title="税额",hidden=false,width=80,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="main_supcust",title="供应商编码",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=100,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="price",title="进价",hidden=false,width=80,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="not_tax_price",title="不含税进价(参考)",hidden=false,width=110,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_tax",title="税率",hidden=false,width=80,orderIndex=15,align="right",halign="center",formatter="rate",sum="0"},
                   
                new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码",hidden=false,width=100,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_subname",title="简称",hidden=false,width=90,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_flag",title="商品状态",hidden=false,width=90,orderIndex=18,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=19,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别编码",hidden=true,width=80,orderIndex=20,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=21,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_brand",title="品牌编码",hidden=true,width=80,orderIndex=23,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=24,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="combine_sta",title="商品类型",hidden=false,width=80,orderIndex=25,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_sale_price",title="档案零售价",hidden=false,width=80,orderIndex=37,align="right",halign="center",formatter="qty",sum="0"},
            };
            // Returns thirty entries. The trailing comma after the last initializer is allowed by
            // C# and adds no element.
            return list;
        }
    }
}
