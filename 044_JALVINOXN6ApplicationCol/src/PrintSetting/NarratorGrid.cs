/*
 * Gives the print columns for a person list: number, name, sex, phone, registering store code and
 * name, company and memo. Get builds eight PrintGridColumnDTO entries on every call, all visible
 * and left-aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class NarratorGrid : IPrintSettings
    {
        /// <summary>
        /// Returns a new list per call, which the caller owns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the other layouts here, these entries set neither temp_no nor sum, so both
            // keep whatever defaults PrintGridColumnDTO gives them. orderIndex jumps from 3 to 5,
            // and the widths total 910.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					new PrintGridColumnDTO(){ field = "narrator_no", title = "编号", width = 100, align = "left",halign = "center" , formatter =  "",hidden = false,orderIndex = 0},
					new PrintGridColumnDTO(){ field = "narrator_name", title = "姓名", width = 100 , align = "left",halign = "center" ,  formatter =  "",hidden = false,orderIndex =1},
					new PrintGridColumnDTO(){ field = "sex", title = "性别", width = 90, align = "left",halign = "center" ,   formatter =  "" ,hidden = false ,orderIndex =2},
					new PrintGridColumnDTO(){ field = "phone", title = "电话", width = 100 , align = "left",halign = "center" , formatter =  "",hidden = false ,orderIndex =3},
					new PrintGridColumnDTO(){ field = "branch_no", title = "登记门店编码", width = 100,  align = "left",halign = "center" , formatter =  "",hidden =false ,orderIndex =5},
					new PrintGridColumnDTO(){ field = "branch_name", title = "登记门店名称", width = 100, align = "left",halign = "center" , formatter =  "" ,hidden = false,orderIndex =6},
					new PrintGridColumnDTO(){ field = "company", title = "公司", width = 160,  align = "left",halign = "center" , formatter =  "" ,hidden = false ,orderIndex =7},
					new PrintGridColumnDTO(){ field = "memo", title = "备注", width = 160, align = "left",halign = "center" , formatter =  "" ,hidden = false,orderIndex =8}
				};
            return list;

        }
    }
}
