/*
 * Builds the column layout for the branch grid as 14 rows that share one flag string. Each row
 * sets field, title and width plus a few extra options, and every other property keeps the default
 * that t_sys_grid_column_setting gives it. PrintSetting.BranchWarehouse builds its print layout by
 * calling this Get and copying field, title, width, align and formatter. Edits here therefore
 * change the printed columns as well.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Branch grid columns, listed in display order.
    /// </summary>
    public class BranchWarehouse : IColumnSettings
    {
        /// <summary>
        /// A new list with new rows is built on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A single local flag keeps every row's flag identical, so renaming the grid needs a
            // change to this one string only.
            var flag = "BranchWarehouse";
            // price_url is the only row that sets orderIndex. Its value is 5, which matches its
            // place as the sixth row, and the other rows leave orderIndex unset. Three rows are
            // hidden: price_url, net_flag and edit_url. price_url and edit_url also set isPrint
            // "0". price_ratio is the only right-aligned row and uses formatter "rate".
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
            
                  new t_sys_grid_column_setting()
                  {
                     // branch_no, price_url and edit_url each use a formatter key equal to their
                     // own field name.
                     flag =flag,
                     field = "branch_no",
                     title = "机构编码",
                     width = 90, formatter="branch_no"
                  
                  }, new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "branch_name",
                      title = "机构名称",
                      width = 210
                  },
                  new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "trade_type",
                      title = "机构类型",
                      width = 110
                  },
                  new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "branch_clsname",
                      title = "默认区域",
                      width = 110
                  },
                  new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "price_option1",
                      title = "配送价格",
                      width = 110
                  }, new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "price_url",
                      title = "指定商品配送价",
                      width = 110,sortable="0",hidden="1",isPrint="0",orderIndex=5, formatter="price_url"
                  },
                  new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "price_ratio",
                      title = "加价比率",
                      width = 80, align="right",
                      formatter = "rate"
                  },
                  new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "branch_header",
                      title = "上级机构",
                      width = 80
                  }, new t_sys_grid_column_setting()
                  {
                      
                      flag =flag,
                      field = "branch_tel",
                      title = "电话",
                      width = 110
                  }, new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "address",
                      title = "地址",
                      width = 210
                  },
                  new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "branch_fax",
                      title = "传真",
                      width = 110
                  }, new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "geocode",
                      title = "经纬度",
                      width = 110
                  },
                   new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "net_flag",
                      title = "网店状态",
                      width = 80,hidden="1"
                  },
                  new t_sys_grid_column_setting()
                  {
                      flag =flag,
                      field = "edit_url",
                      title = "编辑网店",
                      width = 110,hidden="1",isPrint="0",formatter="edit_url"
                  }
            };
            return result;
        }
    }
}
