/*
 * Builds the fixed list of grid column definitions for the return-order query page and returns it
 * from Get, as an IColumnSettings implementation. Every entry carries the flag
 * "RptJCQueryRetOrder". Each entry pairs a field key, such as ret_count or ret_date, with its
 * header title, width, alignment and formatter. The switches sortable, hidden, checkbox and
 * isPrint are set as text values. No state is shared or read: each call constructs a new list of
 * new objects. Because of that, callers can change what they receive without affecting other
 * callers. The keys are specific to this page, so a renamed key only changes this list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///退单查询 页面列设置项列表（无数据则不生成）
    /// </summary>
    public class RptJCQueryRetOrder : IColumnSettings
    {
        /// <summary>
        /// 退单查询，列设置项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            #region 列设置项列表
            // The list holds 17 columns. The customer and plan columns at the front match the
            // remaining-project list, and the operator and memo columns come at the end. Between
            // them sit the return-specific columns. The money column ret_money is right-aligned
            // with the "amount" formatter, and ret_date uses "datetime" at width 140. ret_count,
            // pay_way and the return-branch columns leave formatter empty. The orderIndex numbers
            // written here are kept as given, and the list itself follows the order the entries
            // are written in.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="sheet_no",title="单号",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="cust_no",title="客户号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="cust_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="server_id",title="方案类型",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="server_name",title="方案名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="ret_count",title="所退次数",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="ret_money",title="退单金额",width=110,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="ret_branch_no",title="退单门店编码",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="ret_branch_name",title="退单门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="pay_way",title="付款方式",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="ret_date",title="退单时间",width=140,align="left",halign="center",formatter="datetime",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="tel_no",title="手机号码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="sale_man",title="营业员编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="sale_man_name",title="营业员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="oper_id",title="操作员编码",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="oper_name",title="操作员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRetOrder",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""}
            };
            
            #endregion
            // Returns the newly built list of 17 entries, from sheet_no to memo.
            return columns;
        }
    }
}
