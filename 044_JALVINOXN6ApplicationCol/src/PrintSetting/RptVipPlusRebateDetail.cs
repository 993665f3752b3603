/*
 * Lists the five default columns of a member rebate detail report: member ID, name, mobile,
 * consumption flow number and rebate amount, which Get returns in a fixed order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员返利明细
    /// </summary>
    public class RptVipPlusRebateDetail : IPrintSettings
    {
        /// <summary>
        /// 表头数据
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // rebate_money is the only numeric column, so it alone is right-aligned and uses the
            // amount formatter. orderIndex runs 0 to 4 in list order, and every entry has temp_no
            // -1, sum "0" and starts visible.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                  
                new PrintGridColumnDTO{temp_no = -1,field="card_id",          title = "会员ID",hidden = false,         width =120,     orderIndex = 0,align = "left",halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO{temp_no = -1,field="vip_name",          title = "姓名",hidden = false,         width =100,     orderIndex = 1,align = "left",halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO{temp_no = -1,field="mobile",          title = "手机",hidden = false,         width =120,     orderIndex = 2,align = "left",halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO{temp_no = -1,field="flow_no",          title = "消费流水号",hidden = false,         width =180,     orderIndex = 3,align = "left",halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO{temp_no = -1,field="rebate_money",          title = "返利金额",hidden = false,         width =120,     orderIndex = 4,align = "right",halign = "center", formatter = "amount", sum = "0" },
                
            };
            // Each call returns a fresh list.
            return printList;
        }
    }
}
