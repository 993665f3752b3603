/*
 * Builds the column layout for the organisation staff management grid. It returns fifteen
 * t_sys_grid_column_setting records tagged WebUserManage in a new list on each Get call. The
 * columns cover the user code and name, four permission or display flags, the linked supplier
 * account and its details, the linked wholesale user, the home page marker, and the last login,
 * status and validity fields. Every column is visible and printable with checkbox "0". Only the
 * first two columns are sortable, and none has a formatter or editor.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 机构员工管理
    /// </summary>
    public class WebUserManage : IColumnSettings
    {
        /// <summary>
        /// 获取栏目设置信息
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            //创建 t_sys_grid_column_setting: 机构员工管理栏目设置
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The user code column is 100 wide with orderIndex 0. It and the user name column are
            // the only columns with sortable "1"; the other thirteen use "0".
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "web_id",
                title = "用户编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = "",
            });

            // The user name column sits at orderIndex 1. Unlike the query grids, the indexes here
            // run 0 to 14 without gaps, matching list order one for one.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "web_name",
                title = "用户名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = "",
            });

            // The supplier permission column is the first of four flag columns (orderIndex 2 to
            // 5). All four are centred in both cell and header, while every other column is
            // left-aligned.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "supcust_flag",
                title = "供应商权限",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = "",
            });

            // The wholesale business permission column has the same 100 width and centred layout
            // as the other flag columns.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "wholesale_flag",
                title = "批发业务权限",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = "",
            });

            // This flag column and the next control whether purchase price and sale price are
            // hidden. Both have no formatter, so the raw field value is what the grid receives.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "not_in_price_flag",
                title = "不显示进价",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = "",
            });

            // The hide-sale-price flag closes the centred group at orderIndex 5.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "not_sale_price_flag",
                title = "不显示售价",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = "",
            });

            // The linked supplier account column is 140 wide, the widest column in this grid. The
            // next two columns show that supplier's name and way of doing business.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "login_supcust",
                title = "关联供应商账号",
                width = 140,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = "",
            });

            // The supplier name column sits at orderIndex 7, 100 wide.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "sup_name",
                title = "供应商名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = "",
            });

            // The supplier business mode column binds to the sale_way_Text field, not to sale_way.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "sale_way_Text",
                title = "供应商经营方式",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = "",
            });

            // The linked wholesale user column is 120 wide at orderIndex 9.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "login_wholesale",
                title = "关联批发用户",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = "",
            });

            // The home page marker binds to index_flag_Text, the second field in this grid with
            // the _Text suffix.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "index_flag_Text",
                title = "首页标识",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = "",
            });

            // The last login IP column is 100 wide at orderIndex 11.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "user_ip",
                title = "最后登录IP",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = "",
            });
            // The last login time binds to the field login_itme exactly as spelled. A renamed data
            // field must match this string, or the column will find no value.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "login_itme",
                title = "最后登录时间",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                editable = "",
                operId = "",
            });

            // The status column takes orderIndex 13 with no formatter.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "web_status",
                title = "状态",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                editable = "",
                operId = "",
            });

            // The validity column shares the 130 width with the last-login time and is last at
            // orderIndex 14.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WebUserManage",
                field = "valid_date",
                title = "有效期",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                editable = "",
                operId = "",
            });

           
            // The fifteen widths add up to 11 × 100 + 140 + 120 + 130 + 130 = 1620.
            return list;
        }
    }
}
