/*
 * Supplies a fixed list of print-grid columns for the item and supplier relation query through
 * IPrintSettings.Get. Get takes no input and keeps no state, so there is no call order to respect.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 货号供应商关系
    /// </summary>
    public class RptItemSupcustQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                     // All four entries share temp_no -1, hidden false, left alignment, halign
                     // center, an empty formatter and sum "0". Only field, title, width and
                     // orderIndex differ, and the widths add up to 110+150+110+150 = 520.
                     temp_no = -1,field="item_no",title = "货号",hidden = false,width = 110, orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="item_name",title = "品名",hidden = false,width = 150, orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="supcust_no",title = "供应商编码",hidden = false,width = 110, orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="supcust_name",title = "供应商名称",hidden = false,width = 150, orderIndex=3,align="left",halign="center",formatter="",sum="0"
                }
            };
            // Each call builds a new list with new entries, so a caller that edits the result
            // leaves later calls unchanged.
            return result;
        }
    }
}
