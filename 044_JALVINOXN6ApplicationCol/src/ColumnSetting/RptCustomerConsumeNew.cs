/*
 * Defines the grid columns for a per-branch customer spending report. Get returns seven column
 * records: branch number and name, receivable amount, discount amount, amount received,
 * transaction count and average transaction value. Each is tagged "RptCustomerConsumeNew".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptCustomerConsumeNew : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values run 0 to 5 and then jump to 7 for avg_price, with no 6. Ordering
            // by orderIndex therefore still puts avg_price last, matching list order. pos_qty is
            // right-aligned with an empty formatter, avg_price uses "price", and the three money
            // columns use "amount". Every column has sortable "0" and width 100.
            var columns = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag="RptCustomerConsumeNew", field="branch_no", title="分店编号", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,
                    editable="" ,
                    operId=""
                },
                new t_sys_grid_column_setting(){ flag="RptCustomerConsumeNew", field="branch_name", title="分店名称", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,
                    editable="" ,
                    operId=""
                },
                new t_sys_grid_column_setting(){ flag="RptCustomerConsumeNew", field="sale_amount", title="应收金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,
                    editable="" ,
                    operId=""
                },
                new t_sys_grid_column_setting(){ flag="RptCustomerConsumeNew", field="prefer_amount", title="优惠金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,
                    editable="" ,
                    operId=""
                },
                new t_sys_grid_column_setting(){ flag="RptCustomerConsumeNew", field="pay_amount", title="实收金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=4,
                    editable="" ,
                    operId=""
                },
                new t_sys_grid_column_setting(){ flag="RptCustomerConsumeNew", field="pos_qty", title="客单数", width=100, align="right", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,
                    editable="" ,
                    operId=""
                },
                new t_sys_grid_column_setting(){ flag="RptCustomerConsumeNew", field="avg_price", title="客单价", width=100, align="right", halign="center", formatter="price", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=7,
                    editable="" ,
                    operId=""
                }
            };
            // The list is newly created on each call, and all seven columns have hidden "0" and
            // isPrint "1".
            return columns;
        }
    }
}
