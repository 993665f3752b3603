/*
 * Defines the fixed print layout linking items to branches and suppliers as six columns in three
 * code/name pairs. Code columns are 110 wide and name columns 150 wide, with orderIndex 0 to 5
 * following list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptItemBranchQuery : IPrintSettings
    {
        /// <summary>
        /// Keeps no state and allocates a new list per call. Every column is left-aligned, has an
        /// empty formatter string and has sum "0".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {

            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {

                new PrintGridColumnDTO{temp_no =-1, field="item_no",title="货号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_name",title="品名",hidden=false,width=150,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_no",title="分店编码",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_name",title="分店名称",hidden=false,width=150,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="supcust_no",title="供应商编码",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="supcust_name",title="供应商名称",hidden=false,width=150,orderIndex=5,align="left",halign="center",formatter="",sum="0" },

            };

            return list;
        }
    }
}
