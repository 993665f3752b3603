using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleManDeductSum : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // deduct_amt is the ninth entry but carries orderIndex 12, so the values run 0 to 7
            // and then 12 rather than forming a contiguous run. Ordering by orderIndex still puts
            // deduct_amt last. It is the only right-aligned column and the only one with the
            // amount formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1,field="sale_id",title="营销员",hidden=false,width=60,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_name",title="营销员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="month_date",title="年月",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_no",title="提成类型编码",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_name",title="提成类型名称",hidden=false,width=200,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="ladder_flag",title="是否阶梯",hidden=false,width=60,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="saleplan_flag",title="是否按销售计划",hidden=false,width=110,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="project_name",title="项目名称",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_amt",title="提成金额",hidden=false,width=100,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
            };
            return list;
        }

        /// <summary>
        /// Explicit public parameterless constructor with an empty body. It behaves the same as the
        /// implicit default constructor a class gets when it declares none.
        /// </summary>
        public RptSaleManDeductSum()
        {
        }

        #endregion
    }
}
