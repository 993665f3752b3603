using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleManDeductSumIncludeSale : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // Compared with RptSaleManDeductSum, deduct_name is narrower here (100 instead of
            // 200). Because ladder_flag is absent, saleplan_flag and project_name take orderIndex
            // 5 and 6. The three trailing money columns are the only right-aligned ones and the
            // only ones using the amount formatter. Every entry keeps temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1,field="sale_id",title="营销员",hidden=false,width=60,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_name",title="营销员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="month_date",title="年月",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_no",title="提成类型编码",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_name",title="提成类型名称",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="saleplan_flag",title="是否按销售计划",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="project_name",title="项目名称",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_amt",title="提成金额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_deduct_amt",title="销售提成金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sum_deduct_amt",title="提成总额",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
            };
            return list;
        }

        /// <summary>
        /// Empty explicit constructor. Removing it would leave behaviour unchanged, since a class
        /// with no declared constructors gets an equivalent public parameterless one.
        /// </summary>
        public RptSaleManDeductSumIncludeSale()
        {
        }
        #endregion
    }
}
