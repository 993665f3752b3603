/*
 * Defines the five print columns of a list that maps each store to a default member level: store
 * number, store name, level id, level name and memo. Get returns them freshly built on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class OLVipInitMemberType : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All five columns are visible, left-aligned and 100 wide, 500 in total. Each carries
            // temp_no -1 and sum "0", and orderIndex runs 0 to 4, matching list position.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					new PrintGridColumnDTO(){ temp_no=-1, field = "branch_no", title = "门店编号", hidden = false, width = 100, orderIndex = 0 ,align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "branch_name", title = "销售门店", hidden = false, width = 100 ,orderIndex = 1,  align = "left",halign = "center", formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "type_id", title = "默认等级编号", hidden = false, width = 100, orderIndex = 2 , align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "type_name", title = "默认等级名称", hidden = false, width = 100, orderIndex = 3 ,align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "memo", title = "备注", hidden = false, width = 100, orderIndex = 4,  align = "left",halign = "center" ,  formatter =  "" ,sum = "0"}
				
				};
            return list;

        }
    }
}
