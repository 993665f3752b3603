/*
 * Supplies the fixed column layout for the grid tagged "JiCiPackageGrid" through the
 * IColumnSettings contract. Get builds eight column definitions and returns them in display order.
 * Every definition carries the same flag, and its orderIndex runs 0 to 7, matching its position in
 * the list. Only width and orderIndex are integers; the rest, including hidden, sortable and
 * isPrint, are strings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class JiCiPackageGrid : IColumnSettings
    {

        /// <summary>
        /// Each call builds a new list and new entries. A caller can therefore reorder, hide or
        /// edit the returned columns without changing what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()

        {
            // Three entries name an editor: server_no uses edItemNoText, server_qty uses
            // edServerQtyNumber and consum_amt uses edConsumAmtNumber, while the others leave
            // editor empty. Quantity and money columns are right-aligned and use the qty or amount
            // formatter. Only default_valid_date sets checkbox to "0"; the rest leave it empty.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="server_no",title="方案编码",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="0",hidden="0",checkbox="",isPrint="1",editable="1",styler="",orderIndex=0,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="server_name",title="方案名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="card_type_name",title="卡类型",width=130,align="left",halign="center",formatter="fCardType",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable="1",styler="",orderIndex=2,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="server_qty",title="方案数量",width=100,align="right",halign="center",formatter="qty",editor="edServerQtyNumber",sortable="0",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="consum_name",title="消费次数",width=100,align="right",halign="center",formatter="fConsumNum",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="consum_amt",title="消费金额",width=120,align="right",halign="center",formatter="amount",editor="edConsumAmtNumber",sortable="0",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=5,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="original_consum_amt",title="原消费金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageGrid",field="default_valid_date",title="默认有效期",width=150,align="center",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""}
            };

            return retList;
        }
    }
}
