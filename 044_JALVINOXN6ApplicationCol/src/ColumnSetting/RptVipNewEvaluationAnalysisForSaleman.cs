/*
 * Supplies the column layout of a new-member evaluation report broken down by salesperson. Get
 * builds sixteen column settings that repeat the RptVipNewEvaluationAnalysisForBranch layout
 * column for column; only the flag and the first two titles differ. Three text columns come first,
 * then a member count, then twelve purchase counts over four time windows, each window holding a
 * first, second and third purchase column. orderIndex runs from 0 to 15 in list order. No state is
 * kept: each call assembles the list afresh from literals.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.CloudVip;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings without fields. The entries below match
    /// RptVipNewEvaluationAnalysisForBranch in field, width, alignment, formatter and order, but
    /// they are separate literals. A change to one layout is therefore not carried over to the
    /// other.
    /// </summary>
    public class RptVipNewEvaluationAnalysisForSaleman : IColumnSettings
    {

        /// <summary>
        /// Returns a new list of sixteen entries on each call. Every entry is 100 wide, for a total
        /// of 1600, and all of them set hidden to "0" and isPrint to "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The three text columns come first, with sortable and checkbox set to "0" and an
            // empty formatter. From vip_num onward the entries leave sortable and checkbox empty
            // and use the vip_num formatter with right alignment. The purchase columns sit in
            // fixed groups: 90 days at orderIndex 4 to 6, 30 days at 7 to 9, 30 to 60 days at 10
            // to 12, and 30 to 90 days at 13 to 15.
            List<t_sys_grid_column_setting> lstQuery = new List<t_sys_grid_column_setting>
            {  
                  
                     new t_sys_grid_column_setting
                    {
                    // The titles of the first two columns name a salesperson code and name, but
                    // the columns bind the fields branch_no and branch_name. The rows given to
                    // this grid must carry values under those two keys for these columns to fill.
                    // section_name and the purchase fields use the same keys as the per-branch
                    // layout.
                    flag="RptVipNewEvaluationAnalysisForSaleman",
                        field="branch_no",
                            title="营销员编码",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
        field="branch_name",
            title="营销员名称",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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
    flag="RptVipNewEvaluationAnalysisForSaleman",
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

            // The flag in this list appears in no other list in this document. A column appended
            // here needs that flag and orderIndex 16 to continue the sequence.
            return lstQuery;
        }
    }
}
