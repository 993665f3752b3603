using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so any instance returns the same layout and instances are interchangeable.
    /// </summary>
    public class RptSaleManDeductDetail : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // Text and flag columns use an empty formatter and left alignment. From start_goal
            // onward, every column except deduct_way is right-aligned with the amount formatter,
            // and every header is centred. The start_goal and end_goal titles mark the lower goal
            // as included and the upper goal as not included.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1,field="sale_id",title="营销员",hidden=false,width=60,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_name",title="营销员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="month_date",title="年月",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_no",title="提成类型编码",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_name",title="提成类型名称",hidden=false,width=200,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="ladder_flag",title="是否阶梯",hidden=false,width=60,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="saleplan_flag",title="是否按销售计划",hidden=false,width=110,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="project_name",title="项目名称",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="start_goal",title="始目标数量/金额(包含)",hidden=false,width=160,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="end_goal",title="截止目标数量/金额(不包含)",hidden=false,width=160,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_way",title="提成方式",hidden=false,width=160,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="current_sum",title="总数",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_num",title="可提成值",hidden=false,width=100,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_rate",title="提成金额/比率",hidden=false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_amt",title="提成金额",hidden=false,width=100,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="difference_sum",title="差额",hidden=true,width=100,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
            };
            // difference_sum is the only column built with hidden=true, so it is present in the
            // returned layout but starts out hidden. Changing that flag is how its default
            // visibility is set for this report.
            return list;
        }
        #endregion
    }
}
