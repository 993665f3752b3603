/*
 * Supplies the column layout of a per-branch evaluation report on new members. Get builds sixteen
 * column settings: three descriptive text columns (branch code, branch name, age band), then a
 * member count and twelve purchase counts. The twelve purchase columns form a grid of four time
 * windows by first, second and third purchase. Their field names join one, two or three with the
 * window, as in one90, two30 or three3060. orderIndex runs from 0 to 15 in list order, and every
 * entry shares one flag string.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.CloudVip;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so nothing is kept from one call of Get to the
    /// next.
    /// </summary>
    public class RptVipNewEvaluationAnalysisForBranch : IColumnSettings
    {

        /// <summary>
        /// Builds and returns a new list on each call. All sixteen columns are 100 wide, so the
        /// full width is 16 × 100 = 1600. Every entry sets hidden to "0" and isPrint to "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first three entries set sortable and checkbox to "0". The thirteen numeric
            // entries from vip_num on leave both as empty strings and use the vip_num formatter
            // with right alignment. The windows sit in a fixed order: 90 days at orderIndex 4 to
            // 6, 30 days at 7 to 9, 30 to 60 days at 10 to 12, and 30 to 90 days at 13 to 15. Each
            // group is ordered one, two, three.
            List<t_sys_grid_column_setting> lstQuery = new List<t_sys_grid_column_setting>
            {  
                  
                   new t_sys_grid_column_setting
                    {
                          // All entries repeat this flag value, which is the class name. A column
                          // added to the list needs the same string and the next orderIndex, 16,
                          // to stay in sequence.
                          flag="RptVipNewEvaluationAnalysisForBranch",
                              field="branch_no",
                                  title="分店编码",
                                      width=100,
                                  align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="0",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=0,
                              editable="",
                              operId="",
                    },
new t_sys_grid_column_setting
{
    flag="RptVipNewEvaluationAnalysisForBranch",
        field="branch_name",
            title="分店名称",
                width=100,
            align="left",
        halign="center",
        formatter="",
        editor="",
        sortable="0",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=1,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewEvaluationAnalysisForBranch",
        field="section_name",
            title="宝宝年龄段",
                width=100,
            align="left",
        halign="center",
        formatter="",
        editor="",
        sortable="0",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=2,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="vip_num",
        title="新会员数",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=3,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="one90",
        title="90天内一购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=4,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="two90",
        title="90天内二购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=5,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="three90",
        title="90天内三购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=6,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="one30",
        title="30天内一购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=7,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="two30",
        title="30天内二购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=8,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="three30",
        title="30天内三购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=9,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="one3060",
        title="30-60天内一购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=10,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="two3060",
        title="30-60天内二购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=11,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="three3060",
        title="30-60天内三购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=12,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="one3090",
        title="30-90天内一购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=13,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="two3090",
        title="30-90天内二购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=14,
    editable="",
    operId="",
},
new t_sys_grid_column_setting
{
flag="RptVipNewEvaluationAnalysisForBranch",
    field="three3090",
        title="30-90天内三购",
            width=100,
        align="right",
    halign="center",
    formatter="vip_num",
    editor="",
    sortable="",
    hidden="0",
    checkbox="",
    isPrint="1",
    styler="",
    orderIndex=15,
    editable="",
    operId="",
},

            };

            // The returned list is built only from literals. To move a column, change both its
            // position in the list and its orderIndex so that the two stay equal.
            return lstQuery;
        }
    }
}
