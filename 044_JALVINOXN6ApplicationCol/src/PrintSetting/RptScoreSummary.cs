/*
 * Builds the print-grid column layout for a points summary grouped by card-issuing branch. Get
 * returns a new list of 7 PrintGridColumnDTO objects per call, built from literals with no shared
 * state. Every entry is visible, has temp_no -1, a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless; Get is the only member.
    /// </summary>
    public class RptScoreSummary : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 1, runs to 6 and then jumps to 9 for vip_name's neighbour
            // vip_num. Unlike the other layouts, it does not start at 0. The point columns and
            // vip_num align right but all use the "string" formatter.
            List<PrintGridColumnDTO> gridCols = new List<PrintGridColumnDTO>() 
			{ 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="发卡分店",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="发卡分店名称",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="accXFJF",title="消费积分",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="accJFJL",title="积分奖励",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="accQDJF",title="签到赠送积分",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="dec_num",title="冲减积分",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="vip_num",title="会员数",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="string",sum="0"},
			};
            // Returns the fresh 7-entry list.
            return gridCols;
        }

        #endregion
    }
}
