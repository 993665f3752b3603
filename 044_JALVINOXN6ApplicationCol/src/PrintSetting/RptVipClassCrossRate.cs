/*
 * Describes the eight columns of a category report on member purchasing: category code and name,
 * member card and ticket counts, a per-customer price, total member amount, category quantity and
 * an average quantity. Get builds the descriptors in display order and returns a new list on each
 * call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 类别渗透
    public class RptVipClassCrossRate : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left-aligned and numeric ones right-aligned. vip_salenum is widened
            // to 110 to fit its longer title, and orderIndex matches list position from 0 to 7.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO(){ field="item_clsno", title="类别编码", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=0},
                new PrintGridColumnDTO(){ field="item_clsname", title="类别名称", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=1},
                new PrintGridColumnDTO(){ field="vip_salenum", title="会员消费卡数（人）", width=110,align="right",halign="center",formatter="qty", hidden=false, orderIndex=2},
                new PrintGridColumnDTO(){ field="vip_flownum", title="会员消费单数", width=100,align="right",halign="center",formatter="qty", hidden=false, orderIndex=3},
                new PrintGridColumnDTO(){ field="cust_price", title="客单价", width=100,align="right",halign="center",formatter="price", hidden=false, orderIndex=4 },
                new PrintGridColumnDTO(){ field="cust_amount", title="会员消费总金额",width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=5},

                new PrintGridColumnDTO(){ field="cls_salenum", title="类别购买数量",width=100,align="right",halign="center",formatter="qty", hidden=false, orderIndex=6},
                new PrintGridColumnDTO(){ field="avg_salenum", title="平均购买数量",width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=7}
                
           };

            return cols;
        }


    }
    #endregion
}
