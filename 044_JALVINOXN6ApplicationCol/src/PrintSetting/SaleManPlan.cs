/*
 * Supplies the default printed column layout for the salesperson plan grid through IPrintSettings.
 * Get builds five literal column definitions with no input or state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///t报表査询
    /// </summary>
    public class SaleManPlan : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Salesperson code and name, branch number and name, and memo, in orderIndex 0 to 4.
            // Widths total 620 (80+120+80+120+220), with the memo taking the widest slot, and
            // every column is left-aligned.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {    
new PrintGridColumnDTO(){temp_no=-1,field="sale_id" ,title="营销员编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sale_name" ,title="营销员名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="branch_no" ,title="分店",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="branch_name" ,title="分店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="memo" ,title="备注",hidden=false,width=220,orderIndex=4,align="left",halign="center",formatter="",sum="0"}
            };
            // A new list is returned on every call.
            return list;
        }
    }
}
