/*
 * Defines the column layout for the RptSavePayDetailHis grid. Get returns eleven
 * t_sys_grid_column_setting records built in code, each tagged with that flag. All eleven are
 * sortable, shown and printable, and the strings "1" and "0" stand for on and off. Compared with
 * the RptSaveComsumSaveHis layout, this one leads with the branch columns and puts flow_no fifth.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless. The layout is entirely the initializer inside Get.
    /// </summary>
    public class RptSavePayDetailHis : IColumnSettings
    {
        /// <summary>
        /// Builds fresh objects on every call, so any edits a caller makes to the result stay local
        /// to that result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex counts 0 to 10 and matches list position. cons_amt is the only money
            // column, right-aligned with "amount". The operator column binds oper_id, not a name
            // field. oper_date uses "datetime" at width 130, where the RptSaveComsumSaveHis layout
            // uses "date" at 100.
            var datas = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="branch_no",title = "分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="branch_name",title = "分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="card_no",title = "会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="vip_name",title = "姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="flow_no",title = "单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="cons_amt",title = "付款金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="oper_id",title = "操作员",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="oper_date",title = "消费时间",width=130,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="type_name",title = "卡等级",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="card_id",title = "会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSavePayDetailHis",field ="memo",title = "备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}

            };
            // Always returns eleven entries, in the order written.
            return datas;
        }
    }
}
