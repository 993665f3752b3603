/*
 * Supplies the print-grid columns for a member card auto-upgrade query. The columns show who was
 * upgraded, the issuing branch, the card type before and after, the upgrade type and when it
 * happened. Get returns a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipAutoUpgrateQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Each column sets temp_no to -1 and sum to "0" alongside its display settings. All
            // columns are visible text with an empty formatter, and oper_date is the only one
            // centered rather than left-aligned.
            var retList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1, field="card_id", title="会员ID",hidden=false, width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_name", title="会员名称",hidden=false, width=60,orderIndex=1,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="branch_no", title="发卡分店编号",hidden=false, width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="branch_name", title="发卡分店名称",hidden=false, width=90,orderIndex=4,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="OldTypeName", title="升级前卡类型",hidden=false, width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="NewTypeName", title="升级后卡类型",hidden=false, width=80,orderIndex=6,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="upgradeName", title="升级类型",hidden=false, width=120,orderIndex=7,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="oper_date", title="升级时间",hidden=false, width=80,orderIndex=8,align="center",halign="center",formatter="",sum="0",},
            };

            // Eight columns come back in list order, with orderIndex 0, 1, then 3 through 8.
            return retList;
        }
    }
}
