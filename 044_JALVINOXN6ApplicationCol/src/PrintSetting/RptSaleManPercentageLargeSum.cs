/*
 * Supplies the column layout for a salesperson commission summary grouped by major category,
 * returned from Get as a literal list of PrintGridColumnDTO. Six identifying text columns come
 * first, followed by eleven figures: quantities sold, given free, returned and commissioned, then
 * sales money, commission amounts, rate, and reference gross profit and margin. No state is kept,
 * and calls can happen in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Application.Core.Validation;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Models;
using JALVINO.ISHOP.Tools;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售员大类提成汇总表
    /// </summary>
    public class RptSaleManPercentageLargeSum : IPrintSettings
    {

        /// <summary>
        /// Creates a new list on each call, so mutating a returned column does not affect later
        /// calls or any other report layout.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The entries and the orderIndex values 0 to 16 match RptSaleManPercentageClassSum
            // exactly, except that dpfm_amt is titled 总提成金额 here instead of 提成总金额. Changes meant
            // for both grids must therefore be made in both files. rate and profit_rate use the
            // percent formatter, and the other figures use qty or amount. All figure columns are
            // 90 wide and right-aligned, while the text columns are 80 wide and left-aligned.
            return new List<PrintGridColumnDTO>()
                { 
                              new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",width=80,hidden=false,orderIndex=0,formatter="",align="left",halign="center",sum="0"},
                    new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",width=80,hidden=false,orderIndex=1,formatter="",align="left",halign="center",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sale_man",title="营业员编号",width=80,hidden=false,orderIndex=2,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_clsno",title="类别编号",width=80,hidden=false,orderIndex=3,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别名称",width=80,hidden=false,orderIndex=4,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="营业员名称",width=80,hidden=false,orderIndex=5,formatter="",align="left",halign="center",sum="0"},
	    new PrintGridColumnDTO(){temp_no=-1,field="sale_qty",title="销售数量",width=90,hidden=false,orderIndex=6,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="send_qty",title="赠送数量",width=90,hidden=false,orderIndex=7,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="return_qty",title="退货数量",width=90,hidden=false,orderIndex=8,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="deduct_qty",title="提成数量",width=90,hidden=false,orderIndex=9,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_money",title="销售金额",width=90,hidden=false,orderIndex=10,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt",title="总提成金额",width=90,hidden=false,orderIndex=11,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="rate",title="销售提成比率",width=90,hidden=false,orderIndex=12,formatter="percent",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="deduct_amt",title="销售提成金额",width=90,hidden=false,orderIndex=13,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="break_amt",title="分成提成金额",width=90,hidden=false,orderIndex=14,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="profit_amt",title="参考毛利",width=90,hidden=false,orderIndex=15,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="profit_rate",title="参考毛利率",width=90,hidden=false,orderIndex=16,formatter="percent",align="right",halign="center",sum="0"},
	




                };
        }
    }
}
