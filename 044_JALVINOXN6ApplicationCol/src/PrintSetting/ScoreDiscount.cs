/*
 * Supplies the default printed column layout for the member-level points discount grid through
 * IPrintSettings. Get builds five literal column definitions with no input or state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///t报表査询
    /// </summary>
    public class ScoreDiscount : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has orderIndex 0 and center alignment, so orderIndex does not tell the
            // columns apart and only list order does. Widths total 480 (80+100+50+150+100).
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() { 
new PrintGridColumnDTO(){temp_no=-1,field="vip_type" ,title="等级编号",hidden=false,width=80,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="type_name" ,title="会员等级",hidden=false,width=100,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="acc_num" ,title="积分",hidden=false,width=50,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="accdisc" ,title="折扣",hidden=false,width=150,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="memo" ,title="说明",hidden=false,width=100,orderIndex=0,align="center",halign="center",formatter="",sum="0"} 
            };
            // Each call returns a new list.
            return list;
        }
    }
}
