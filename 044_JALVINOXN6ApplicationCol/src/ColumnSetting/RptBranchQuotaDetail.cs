/*
 * Describes the six columns of a branch quota detail report grid: branch number and name, deducted
 * quota, remaining quota, document number and date. Get assembles them as
 * t_sys_grid_column_setting rows and hands them out through IColumnSettings. Every row carries the
 * flag QuotaAuthorizationSetting. As in the other column sets, all values are literals, and
 * nothing is stored on the instance.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; it exists only to provide the interface's Get.
    /// </summary>
    public class RptBranchQuotaDetail : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list on each call, so callers can modify it freely. orderIndex follows
        /// list position, from 0 for branch_no to 5 for create_date. On all six rows sortable is
        /// "1", hidden is "0" and isPrint is "1", while editor, checkbox, styler, editable and
        /// operId are empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The two amount columns, ded_amt and rem_amt, are the only right-aligned ones and the
            // only ones using the price formatter. create_date uses date, and the other three
            // columns leave formatter empty. Headers are centred in every row.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                     // The widths total 740: 110 for branch_no, 150 for sheet_no, and 120 for each
                     // of the other four columns.
                     flag="QuotaAuthorizationSetting"
                 ,field="branch_no"
                 ,title="分店编号"
                 ,width=110
                 ,align="left"
                 ,halign= "center"
                 ,formatter=""
                 ,editor= ""
                 ,sortable= "1"
                 ,hidden= "0"
                 ,checkbox= ""
                 ,isPrint= "1"
                 ,styler= ""
                 ,orderIndex=0
                 ,editable= ""
                 ,operId= ""
                },
                new t_sys_grid_column_setting
                {
                     flag="QuotaAuthorizationSetting"
                 ,field="branch_name"
                 ,title="分店名称"
                 ,width=120
                 ,align="left"
                 ,halign= "center"
                 ,formatter=""
                 ,editor= ""
                 ,sortable= "1"
                 ,hidden= "0"
                 ,checkbox= ""
                 ,isPrint= "1"
                 ,styler= ""
                 ,orderIndex=1
                 ,editable= ""
                 ,operId= ""
                },
                new t_sys_grid_column_setting
                {
                     flag="QuotaAuthorizationSetting"
                 ,field="ded_amt"
                 ,title="扣减额度"
                 ,width=120
                 ,align="right"
                 ,halign= "center"
                 ,formatter="price"
                 ,editor= ""
                 ,sortable= "1"
                 ,hidden= "0"
                 ,checkbox= ""
                 ,isPrint= "1"
                 ,styler= ""
                 ,orderIndex=2
                 ,editable= ""
                 ,operId= ""
                },
                new t_sys_grid_column_setting
                {
                     flag="QuotaAuthorizationSetting"
                 ,field="rem_amt"
                 ,title="剩余额度"
                 ,width=120
                 ,align="right"
                 ,halign= "center"
                 ,formatter="price"
                 ,editor= ""
                 ,sortable= "1"
                 ,hidden= "0"
                 ,checkbox= ""
                 ,isPrint= "1"
                 ,styler= ""
                 ,orderIndex=3
                 ,editable= ""
                 ,operId= ""
                },
                new t_sys_grid_column_setting
                {
                     flag="QuotaAuthorizationSetting"
                 ,field="sheet_no"
                 ,title="单号"
                 ,width=150
                 ,align="left"
                 ,halign= "center"
                 ,formatter=""
                 ,editor= ""
                 ,sortable= "1"
                 ,hidden= "0"
                 ,checkbox= ""
                 ,isPrint= "1"
                 ,styler= ""
                 ,orderIndex=4
                 ,editable= ""
                 ,operId= ""
                },
                new t_sys_grid_column_setting
                {
                     flag="QuotaAuthorizationSetting"
                 ,field="create_date"
                 ,title="日期"
                 ,width=120
                 ,align="left"
                 ,halign= "center"
                 ,formatter="date"
                 ,editor= ""
                 ,sortable= "1"
                 ,hidden= "0"
                 ,checkbox= ""
                 ,isPrint= "1"
                 ,styler= ""
                 ,orderIndex=5
                 ,editable= ""
                 ,operId= ""
                }
            };
            // Returned as built, without sorting or copying.
            return list;
        }
    }
}
