/*
 * Defines four fixed column layouts for a profit analysis print grid whose rows summarize sales by
 * item category, each returned by an IPrintSettings Get method. Every call creates a new list of
 * new PrintGridColumnDTO objects, so callers can change what they receive without affecting later
 * calls. The classes form two pairs built from one column set. RptProfitAnalysisTotalClass and its
 * NoGroup variant carry 18 columns, including region and branch code and name. The Sum and
 * MidClassSum classes drop those four and keep the 14 category and figure columns. Every entry
 * sets temp_no to -1 and sum to "0", and none starts hidden.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Full layout: region, branch and category keys come first, followed by quantity, amount, tax,
    /// cost, profit and stock figures. orderIndex runs from 0 to 17 with no gaps, so each entry's
    /// orderIndex equals its position in the list.
    /// </summary>
    public class RptProfitAnalysisTotalClass : IPrintSettings
    {
        /// <summary>
        /// 区域排序单类组合
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Titles translate as region code and name, branch code and name, category code and
            // name, business mode, sales quantity, sales amount, sales amount share, sales amount
            // excluding tax (not_tax_inPrice), tax rate (sale_tax), tax amount, sales cost
            // (avg_cost_amt), gross profit (avg_profit_amt), gross profit rate, gross profit share
            // and stock amount. so_qty uses the qty formatter. The six money columns use amount.
            // The two share columns and profit_rate use profitRate, and sale_tax alone uses rate.
            // Key columns are left aligned at width 80, sale_way is 60, and every numeric column
            // is right aligned at 90.
            List<PrintGridColumnDTO> _List = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_clsno", title="区域编码", hidden= false, width= 80 , orderIndex =0 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_clsname", title="区域名称", hidden= false, width= 80 , orderIndex =1 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_no", title="分店编码", hidden= false, width= 80 , orderIndex =2 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_name", title="分店名称", hidden= false, width= 80 , orderIndex =3 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsno", title="类别编码", hidden= false, width= 80 , orderIndex =4 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsname", title="类别名称", hidden= false, width= 80 , orderIndex =5 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_way", title="经营方式", hidden= false, width= 60 , orderIndex =6 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_qty", title="销售数量", hidden= false, width= 90 , orderIndex =7 ,align="right" ,halign= "center",formatter="qty" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_amt", title="销售金额", hidden= false, width= 90 , orderIndex =8 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_soamt", title="销售金额占比", hidden= false, width= 90 , orderIndex =9 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="not_tax_inPrice", title="不含税销售金额", hidden= false, width= 90 , orderIndex =10 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax", title="税率", hidden= false, width= 90 , orderIndex =11 ,align="right" ,halign= "center",formatter="rate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax_amt", title="税额", hidden= false, width= 90 , orderIndex =12 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_cost_amt", title="销售成本", hidden= false, width= 90 , orderIndex =13 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_profit_amt", title="毛利", hidden= false, width= 90 , orderIndex =14 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="profit_rate", title="毛利率", hidden= false, width= 90 , orderIndex =15 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_profit", title="毛利占比", hidden= false, width= 90 , orderIndex =16 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="stock_amt", title="库存金额", hidden= false, width= 90 , orderIndex =17 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},

            };
            // Returned as built. Nothing is cached, so two calls yield two distinct lists whose
            // entries can be edited independently.
            return _List;
        }
    }

    /// <summary>
    /// 排序组6-8：无参数
    /// </summary>
    public class RptProfitAnalysisTotalClassNoGroup : IPrintSettings
    {
        /// <summary>
        /// 区域排序单类组合
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Entry for entry the same as RptProfitAnalysisTotalClass, including temp_no, sum,
            // orderIndex 0 to 17, widths, alignment and formatters. The two lists are typed out
            // separately, so an edit to one column must be repeated in the other to keep the
            // layouts equal.
            List<PrintGridColumnDTO> _List = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_clsno", title="区域编码", hidden= false, width= 80 , orderIndex =0 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_clsname", title="区域名称", hidden= false, width= 80 , orderIndex =1 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_no", title="分店编码", hidden= false, width= 80 , orderIndex =2 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_name", title="分店名称", hidden= false, width= 80 , orderIndex =3 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsno", title="类别编码", hidden= false, width= 80 , orderIndex =4 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsname", title="类别名称", hidden= false, width= 80 , orderIndex =5 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_way", title="经营方式", hidden= false, width= 60 , orderIndex =6 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_qty", title="销售数量", hidden= false, width= 90 , orderIndex =7 ,align="right" ,halign= "center",formatter="qty" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_amt", title="销售金额", hidden= false, width= 90 , orderIndex =8 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_soamt", title="销售金额占比", hidden= false, width= 90 , orderIndex =9 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="not_tax_inPrice", title="不含税销售金额", hidden= false, width= 90 , orderIndex =10 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax", title="税率", hidden= false, width= 90 , orderIndex =11 ,align="right" ,halign= "center",formatter="rate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax_amt", title="税额", hidden= false, width= 90 , orderIndex =12 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_cost_amt", title="销售成本", hidden= false, width= 90 , orderIndex =13 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_profit_amt", title="毛利", hidden= false, width= 90 , orderIndex =14 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="profit_rate", title="毛利率", hidden= false, width= 90 , orderIndex =15 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_profit", title="毛利占比", hidden= false, width= 90 , orderIndex =16 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="stock_amt", title="库存金额", hidden= false, width= 90 , orderIndex =17 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},

            };
            // Returns the fresh 18-entry list. Only the class name tells it apart from the grouped
            // layout.
            return _List;
        }
    }

    /// <summary>
    /// 区域排序区域
    /// 排序组(1)
    /// </summary>
    public class RptProfitAnalysisTotalClassSum : IPrintSettings
    {
        /// <summary>
        /// 区域统计
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Because the four region and branch columns are absent, numbering starts at 1 rather
            // than 0. item_clsno takes orderIndex 1 where the full layout gives it 4, and
            // stock_amt takes 14 instead of 17, so each index is one more than the entry's list
            // position. Inserting a column here means renumbering every later entry by hand.
            List<PrintGridColumnDTO> _List = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsno", title="类别编码", hidden= false, width= 80 , orderIndex =1 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsname", title="类别名称", hidden= false, width= 80 , orderIndex =2 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_way", title="经营方式", hidden= false, width= 60 , orderIndex =3 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_qty", title="销售数量", hidden= false, width= 90 , orderIndex =4 ,align="right" ,halign= "center",formatter="qty" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_amt", title="销售金额", hidden= false, width= 90 , orderIndex =5 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_soamt", title="销售金额占比", hidden= false, width= 90 , orderIndex =6 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="not_tax_inPrice", title="不含税销售金额", hidden= false, width= 90 , orderIndex =7 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax", title="税率", hidden= false, width= 90 , orderIndex =8 ,align="right" ,halign= "center",formatter="rate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax_amt", title="税额", hidden= false, width= 90 , orderIndex =9 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_cost_amt", title="销售成本", hidden= false, width= 90 , orderIndex =10 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_profit_amt", title="毛利", hidden= false, width= 90 , orderIndex =11 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="profit_rate", title="毛利率", hidden= false, width= 90 , orderIndex =12 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_profit", title="毛利占比", hidden= false, width= 90 , orderIndex =13 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="stock_amt", title="库存金额", hidden= false, width= 90 , orderIndex =14 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},

            };
            // Every figure column keeps the same formatter, alignment and width as in the full
            // layout. Only the leading key columns and the orderIndex numbering differ.
            return _List;
        }
    }

    /// <summary>
    /// 区域排序类别
    /// 排序组(2)
    /// </summary>
    public class RptProfitAnalysisTotalMidClassSum : IPrintSettings
    {
        /// <summary>
        /// 区域中分类统计
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Matches the RptProfitAnalysisTotalClassSum list column for column, with the same
            // fields, titles, orderIndex 1 to 14, widths and formatters. It is a separate copy, so
            // changes to either must be mirrored by hand to keep the two the same.
            List<PrintGridColumnDTO> _List = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsno", title="类别编码", hidden= false, width= 80 , orderIndex =1 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsname", title="类别名称", hidden= false, width= 80 , orderIndex =2 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_way", title="经营方式", hidden= false, width= 60 , orderIndex =3 ,align="left" ,halign= "center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_qty", title="销售数量", hidden= false, width= 90 , orderIndex =4 ,align="right" ,halign= "center",formatter="qty" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_amt", title="销售金额", hidden= false, width= 90 , orderIndex =5 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_soamt", title="销售金额占比", hidden= false, width= 90 , orderIndex =6 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="not_tax_inPrice", title="不含税销售金额", hidden= false, width= 90 , orderIndex =7 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax", title="税率", hidden= false, width= 90 , orderIndex =8 ,align="right" ,halign= "center",formatter="rate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_tax_amt", title="税额", hidden= false, width= 90 , orderIndex =9 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_cost_amt", title="销售成本", hidden= false, width= 90 , orderIndex =10 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_profit_amt", title="毛利", hidden= false, width= 90 , orderIndex =11 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="profit_rate", title="毛利率", hidden= false, width= 90 , orderIndex =12 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="rate_profit", title="毛利占比", hidden= false, width= 90 , orderIndex =13 ,align="right" ,halign= "center",formatter="profitRate" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="stock_amt", title="库存金额", hidden= false, width= 90 , orderIndex =14 ,align="right" ,halign= "center",formatter="amount" ,sum="0"},

            };
            // Builds and returns a fresh list with no input or stored state, so the result is
            // identical on each call.
            return _List;
        }
    }
}
