/*
 * Builds the print-grid column layout for a points history listing with one row per recorded
 * operation. Get returns a new list of 12 PrintGridColumnDTO objects on each call. The list is
 * built entirely from literals, with no shared state or call order to respect. Every entry is
 * visible, has temp_no -1, a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings, so any instance returns the same layout.
    /// </summary>
    public class RptScoreQueryHis : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 11 in step with list position, so either can be used to
            // order the columns. sub_amt and acc_num are the only "amount" columns and the only
            // right-aligned ones. ope_date is the only "datetime" column and the only one with a
            // centered body, at width 150 like flow_no. A new column needs its own orderIndex to
            // keep the sequence unbroken.
            List<PrintGridColumnDTO> gridCols = new List<PrintGridColumnDTO>()
            { 
			  new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="flow_no",title="流水单号",hidden=false,width=150,orderIndex=1,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="sub_amt",title="消费金额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="acc_num",title="积分",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="oper_des",title="业务说明",hidden=false,width=90,orderIndex=4,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="type_name",title="卡等级",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=90,orderIndex=7,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="ope_date",title="操作日期",hidden=false,width=150,orderIndex=8,align="center",halign="center",formatter="datetime",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="string",sum="0"},
			};
            // Returns a fresh list of 12 entries, never null.
            return gridCols;
        }

        #endregion
    }
}
