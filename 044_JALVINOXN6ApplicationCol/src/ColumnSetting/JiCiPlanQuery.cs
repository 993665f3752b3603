/*
 * Returns the five-column layout tagged "JiCiPlanQuery" through IColumnSettings. Each call
 * produces one fresh list, with orderIndex 0 to 4 following list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 次卡方案查询
    /// </summary>
    public class JiCiPlanQuery : IColumnSettings
    {

        /// <summary>
        /// The list is built inline and returned unchanged; nothing is cached between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()

        {
            // Here sortable is an empty string on every entry rather than "0" or "1". Only
            // server_no and card_type set editable to "1", and no entry names an editor. card_type
            // uses the fCardType formatter, consum_num uses fConsumNum, and consum_amt uses the
            // right-aligned amount formatter.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
             new t_sys_grid_column_setting() {flag="JiCiPlanQuery",field="server_no",title="方案编码",width=105,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="1",styler="",orderIndex=0,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPlanQuery",field="server_name",title="方案名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPlanQuery",field="card_type",title="卡类型",width=130,align="left",halign="center",formatter="fCardType",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="1",styler="",orderIndex=2,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPlanQuery",field="consum_num",title="消费次数",width=100,align="left",halign="center",formatter="fConsumNum",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPlanQuery",field="consum_amt",title="消费金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=4,operId=""}
 
            };

            return retList;
        }
    }
}
