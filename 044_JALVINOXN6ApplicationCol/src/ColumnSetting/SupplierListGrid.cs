/*
 * Defines the 22-column layout for the supplier maintenance grid, covering identity, contacts,
 * business mode, delivery and settlement cycles, salesperson, region, organisation, bank and the
 * two freeze flags. The print layout in PrintSetting.SupplierListGrid reads this list, so these
 * columns and their order also decide what is printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.CloudVip.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 供应商资料维护
    /// </summary>
    public class SupplierListGrid : IColumnSettings
    {

        /// <summary>
        /// Unlike the fixed report layouts, entries here set only flag, field, title and width,
        /// plus align and formatter on some. Every other property keeps whatever value the entity
        /// type gives it. No orderIndex is set, so column order comes from list position alone.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // One local string feeds the flag of every entry, so renaming the grid is a single
            // change.
            string flag = "SupplierListGrid";

            // The numeric cycle and date fields are right aligned with formatter "number". Phone,
            // mobile and the two freeze flags each have their own formatter, and supcust_no uses
            // "supcust_no". The freeze columns read the payflag_YesOrNo and orderflag_YesOrNo
            // fields under the formatters "payflag" and "orderflag".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
             new t_sys_grid_column_setting { flag =flag, field = "supcust_no", title = "编码", width = 100,formatter="supcust_no" },
             new t_sys_grid_column_setting { flag =flag, field = "sup_name", title = "名称", width = 150 },
             new t_sys_grid_column_setting { flag =flag, field = "sub_no", title = "助记码", width = 100 },
             new t_sys_grid_column_setting { flag =flag, field = "sup_man", title = "联系人", width = 100 },
             new t_sys_grid_column_setting { flag =flag, field = "sale_way", title = "经营方式", width = 80 },
             new t_sys_grid_column_setting { flag =flag, field = "group_no", title = "所属组编码", width = 80 },
             new t_sys_grid_column_setting { flag =flag, field = "po_cycle", title = "送货周期", width = 80 ,align="right",formatter="number"},
             new t_sys_grid_column_setting { flag =flag, field = "check_out_day", title = "结账周期", width = 80 ,align="right",formatter="number"},
             new t_sys_grid_column_setting { flag =flag, field = "check_out_date", title = "月结账日期", width = 80 ,align="right",formatter="number"},
             new t_sys_grid_column_setting { flag =flag, field = "check_out_flag", title = "结算方式", width = 80 },
             new t_sys_grid_column_setting { flag =flag, field = "oper_id", title = "业务员编码", width = 80 },
             new t_sys_grid_column_setting { flag =flag, field = "oper_name", title = "业务员名称", width = 80 },
             new t_sys_grid_column_setting { flag =flag, field = "sup_tel", title = "电话", width = 120 ,formatter="phone"},
             new t_sys_grid_column_setting { flag =flag, field = "mobile", title = "手机", width = 120 ,formatter="mobile"},
             new t_sys_grid_column_setting { flag =flag, field = "sup_addr", title = "地址", width = 120 },
             new t_sys_grid_column_setting { flag =flag, field = "supcust_clsno", title = "区域编码" ,width = 80},
             new t_sys_grid_column_setting { flag =flag, field = "region_name", title = "区域名称", width = 100 },
             new t_sys_grid_column_setting { flag =flag, field = "branch_no", title = "机构编码" ,width = 80},
             new t_sys_grid_column_setting { flag =flag, field = "branch_name", title = "机构名称", width = 100 },
             new t_sys_grid_column_setting { flag =flag, field = "sup_acct_back", title = "开户行", width = 100 },
             new t_sys_grid_column_setting { flag =flag, field = "payflag_YesOrNo", title = "是否冻结账款", width = 100 ,formatter="payflag"},
             new t_sys_grid_column_setting { flag =flag, field = "orderflag_YesOrNo", title = "是否冻结业务", width = 100 ,formatter="orderflag"},
            };

            return list;
        }
    }
}
