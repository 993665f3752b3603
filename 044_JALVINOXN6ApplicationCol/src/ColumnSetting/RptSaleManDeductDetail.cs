/*
 * Supplies the default grid column layout for the salesperson commission detail report. Get
 * returns a new list of sixteen t_sys_grid_column_setting entries under the flag
 * "RptSaleManDeductDetail", with orderIndex running from 0 to 15 in list order. The string
 * switches are less uniform here than in the other layouts. Sortable is either "" or "0", checkbox
 * is always "", and editable is "0" on a few columns and "" on the rest. Right-aligned numeric
 * columns name the "amount" formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every entry carries the class name as its flag. The entries only belong to this layout
    /// because that string matches, so renaming the class does not update them.
    /// </summary>
    public class RptSaleManDeductDetail : IColumnSettings
    {
        /// <summary>
        /// 营销员提成明细表,获取设置的列
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The columns run from salesperson and month, through the commission type and its
            // settings (ladder_flag, saleplan_flag, project_name, start_goal, end_goal,
            // deduct_way), to the computed values. The titles mark start_goal as inclusive and
            // end_goal as exclusive. The goal and deduct_way columns are the widest at 160.
            // difference_sum is the only column here with isPrint "0". Any code that filters on
            // isPrint leaves it out of print, yet it still shows on screen because hidden is "0".
            List<t_sys_grid_column_setting> ret = new List<t_sys_grid_column_setting>
            {
                #region 主列表设置
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="sale_id",title="营销员",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="0",styler="",orderIndex=0,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="sale_name",title="营销员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=1,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="month_date",title="年月",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=2,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="deduct_no",title="提成类型编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="0",styler="",orderIndex=3,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="deduct_name",title="提成类型名称",width=200,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=4,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="ladder_flag",title="是否阶梯",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=5,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="saleplan_flag",title="是否按销售计划",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=6,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="project_name",title="项目名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=7,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="start_goal",title="始目标数量/金额(包含)",width=160,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=8,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="end_goal",title="截止目标数量/金额(不包含)",width=160,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="0",styler="",orderIndex=9,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="deduct_way",title="提成方式",width=160,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=10,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="current_sum",title="总数",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=11,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="deduct_num",title="可提成值",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="0",styler="",orderIndex=12,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="deduct_rate",title="提成金额/比率",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=13,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="deduct_amt",title="提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable ="",styler="",orderIndex=14,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManDeductDetail",field="difference_sum",title="差额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="0",editable ="",styler="",orderIndex=15,operId=""},
                #endregion
            };
            // A new list is built on each call. Callers can therefore sort, reorder or edit the
            // entries, for example by orderIndex, and the defaults returned next time stay
            // unchanged.
            return ret;
        }
    }
}
