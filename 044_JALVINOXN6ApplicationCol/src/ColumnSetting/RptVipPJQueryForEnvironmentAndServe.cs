/*
 * Supplies the fixed grid column layout for a report of member ratings that gives each sales order
 * separate service and environment star scores. The class implements IColumnSettings through a
 * single Get method. Get builds and returns a list of t_sys_grid_column_setting rows, one per
 * column, and every row carries the class name as its flag string. No state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields, so every column value lives as a literal inside Get.
    /// </summary>
    public class RptVipPJQueryForEnvironmentAndServe:IColumnSettings
    {
        /// <summary>
        /// Returns fourteen rows whose orderIndex runs from 0 through 13 in list order, so list
        /// position and orderIndex agree. Keep both in step when inserting a column. Each call
        /// makes a fresh list and fresh row objects, so a caller that edits the result does not
        /// change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The two code columns, sale_man and branch_no, are the only rows with hidden "1" and
            // isPrint "0". Each sits just before its visible name column, sale_man_name and
            // branch_name. Only order_date and oper_date set a formatter, "date". Every row has
            // sortable "0", checkbox "0", left alignment with a centered header, and empty editor,
            // styler, editable and operId.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="vip_name",title="会员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="sale_man",title="所属营销员编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="sale_man_name",title="所属营销员",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="orderno",title="销售单号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="order_date",title="销售日期",width=140,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="branch_no",title="销售门店编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="branch_name",title="销售门店",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="score_sve",title="服务星级评价",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="score_env",title="环境星级评价",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="adultscontent",title="评价内容",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="oper_date",title="评价日期",width=140,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="oper_man",title="评价人",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForEnvironmentAndServe",field="opertel",title="手机",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // The list is returned as built and is not sorted by orderIndex, so the caller
            // receives the rows in initializer order.
            return list;
        }
    }
}
