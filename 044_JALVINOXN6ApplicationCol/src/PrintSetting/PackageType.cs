/*
 * Supplies a three-column default layout for a printed grid of code_id, code_name and memo, and
 * builds a new list on each call to Get.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    public class PackageType : IPrintSettings
    {
        /// <summary>
        /// orderIndex values are 0, 2 and 3, and no column starts hidden.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="code_id",title="编码",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="code_name",title="名称",hidden=false,width=150,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=210,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
            };

            // All three entries are returned.
            return result;
        }
    }
}
