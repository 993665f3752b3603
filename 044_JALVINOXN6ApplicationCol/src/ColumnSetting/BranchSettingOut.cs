/*
 * Supplies a fixed grid column layout for the flag "BranchSettingOut": twelve
 * t_sys_grid_column_setting entries covering branch_no, item identity and naming, sale_flag, class
 * and brand codes, sale_price, item_size, main_supcust, stock_qty and build_date. Get is the only
 * member and the only way the layout leaves this class, through the IColumnSettings contract. It
 * reads no input or shared state, so calls can come in any order and always yield the same
 * content. Text values such as sortable, hidden and isPrint are held as "1"/"0" strings rather
 * than booleans.
 */
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// One of several IColumnSettings implementations; each returns its own list of column entries,
    /// told apart by the flag string on every entry.
    /// </summary>
    public class BranchSettingOut: IColumnSettings
    {
        /// <summary>
        /// Builds the list with a collection initializer on every call, so each caller gets new
        /// list and entry objects and can change them without affecting later calls.
        /// </summary>
        public  System.Collections.Generic.List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in display order and orderIndex runs 0 to 11 to match list
            // position. Widths add up to 1480: 80+120+390+90+80+100+100+100+90+100+100+130, with
            // item_name the widest at 390. All twelve are sortable="1", hidden="0" and
            // isPrint="1". The first five set checkbox="0" and the remaining seven leave it "".
            return new System.Collections.Generic.List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The flag equals the class name and is repeated on every entry. sale_price
                    // and stock_qty align right and sale_flag aligns center, while the rest align
                    // left, and every header is centred. Formatters are set only on sale_flag
                    // ("sale_flag"), stock_qty ("qty") and build_date ("datetime"). sale_price is
                    // the only entry with an editor, "price".
                    flag="BranchSettingOut",
                    field="branch_no",
                    title="仓库编码",
                    width=80,
                    align="left",
                    halign= "center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                 },

                    new  t_sys_grid_column_setting()
                    {
                    flag ="BranchSettingOut",
                    field="item_no",
                    title="货号",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""

                },
                new  t_sys_grid_column_setting()
                {
                    flag ="BranchSettingOut",
                    field="item_name",
                    title="品名",
                    width=390,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""

                },
                    new  t_sys_grid_column_setting()
                    {        flag ="BranchSettingOut",
                    field="item_subno",
                    title="自编码",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                  checkbox="0",
                  isPrint="1",
                      styler="",
                      orderIndex=3,
                      editable="",
                      operId=""
                     },

                 new  t_sys_grid_column_setting()
                {        flag ="BranchSettingOut",

                    field="sale_flag",
                    title="状态",
                    width=80,
                    align="center",
                    halign="center",
                    formatter="sale_flag",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                 },

                    new  t_sys_grid_column_setting()
                    {
                    flag ="BranchSettingOut",
                    field="item_clsno",
                    title="类别编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",checkbox="",
                     isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                 },
                    new  t_sys_grid_column_setting()
                    {flag ="BranchSettingOut",
                    field="item_brand",
                    title="品牌编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                 },
                 new  t_sys_grid_column_setting()
                    {        flag ="BranchSettingOut",
                    field="sale_price",
                    title="零售价",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="",

                    editor="price",

                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                  },
                new  t_sys_grid_column_setting()
                {flag ="BranchSettingOut",
                    field="item_size",
                    title="规格",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                  },
                new  t_sys_grid_column_setting()
                {flag ="BranchSettingOut",
                    field="main_supcust",
                    title="供应商编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                 },
                new  t_sys_grid_column_setting()
                {flag ="BranchSettingOut",
                    field="stock_qty",
                    title="库存量",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                },
                new  t_sys_grid_column_setting()
                {flag ="BranchSettingOut",
                    field="build_date",
                    title="建档时间",
                    width=130,
                    align="left",
                    halign="center",
                    formatter="datetime",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""
                 }


            };
        }
    }
}
