/*
 * Supplies the default print-grid column layout for a list of payment or accounting codes, with
 * one PrintGridColumnDTO per printable field. Get builds the eight entries fresh and returns them
 * through the IPrintSettings contract.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class AccountingCode : IPrintSettings
    {
        /// <summary>
        /// Each call returns a new list of new column objects, so a caller may change widths or
        /// hidden flags without affecting later calls.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Every entry shares orderIndex 0, so position in this list is the only order these
            // columns carry. All columns are visible and all headers are centered; pay_way is the
            // only body centered, and rate is the only column with a formatter, "amount".
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>()
            {

            new Core.PrintGridColumnDTO(){ temp_no = -1,field="pay_way",title="编码", hidden =false,width=120,orderIndex =0,align = "center",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="pay_name",title="名称", hidden =false,width=150,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="rate",title="汇率", hidden =false,width=100,orderIndex =0,align = "left",halign="center",formatter="amount",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="pay_memo",title="备注", hidden =false,width=100,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="jf_flag_name",title="是否积分", hidden =false,width=100,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="jk_flag_name",title="是否需缴款", hidden =false,width=100,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="acc_flag",title="是否启用", hidden =false,width=100,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="open_drawer_flag",title="是否开启钱箱", hidden =false,width=100,orderIndex =0,align = "left",halign="center",formatter="",sum="0"}
             
            };

            return list; 
        }

 

    }
}
