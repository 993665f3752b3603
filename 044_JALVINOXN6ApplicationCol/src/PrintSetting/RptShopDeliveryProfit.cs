/*
 * Builds the default print layout for a delivery profit grid kept per branch and per item. The
 * layout starts with identity columns for branch, item, category and brand. Next come quantity,
 * amount, delivery amount, gross profit and margin, and the main supplier comes last. Get
 * assembles a new list on each call, and orderIndex 0 to 15 matches list position.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.FrameWorkLib.COM;
using JalviNo.eShop.FrameWorkLib.SYSUtil;
using Newtonsoft.Json;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptShopDeliveryProfit : IPrintSettings
    {
        /// <summary>
        /// Because a new list is built per call, a caller may edit the result without changing
        /// later results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Columns 0 to 8 and 14 to 15 hold codes and names; they are left-aligned with no
            // formatter. Columns 9 to 13 are right-aligned figures: qty for quantity, amount for
            // the three money columns and percent for margin. hidden and sum are not set, so they
            // take the PrintGridColumnDTO defaults. temp_no is -1 on every column.
            var res = new List<PrintGridColumnDTO>(){ 
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_no",title="分店编码" , width=80,align="left",halign="center",formatter="",orderIndex=0},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="branch_name",title="分店名称" , width=120,align="left",halign="center",formatter="",orderIndex=1},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_no",title="货号" , width=110,align="left",halign="center",formatter="",orderIndex=2},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_name",title="品名" , width=130,align="left",halign="center",formatter="",orderIndex=3},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_subno",title="自编码" , width=110,align="left",halign="center",formatter="",orderIndex=4},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsno",title="类别编码" , width=80,align="left",halign="center",formatter="",orderIndex=5},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_clsname",title="类别名称" , width=80,align="left",halign="center",formatter="",orderIndex=6},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_brand",title="品牌编码" , width=80,align="left",halign="center",formatter="",orderIndex=7},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="item_brandname",title="品牌名称" , width=80,align="left",halign="center",formatter="",orderIndex=8},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="qty",title="数量" , width=90,align="right",halign="center",formatter="qty",orderIndex=9},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="amt",title="金额" , width=90,align="right",halign="center",formatter="amount",orderIndex=10},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="delivery_amt",title="配送金额" , width=90,align="right",halign="center",formatter="amount",orderIndex=11},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="costprofit",title="毛利" , width=90,align="right",halign="center",formatter="amount",orderIndex=12},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="costrate",title="毛利率" , width=90,align="right",halign="center",formatter="percent",orderIndex=13},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="main_supcust",title="主供应商编码" , width=80,align="left",halign="center",formatter="",orderIndex=14},
	    new PrintGridColumnDTO(){temp_no= (-1 ),field="sup_name",title="主供应商名称" , width=120,align="left",halign="center",formatter="",orderIndex=15},
			 };
            return res;
        }
    }
}
