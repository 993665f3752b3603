/*
 * Supplies five fixed print-grid column definitions for a branch SKU table: a category code and
 * name, the set and assigned SKU counts, and a memo. Get builds a new list on every call, so a
 * caller may reorder or edit the returned columns without changing what later calls return.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class BranchSkuSetting : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // orderIndex runs from 0 to 4 in list order. The two SKU count columns are
                     // right-aligned, the text columns are left-aligned, and every header is
                     // centred.
                     temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80,orderIndex=0,align="left",halign="center",formatter=""
                     ,sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "item_clsname", title = "类别名称", hidden = false, width = 120,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "sku", title = "设定SKU数", hidden = false, width = 100,orderIndex=2,align="right",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "use_sku", title = "已分配SKU数", hidden = false, width = 100,orderIndex=3,align="right",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "memo", title = "备注", hidden = false, width = 200,orderIndex=4,align="left",halign="center",formatter="",sum="0"
                }
                
            };
            return list;
        }

       
    }
}
