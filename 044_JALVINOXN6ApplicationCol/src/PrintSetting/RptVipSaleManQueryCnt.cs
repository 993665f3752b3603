/*
 * Supplies the fixed column layout for a grid of salesperson member counts, one PrintGridColumnDTO
 * per column, through the IPrintSettings contract.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营销员会员列表
    /// </summary>
    public class RptVipSaleManQueryCnt : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, so a caller can edit or reorder the result without
        /// changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 3 in list order, and the widths add up to 480
            // (160+100+120+100); every body cell is left-aligned under a centered header.
            List<PrintGridColumnDTO> dto = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1, field="sale_id",title="营销员编号",hidden=false,width=160,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="sale_name",title="营销员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="oper_date",title="日期",hidden=false,width=120,orderIndex=2,align="left",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="vip_cnt",title="会员数量",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="qty",sum="0" },
            };
            return dto;
        }
    }
}
