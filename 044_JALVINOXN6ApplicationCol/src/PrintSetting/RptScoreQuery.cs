/*
 * Builds the fixed print-grid column layout for a per-member points report. Get creates a new list
 * of 13 PrintGridColumnDTO objects on every call and fills each one from literals. No state is
 * shared between calls, so a caller may change the returned list without affecting later calls.
 * Every entry is visible, has temp_no -1, a centered header and sum "0". The entries differ in
 * field, title, width, body alignment, formatter and orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so every instance behaves the same and Get depends only on its own literals.
    /// </summary>
    public class RptScoreQuery : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // Text columns align left and point columns align right. Of the point columns, only
            // acc_num uses the "amount" formatter; the rest use "string". List position and
            // orderIndex are set separately. dec_num, use_num, trans_acc and expired_acc all carry
            // orderIndex 7, and 6 and 9 are not used, so orderIndex alone does not tell those four
            // apart.
            List<PrintGridColumnDTO> gridCols = new List<PrintGridColumnDTO>() 
			{ 
			  new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="mobile",title="手机号码",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="acc_num",title="累计积分",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="accXFJF",title="消费积分",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="accJFJL",title="积分奖励",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="dec_num",title="冲减积分",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="use_num",title="积分支付",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="trans_acc",title="积分兑换",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="expired_acc",title="过期积分",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="now_acc_num",title="剩余积分",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="type_name",title="卡等级",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="string",sum="0"},
			};
            // Returns the list just built, which is never null and always holds 13 entries.
            return gridCols;
        }

        #endregion
    }
}
