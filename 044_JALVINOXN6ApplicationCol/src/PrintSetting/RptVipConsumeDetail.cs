/*
 * Defines the ten columns of a member consumption detail report. They cover member ID, card
 * number, name, card issue date and branch, member level, last purchase time and ticket, and
 * salesperson code and name. Get returns a new list in display order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 会员消费明细
    public class RptVipConsumeDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The issue date uses "date", while saledate_last uses "datetime". The name and
            // saledate_last are widened to 130, and saleflowno_last at 150 is the widest column.
            // All ten columns are left-aligned and visible, with orderIndex 0 to 9 matching list
            // position.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){
                 new PrintGridColumnDTO(){ field="card_id", title="会员ID号", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=0},
                 new PrintGridColumnDTO(){ field="card_no", title="会员卡号", width=100,align="left" ,halign="center",formatter="", hidden=false, orderIndex=1},
                 new PrintGridColumnDTO(){ field="vip_name", title="姓名", width=130,align="left" ,halign="center",formatter="", hidden=false, orderIndex=2},
                 new PrintGridColumnDTO(){ field="oper_date", title="发卡日期", width=100,align="left" ,halign="center",formatter="date", hidden=false, orderIndex=3},
                 new PrintGridColumnDTO(){ field="branch_name", title="发卡分店", width=100,align="left",halign="center" ,formatter="", hidden=false, orderIndex=4},
                 new PrintGridColumnDTO(){ field="card_type", title="会员等级", width=100,align="left" ,halign="center",formatter="", hidden=false, orderIndex=5},
                 new PrintGridColumnDTO(){ field="saledate_last", title="最后消费时间", width=130,align="left",halign="center" ,formatter="datetime", hidden=false, orderIndex=6},
                 new PrintGridColumnDTO(){ field="saleflowno_last", title="最后消费单号", width=150,align="left",halign="center",formatter="", hidden=false, orderIndex=7},
                 new PrintGridColumnDTO(){ field="sale_id", title="营销员编码", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=8},
                 new PrintGridColumnDTO(){ field="sale_name", title="营销员名称", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=9}
           };
            return cols;
        }

    }
    #endregion
}
