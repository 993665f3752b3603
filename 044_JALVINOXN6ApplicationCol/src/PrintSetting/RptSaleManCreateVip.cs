/*
 * Supplies the default print-grid layout for the RptSaleManCreateVip report as five
 * PrintGridColumnDTO entries, from branch_no and branch_name through sale_id, sale_name and
 * vipnums, with orderIndex 0 to 4 matching list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleManCreateVip : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // Each call allocates a fresh list, so a caller that edits or reorders the columns
            // doesn't affect later calls. Every entry uses temp_no -1 and sum "0". Only vipnums is
            // right-aligned, the other columns are left-aligned, and all headers are centred.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_id",title="营业员编号",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="vipnums",title="会员发卡数量",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="",sum="0"},
            };
            return list;
        }

        #endregion
    }
}
