#region Summary
/*
 * 命名空间：JALVINO.XN6.Application.Col.ColumnSetting
 * 功能：本项目ctv下RptVipGWQAmtQuery.ascx的表格列定义cs文件, 实现了接口IColumnSettings
 * 时间：2017/5/19 16:17:44 
 * 描述：在RptVipGWQAmtQuery.aspx.cs中得用
 * 使用公共组件方法：2017/6/29 14:19:24
 */
#endregion

using System.Collections.Generic;
using JALVINO.XN6.Application.Core.Entity;
using JALVINO.XN6.Entity;
using EntityBase = JALVINO.XN6.Entity.EntityBase;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Supplies the column layout for the RptVipGWQAmtQuery grid through the IColumnSettings
    /// contract. The class keeps no fields, so what Get returns comes only from the literals
    /// written inside it. Every entry's flag is "RptVipGWQAmtQuery", the same text as the class
    /// name. A column added here should reuse that flag so that it matches the other rows.
    /// </summary>
    public class RptVipGWQAmtQuery : IColumnSettings
    {
        /// <summary>
        /// Each call builds a new list of new objects, so a caller that changes a width or a hidden
        /// value alters only its own copy. There are 12 columns, and orderIndex runs 0 to 11 in the
        /// same order as the list. For example, card_no is fourth and has orderIndex 3. Inserting a
        /// column in the middle therefore means renumbering every entry after it. All settings are
        /// strings rather than booleans: sortable is "1" in every entry, and hidden "0", checkbox
        /// "0" and isPrint "1" throughout.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //领购券金额汇总查询
            var typequerydata = new List<t_sys_grid_column_setting>()
            {             
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="branch_no", title="分店编码", width=100, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="branch_name", title="分店名称", width=100, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="card_id", title="会员ID", width=90, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="card_no", title="会员卡号", width=100, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="vip_name", title="姓名", width=100, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="flow_no", title="单号", width=150, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="gwqAmt", title="领购券金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="oper_id", title="操作员", width=90, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="oper_date", title="操作时间", width=130, align="center", halign="center", formatter="datetime", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="type_name", title="卡等级", width=90, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="memo", title="备注", width=100, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="",  operId="" },              
                new t_sys_grid_column_setting() { flag="RptVipGWQAmtQuery", field="fakabranch_no", title="发卡门店", width=100, align="left", halign="center", formatter="", editor="", sortable=@"1", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="",  operId="" },             
                };

            return typequerydata;
        }
    }
}
