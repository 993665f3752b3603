/*
 * Supplies a seven-column layout summarising each salesperson's sales commission, member share and
 * their total, returned from Get as a fresh list on each call.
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
    public class RptSaleManRateSum : IPrintSettings
    {

        /// <summary>
        /// The four identifying columns take orderIndex 0 to 3, but dpfm_amt1, dpfm_amt2 and
        /// dpfm_amt all carry orderIndex 9. orderIndex alone therefore does not fix their order
        /// relative to one another, and list order puts them as commission, member share, total.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The amount columns are 90 wide, right-aligned and use the amount formatter.
            return new List<PrintGridColumnDTO>()
                {
                         new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",width=80,hidden=false,orderIndex=0,formatter="",align="left",halign="center",sum="0"},
                    new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",width=80,hidden=false,orderIndex=1,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_man",title="营业员编号",width=80,hidden=false,orderIndex=2,formatter="",align="left",halign="center",sum="0"},
	new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="营业员名称",width=80,hidden=false,orderIndex=3,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt1",title="销售提成",width=90,hidden=false,orderIndex=9,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt2",title="会员分成",width=90,hidden=false,orderIndex=9,formatter="amount",align="right",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt",title="金额合计",width=90,hidden=false,orderIndex=9,formatter="amount",align="right",halign="center",sum="0"},




                };
        }
    }
}
