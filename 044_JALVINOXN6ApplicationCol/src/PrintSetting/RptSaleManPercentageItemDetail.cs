/*
 * Supplies the column layout for a per-item commission detail grid by salesperson, returned from
 * Get as a literal list of PrintGridColumnDTO. It adds item, subcode, brand, cost, discount and
 * supplier columns to the fields of the category summary layouts, which moves the shared figure
 * columns to indices 11 through 23. Nothing is cached, and each call rebuilds the list.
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
  /// Unlike the class and large-category layouts, this one puts sale_name directly after sale_man
  /// at index 3. The category number column is titled 类别编码 here rather than 类别编号.
  /// </summary>
  public  class RptSaleManPercentageItemDetail:IPrintSettings
    {

        /// <summary>
        /// Returns a fresh 26-entry list each time, so edits a caller makes to the returned objects
        /// do not carry into the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 25 in list order without gaps, so a column placed mid-list
            // requires renumbering everything after it. Item number is 110 wide, and item name and
            // subcode are 120, wider than the 80 used for the other text columns. The last two
            // entries, main_supcust and sup_name, are the only ones with hidden true, so the
            // supplier columns exist in the layout but start out not shown. cost_price and
            // pos_dct_amt appear in no other layout here.
            return new List<PrintGridColumnDTO>()
            {
            
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",width=80,hidden=false,orderIndex=0,formatter="",align="left",halign="center",sum="0"},
                    new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",width=80,hidden=false,orderIndex=1,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_man",title="营业员编号",width=80,hidden=false,orderIndex=2,formatter="",align="left",halign="center",sum="0"},
	new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="营业员名称",width=80,hidden=false,orderIndex=3,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",width=110,hidden=false,orderIndex=4,formatter="",align="left",halign="center",sum="0"},
	    new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",width=120,hidden=false,orderIndex=5,formatter="",align="left",halign="center",sum="0"},
	       new PrintGridColumnDTO(){temp_no=-1,field="item_subno",title="自编码",width=120,hidden=false,orderIndex=6,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_clsno",title="类别编码",width=80,hidden=false,orderIndex=7,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别名称",width=80,hidden=false,orderIndex=8,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_brand",title="品牌编码",width=80,hidden=false,orderIndex=9,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_brandname",title="品牌名称",width=80,hidden=false,orderIndex=10,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_qty",title="销售数量",width=90,hidden=false,orderIndex=11,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="send_qty",title="赠送数量",width=90,hidden=false,orderIndex=12,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="return_qty",title="退货数量",width=90,hidden=false,orderIndex=13,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="deduct_qty",title="提成数量",width=90,hidden=false,orderIndex=14,formatter="qty",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_money",title="销售金额",width=90,hidden=false,orderIndex=15,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt",title="提成总金额",width=90,hidden=false,orderIndex=16,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="rate",title="销售提成比率",width=90,hidden=false,orderIndex=17,formatter="percent",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="deduct_amt",title="销售提成金额",width=90,hidden=false,orderIndex=18,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="break_amt",title="分成提成金额",width=90,hidden=false,orderIndex=19,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="cost_price",title="成本",width=90,hidden=false,orderIndex=20,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="pos_dct_amt",title="优惠金额",width=90,hidden=false,orderIndex=21,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="profit_amt",title="参考毛利",width=90,hidden=false,orderIndex=22,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="profit_rate",title="参考毛利率",width=90,hidden=false,orderIndex=23,formatter="percent",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="main_supcust",title="供应商编码",width=90,hidden=true,orderIndex=24,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sup_name",title="供应商名称",width=90,hidden=true,orderIndex=25,formatter="",align="left",halign="center",sum="0"},
	



                 


            };
        }
    }
}
