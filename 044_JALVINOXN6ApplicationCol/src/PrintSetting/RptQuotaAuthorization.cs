/*
 * Defines the six print columns for a quota authorization report: branch number and name, initial
 * and remaining amounts, and start and end dates. Each column has temp_no -1, hidden false, sum
 * "0" and orderIndex 0 to 5 in list order.
 */
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptQuotaAuthorization : IPrintSettings
    {
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The first three columns are left aligned and the last three right aligned.
            // branch_amt and rem_amt both use the amount formatter key, and both date columns use
            // date.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listColumn = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1,
                    field="branch_no", title="分店编号", hidden=false, width=110,orderIndex=0,align="left",halign="center",formatter="", sum="0"},
                     new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1,
                    field="branch_name", title="分店名称", hidden=false, width=120,orderIndex=1,align="left",halign="center",formatter="", sum="0"},
                      new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1,
                    field="branch_amt", title="初始额度", hidden=false, width=120,orderIndex=2,align="left",halign="center",formatter="amount", sum="0"},
                   new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1,
                    field="rem_amt", title="剩余额度", hidden=false, width=120,orderIndex=3,align="right",halign="center",formatter="amount", sum="0"},
                    new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1,
                    field="start_date", title="开始日期", hidden=false, width=120,orderIndex=4,align="right",halign="center",formatter="date", sum="0"},
                     new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1,
                    field="end_date", title="结束日期", hidden=false, width=120,orderIndex=5,align="right",halign="center",formatter="date", sum="0"},
            };

            // A new list of new descriptors is returned on each call.
            return listColumn;
        }
    }
}
