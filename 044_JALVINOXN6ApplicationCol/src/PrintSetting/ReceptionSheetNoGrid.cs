/*
 * Default print columns for a reception-sheet lookup: reception number, store code, store name and
 * memo. Get returns them as a fixed list with no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ReceptionSheetNoGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {

            // These initializers set neither temp_no nor sum, so both keep whatever default
            // PrintGridColumnDTO gives them. All four columns are visible, left-aligned and have
            // an empty formatter.
            List<PrintGridColumnDTO> prints = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO{field="reception_no",title="接待单号",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{field="branch_no",title="门店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO{field="branch_name",title="门店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO{field="memo",title="备注",width=160,align="left",halign="center",formatter="",hidden=false,orderIndex=4}
                
            };
            return prints;
        }
       
    }
}
