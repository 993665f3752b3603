/*
 * Supplies the column layout for a four-column grid of category counts, member counts and two
 * percentages. Get builds the list and returns it, and no state is kept between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 类别渗透
    public class RptVipClassCover : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The list order and orderIndex agree, running 0 to 3. vip_num alone uses the
            // "qtyClick" formatter; the other numeric columns use "qty" or "percent".
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO(){ field="cls_num", title="品类数", width=100,align="right",halign="center",formatter="qty", hidden=false, orderIndex=0},
                new PrintGridColumnDTO(){ field="vip_num", title="会员数", width=100,align="right",halign="center",formatter="qtyClick", hidden=false, orderIndex=1},
                new PrintGridColumnDTO(){ field="vip_percent", title="会员百分比", width=100,align="right",halign="center",formatter="percent", hidden=false, orderIndex=2 },
                new PrintGridColumnDTO(){ field="percent_total", title="累计百分比",width=100,align="right",halign="center",formatter="percent", hidden=false, orderIndex=3}
           };

            return cols;
        }


    }
    #endregion
}
