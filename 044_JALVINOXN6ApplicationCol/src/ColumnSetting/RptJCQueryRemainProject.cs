/*
 * Builds a fixed list of grid column definitions for the remaining-project query page and returns
 * it from Get, the one member this class adds as an IColumnSettings implementation. Each
 * t_sys_grid_column_setting entry describes one column. Its flag is the literal
 * "RptJCQueryRemainProject", field is the key such as sheet_no or remain_count, and title is the
 * header text. Width, align, halign and formatter set how the column is shown. Nothing is read
 * from outside: the list and all its entries are built anew on every call, so a caller that edits
 * or reorders the result leaves later calls unaffected.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///剩余项目查询 页面列设置项列表（无数据则不生成）
    /// </summary>
    public class RptJCQueryRemainProject : IColumnSettings
    {
        /// <summary>
        /// 剩余项目查询，列设置项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            #region 列设置项列表
            // The orderIndex values run 0 to 18 in the same order as the entries are written, so a
            // column inserted in the middle needs the following indexes renumbered if the two
            // orders are to stay in step. The money columns real_money and oneprice are
            // right-aligned and use the "amount" and "price" formatters. The two count columns use
            // "orderCount", and oper_date and valid_date use "datetime" and "date". The other text
            // columns leave formatter empty. The switches such as sortable, hidden, checkbox and
            // isPrint are strings rather than booleans, and several entries leave sortable and
            // checkbox as "". The widths sum to 2230, for example 150 for sheet_no and 80 for
            // consum_count.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="cust_no",title="客户号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="cust_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="server_id",title="方案类型",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="server_name",title="方案名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="real_money",title="实收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="consum_count",title="项目次数",width=80,align="left",halign="center",formatter="orderCount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="remain_count",title="剩余次数",width=110,align="left",halign="center",formatter="orderCount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="branch_no",title="充值门店编码",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="branch_name",title="充值门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="oper_date",title="充值时间",width=130,align="left",halign="center",formatter="datetime",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="valid_date",title="有效日期",width=120,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="tel_no",title="手机号码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="sale_man",title="营业员编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="sale_man_name",title="营业员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="oper_id",title="操作员编码",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="oper_name",title="操作员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQueryRemainProject",field="oneprice",title="均价",width=120,align="right",halign="center",formatter="price",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="",operId=""} 
            };
            
            #endregion
            // Hands back the list just built, holding 19 entries from sheet_no through oneprice,
            // in written order.
            return columns;
        }
    }
}
