/*
 * Defines default print-grid column layouts for three stock-take analysis reports, grouped by
 * supplier, by brand and by item category. Each class implements IPrintSettings with a single Get
 * that builds and returns a new list of PrintGridColumnDTO, one entry per column in display order.
 * The classes share no state and need no call order; they differ in which fields appear, in
 * headings and in widths. The field keys branch_no and branch_name appear in all three, but the
 * supplier and brand layouts head them as warehouse code and name, while the category layout heads
 * them as store code and name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Column set for the supplier grouping: warehouse, supplier code and name, then counted
    /// quantity and amounts, the original system stock and the gain/loss quantity and amounts.
    /// </summary>
    public class RptPDSheetAnalysisSupplier : IPrintSettings
    {
        /// <summary>
        /// Takes no input and never returns an empty list; every call yields the same thirteen
        /// columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 12 without gaps, matching list position. Every entry uses
            // temp_no -1, hidden false and sum "0". Code and name columns are left-aligned with an
            // empty formatter, quantity and money columns are right-aligned with "qty" or
            // "amount", and every heading is centered.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> rettable = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>() {
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="仓库编码",hidden=false,width=80 ,orderIndex=0,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="仓库名称",hidden=false,width=120 ,orderIndex=1,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sup_no",title="供应商编码",hidden=false,width=80 ,orderIndex=2,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=100 ,orderIndex=3,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_qty",title="盘点数量",hidden=false,width=100,orderIndex=4,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_amt",title="盘点金额(成本价)",hidden=false,width=100 ,orderIndex=5,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_notax_amt",title="盘点不含税金额",hidden=false,width=100 , orderIndex=6,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_sale_amt",title="盘点金额(售价)",hidden=false,width=100 ,orderIndex=7,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="plus_amt",title="进销差价",hidden=false,width=100,orderIndex=8,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="stock_qty",title="系统原存量",hidden=false,width=100,orderIndex=9,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_qty",title="盈亏数量",hidden=false,width=100,orderIndex=10,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_amt",title="盈亏金额(成本价)",hidden=false,width=150 ,orderIndex=11,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_sale_amt",title="盈亏金额(售价)",hidden=false,width=130,orderIndex=12,align="right",halign="center" ,formatter="amount" ,sum="0"},
            };
            // Returns the freshly built list, so changes a caller makes to it or to its entries do
            // not carry into later calls.
            return rettable;
        }
    }

    /// <summary>
    /// Column set for the brand grouping. It follows the supplier layout field for field, with the
    /// same headings and formatters, except that item_brand and item_brandname take the place of
    /// sup_no and sup_name and several widths differ.
    /// </summary>
    public class RptPDSheetAnalysisBrand : IPrintSettings
    {
        /// <summary>
        /// Like the supplier Get, it builds a new thirteen-entry list on each call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths range from 67 for check_qty up to 150 for the two cost-price amount columns.
            // orderIndex again runs 0 to 12 in list order.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> rettable = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>() {
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="仓库编码",hidden=false,width=80 ,orderIndex=0,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="仓库名称",hidden=false,width=120 ,orderIndex=1,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="item_brand",title="品牌",hidden=false,width=80 ,orderIndex=2,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80 ,orderIndex=3,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_qty",title="盘点数量",hidden=false,width=67,orderIndex=4,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_amt",title="盘点金额(成本价)",hidden=false,width=150 ,orderIndex=5,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_notax_amt",title="盘点不含税金额",hidden=false,width=79 , orderIndex=6,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_sale_amt",title="盘点金额(售价)",hidden=false,width=130,orderIndex=7,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="plus_amt",title="进销差价",hidden=false,width=79,orderIndex=8,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="stock_qty",title="系统原存量",hidden=false,width=79,orderIndex=9,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_qty",title="盈亏数量",hidden=false,width=79,orderIndex=10,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_amt",title="盈亏金额(成本价)",hidden=false,width=150 ,orderIndex=11,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_sale_amt",title="盈亏金额(售价)",hidden=false,width=130,orderIndex=12,align="right",halign="center" ,formatter="amount" ,sum="0"},
            };
            // The returned list is new on every call, so the caller owns it.
            return rettable;
        }
    }

    /// <summary>
    /// Column set for the item-category grouping. Unlike the supplier and brand layouts, it uses
    /// the field names of RptPDSheetAnalysisBranch (in_amt, sale_amt, inPrice, salePrice,
    /// not_tax_inPrice) for its amounts. It matches that store layout with item_clsno and
    /// item_clsname inserted after the store columns, and it has no purchase_tax rate column.
    /// </summary>
    public class RptPDSheetAnalysisCls : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex goes 0 to 6, then 12 to 16, then 18. The values rise down the list, so
            // sorting on them keeps this order. purchase_tax_amt keeps the index 18 it has in the
            // store layout, which leaves 17 unused here.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> rettable = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>() {
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="门店编码",hidden=false,width=80 ,orderIndex=0,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="门店名称",hidden=false,width=80 ,orderIndex=1,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="item_clsno",title="类别",hidden=false,width=80 ,orderIndex=2,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80 ,orderIndex=3,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="stock_qty",title="系统库存",hidden=false,width=67,orderIndex=4,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_qty",title="盘点数量",hidden=false,width=79 ,orderIndex=5,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_qty",title="盈亏数量",hidden=false,width=79 ,orderIndex=6,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="in_amt",title="盈亏金额（成本价）",hidden=false,width=120 , orderIndex=12,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sale_amt",title="盈亏金额（售价）",hidden=false,width=120 ,orderIndex=13,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="inPrice",title="盘点金额（成本价）",hidden=false,width=120 ,orderIndex=14,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="salePrice",title="盘点金额（售价）",hidden=false,width=120 ,orderIndex=15,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="not_tax_inPrice",title="不含税进价盘点金额",hidden=false,width=120 ,orderIndex=16,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="purchase_tax_amt",title="税额",hidden=false,width=120,orderIndex=18,align="right",halign="center" ,formatter="amount" ,sum="0"},
            };
            // Returns a new thirteen-column list on each call.
            return rettable;
        }
    }
}
