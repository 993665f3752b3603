/*
 * Builds the print-grid column layout for a points and stored-value operation listing. Get returns
 * a new list of 13 PrintGridColumnDTO objects per call, built from literals with no shared state.
 * It covers most of the same fields as the points history layout. It leaves out flow_no and
 * sub_amt and adds consum_amt, vip_name and mobile. Every entry is visible, has temp_no -1, a
 * centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so Get always yields the same layout for every instance.
    /// </summary>
    public class RptScoreSave : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 12 in list order. acc_num and consum_amt use "amount" and
            // align right, and ope_date is the only "datetime" column and is centered. vip_name
            // and mobile come last, at 11 and 12, even though they describe the member. Moving
            // them means renumbering the entries that follow so the indexes stay unique.
            List<PrintGridColumnDTO> gridCols = new List<PrintGridColumnDTO>()
            { 
			  new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="acc_num",title="积分",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="consum_amt",title="储值",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="oper_des",title="业务说明",hidden=false,width=90,orderIndex=3,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="type_name",title="卡等级",hidden=false,width=90,orderIndex=4,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="ope_date",title="操作日期",hidden=false,width=150,orderIndex=7,align="center",halign="center",formatter="datetime",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="mobile",title="手机号码",hidden=false,width=100,orderIndex=12,align="left",halign="center",formatter="string",sum="0"},
			};
            // Returns the new 13-entry list, never null.
            return gridCols;
        }

        #endregion
    }
}
