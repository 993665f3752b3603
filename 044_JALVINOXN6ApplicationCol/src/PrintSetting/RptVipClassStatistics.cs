/*
 * Lists the six grid columns for a member statistics report by item category. Each row pairs
 * category code and name with member count, ticket count, member sales amount and that amount's
 * share. Get returns a freshly built list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 会员类别统计分析
    public class RptVipClassStatistics : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 5 in list order. The comma after the last entry is allowed in
            // C# collection initializers and adds no element.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){            
                new PrintGridColumnDTO(){ field="item_clsno", title="类别编码", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=0},
                new PrintGridColumnDTO(){ field="item_clsname", title="类别名称", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=1},
                new PrintGridColumnDTO(){ field="vip_salenum", title="会员数", width=100,align="right",halign="center",formatter="qty", hidden=false, orderIndex=2},
                new PrintGridColumnDTO(){ field="vip_flownum", title="客单数", width=100,align="right",halign="center",formatter="qty", hidden=false, orderIndex=3},
                new PrintGridColumnDTO(){ field="cust_amount", title="会员销售金额", width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=4 },
                new PrintGridColumnDTO(){ field="cust_percent", title="销售金额占比",width=100,align="right",halign="center",formatter="percent", hidden=false, orderIndex=5},
               
           };

            return cols;
        }
    }
    #endregion
}
