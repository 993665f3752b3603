/*
 * Supplies the printable column layout for a member report listing mother-related details. Get
 * returns seven left-aligned text columns: member ID, name, level, issuing store code and name,
 * the expectant mother's name and the due date.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Util;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员结构会员妈妈网会员分析
    /// 打印分配
    /// </summary>
    public class RptVipStructuralAnalysisQueryMom : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so edits a caller makes to the columns do not
        /// carry over to later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 6 in list order. No column has a formatter, including the
            // due date, and every column keeps sum "0" and temp_no -1.
            return new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO(){temp_no = -1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO(){temp_no = -1,field="vip_name",title="姓名",hidden=false,width=110,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO(){temp_no = -1,field="type_name",title="会员等级",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="发卡分店编码",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="发卡分店名称",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO(){temp_no = -1,field="mother_name",title="孕妇姓名",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO(){temp_no = -1,field="pre_birthdate",title="预产期",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
            };

        }
    }
}
