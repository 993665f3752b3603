/*
 * Supplies the column layout for a detail grid of members with their previous and current
 * salesperson, who made the change, when, and the branch. Get is the single IPrintSettings member
 * and returns fourteen columns built inline, each tagged temp_no -1 and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营销员会员列表
    /// </summary>
    public class RptVipSaleManQueryDetail : IPrintSettings
    {
        /// <summary>
        /// Each call constructs new DTO objects, so nothing returned here is shared between
        /// callers, and edits to a returned column affect only that caller's list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex counts 0 to 13 in the same order as the list, so a column inserted in the
            // middle needs the later entries renumbered to keep that match. Widths total 1590: ten
            // columns at 100, oper_date at 150, the two salesperson number columns at 160 and
            // branch_name at 120. Only oper_date is centered in the body and uses the "date"
            // formatter; every other column is left-aligned with an empty formatter.
            List<PrintGridColumnDTO> dto = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1, field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="vip_name",title="姓名",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="type_name",title="卡类等级",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="card_id",title="会员ID",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="vip_add",title="地址",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="vip_tel",title="电话",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="mobile",title="手机",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="oper_date",title="修改时间",hidden=false,width=150,orderIndex=7,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="oper_name",title="修改人",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="old_sale_id",title="原营销员编号",hidden=false,width=160,orderIndex=9,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="old_sale_name",title="原营销员",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="new_sale_id",title="现营销员编号",hidden=false,width=160,orderIndex=11,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="new_sale_name",title="现营销员",hidden=false,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="所属机构",hidden=false,width=120,orderIndex=13,align="left",halign="center",formatter="",sum="0" },
            };
            return dto;
        }
    }
}
