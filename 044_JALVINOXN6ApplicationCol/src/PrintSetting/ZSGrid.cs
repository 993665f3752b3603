/*
 * Defines a four-column print grid of member ID, member name, quantity and memo, all visible.
 * Unlike most grids here it sets neither temp_no nor sum, so those keep whatever values
 * PrintGridColumnDTO gives them by default.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ZSGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only real_qty uses a formatter (qty), and memo is the widest column at 172.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { field = "card_id", title = "会员ID", width = 140,align ="center",halign="center" , formatter = "",hidden =false, orderIndex=0},
                new PrintGridColumnDTO { field = "vip_name", title = "会员名称", width = 85, align ="left",halign="center", formatter = "",hidden =false,orderIndex=1 },
                new PrintGridColumnDTO { field = "real_qty", title = "数量", width = 120, align ="center",halign="center", formatter = "qty",hidden =false,orderIndex=2},
                new PrintGridColumnDTO { field = "memo", title = "备注",width = 172, align ="left",halign="center", formatter = "" ,hidden =false, orderIndex=8}
            };
            return columns;
        }
    }
}
