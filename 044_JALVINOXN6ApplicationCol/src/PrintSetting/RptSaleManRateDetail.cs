/*
 * Supplies the column layout for a per-receipt sales split detail grid, returned by Get as a
 * literal list of twelve PrintGridColumnDTO entries. Each row pairs the selling salesperson with a
 * second, owning salesperson and that person's share. No state is shared, and each call builds a
 * new list.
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
    /// 销售员销售分成统计表
    /// </summary>
    public class RptSaleManRateDetail : IPrintSettings
    {

        /// <summary>
        /// orderIndex runs 0 to 11 in list order, so reordering columns means editing both the list
        /// position and the index.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // dpfm_amt sits at index 2, ahead of the receipt number flow_no. dpfm_rate is
            // right-aligned but carries an empty formatter rather than the percent formatter that
            // the rate columns in the percentage layouts use.
            return new List<PrintGridColumnDTO>()
                {
                  new PrintGridColumnDTO()
                {
                    // Text columns range from 80 to 120 wide depending on content, and both pairs
                    // of salesperson columns are 100.
                    temp_no=-1,field="branch_no",title="分店编码",width=80,hidden=false,orderIndex=0,formatter="",align="left",halign="center",sum="0"},
                    new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",width=80,hidden=false,orderIndex=1,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt",title="提成金额",width=90,hidden=false,orderIndex=2,formatter="amount",align="right",halign="center",sum="0"},
	new PrintGridColumnDTO(){temp_no=-1,field="flow_no",title="零售单号",width=80,hidden=false,orderIndex=3,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",width=110,hidden=false,orderIndex=4,formatter="",align="left",halign="center",sum="0"},
	    new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",width=120,hidden=false,orderIndex=5,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_man",title="销售营业员编号",width=100,hidden=false,orderIndex=6,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="销售营业员名称",width=100,hidden=false,orderIndex=7,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_rate",title="销售分成比例",width=90,hidden=false,orderIndex=8,formatter="",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_man2",title="所属营业员编号",width=100,hidden=false,orderIndex=9,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_name2",title="所属营业员名称",width=100,hidden=false,orderIndex=10,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt2",title="所属营业员分成",width=90,hidden=false,orderIndex=11,formatter="amount",align="right",halign="center",sum="0"},
	  




                };




        }
    }
}
