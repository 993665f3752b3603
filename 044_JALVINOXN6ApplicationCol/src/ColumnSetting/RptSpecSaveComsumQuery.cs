/*
 * Supplies the fixed grid column layout for a card consumption query report. Its Get method
 * returns one t_sys_grid_column_setting entry per column, all tagged with the flag
 * RptSpecSaveComsumQuery. It keeps no state, and the layout is written literally in code.
 */
using JALVINO.XN6.Entity;

using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 消费查询
    /// </summary>
    public class RptSpecSaveComsumQuery : IColumnSettings
    {
        /// <summary>
        /// Each call builds a fresh list of 14 new entries, so callers can change the result
        /// freely. As in the other column classes, the on/off settings are the strings "0" or "1",
        /// not booleans.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs without gaps from 0 at branch_no to 13 at memo, matching list order.
            // Only consum_amt has a formatter (amount) and right alignment. Only ope_date has
            // datetime and centred text. Every column is sortable, visible and printable, and all
            // use halign "center".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="branch_no",title="发卡分店编码",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="branch_name",title="发卡分店名称",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="card_type",title="卡类等级",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="card_id",title="会员ID",width= 90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="card_no",title="会员卡号",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="vip_name",title="姓名",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="oper_branch_no",title="业务分店编码",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="oper_branch_name",title="业务分店名称",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="consum_amt",title="付款金额",width= 90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="oper_des",title="业务说明",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="flow_no",title="销售流水号",width= 140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="oper_name",title="操作员",width= 90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="ope_date",title="操作时间",width= 130,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumQuery",field="memo",title="备注",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId ="", }
            };
            // Returned unsorted, so list position and orderIndex agree only because the entries
            // are written in that order.
            return list;
        }
    }
}
