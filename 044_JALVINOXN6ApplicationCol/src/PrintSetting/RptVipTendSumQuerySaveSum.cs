/*
 * Supplies the column layout for a branch-and-item summary of member top-ups, and Get returns it
 * as a new six-entry list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipTendSumQuerySaveSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These fields are a subset of the detail top-up layout. real_qty and num1 keep the
            // orderIndex values 6 and 8 they have there, so the indexes here run 0, 1, 2, 3, 6, 8.
            // Every entry is visible, with width 100, temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
						new PrintGridColumnDTO(){ temp_no=-1,field="branch_no", title="分店编号", hidden=false, width=100 ,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
              new PrintGridColumnDTO(){ temp_no=-1,field="branch_name", title="分店名称", hidden=false, width=100 ,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="item_no", title="充值项目", hidden=false, width=100 ,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
						new PrintGridColumnDTO(){ temp_no=-1,field="item_name", title="项目名称", hidden=false, width=100 ,orderIndex=3,align="left",halign="center",formatter="",sum="0"},

                 new PrintGridColumnDTO(){ temp_no=-1,field="real_qty", title="充值数量", hidden=false, width=100 ,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO(){ temp_no=-1,field="num1", title="充值金额", hidden=false, width=100 ,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
	 };
            return list;
        }


    }
}
