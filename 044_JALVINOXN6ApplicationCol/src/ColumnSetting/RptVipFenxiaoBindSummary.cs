/*
 * Builds the column layout for a member distribution binding summary. It has the same member and
 * branch text columns as RptVipFenxiaoBindQuery, followed by two right-aligned counts of
 * first-level and second-level distributors. Get creates ten entries with flag
 * "RptVipFenxiaoBindSummary" and returns the list unmodified. The card_id column is 80 wide and
 * uses the "linkCardId" formatter, the only non-empty formatter among the text columns here.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// This class has no summary comment. It repeats the fields and titles of
    /// RptVipFenxiaoBindQuery's eight columns, in the same order, before adding its two count
    /// columns.
    /// </summary>
    public class RptVipFenxiaoBindSummary : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 7 for the text columns, then 10 and 14 for the two counts. The
            // gaps do not change the order, because the values still rise down the list. Widths
            // total 1020, with each count column taking 120. The closing brace of the list sits on
            // the same line as the last entry.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=0,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=1,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="card_type_name",title="卡等级",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=2,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="card_id",title="会员ID",width=80,align="left",halign="center",formatter="linkCardId",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=3,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="vip_name",title="会员名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=4,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="mobile",title="手机号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=5,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="vip_add",title="会员地址",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=6,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="sale_man",title="营销员",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=7,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="first_level_num",title="一级分销员数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=10,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindSummary",field="second_level_num",title="二级分销员数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=14,operId=""}};
            return lstCol;
        }
    }
}
