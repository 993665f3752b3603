/*
 * Provides print columns for a replenishment trace summary: item number, name, category, supplier,
 * size and unit. Get returns six visible, left-aligned PrintGridColumnDTO entries with orderIndex
 * 0 to 5.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptReplenishTraceSumHorRow : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // No entry carries a formatter, so all six print as plain text. sum stays "0" on each,
            // and widths are 100, 120, 80, 100, 80 and 80, for a total of 560.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {

            new PrintGridColumnDTO(){ temp_no = -1,field="item_no",title="商品货号", hidden =false,width=100,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_name",title="商品名称", hidden =false,width=120,orderIndex =1,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_clsname",title="类别名称", hidden =false,width=80,orderIndex =2,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="sup_name",title="供应商名称", hidden =false,width=100,orderIndex =3,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_size",title="规格", hidden =false,width=80,orderIndex =4,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="unit_no",title="单位", hidden =false,width=80,orderIndex =5,align = "left",halign="center",formatter="",sum="0"},         
           
            };

            return list; 
        }

    }
}
