using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSalemanCommissionsClassSum : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // These entries are field for field the same as in RptSalemanCommissionsItemSum, so a
            // change meant for both layouts has to be made in each. orderIndex matches list order,
            // 0 to 6.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_man",title="营业员编号",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_money",title="销售金额",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="dpfm_amt",title="提成金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
            };
            return list;
        }

        #endregion
    }
}
