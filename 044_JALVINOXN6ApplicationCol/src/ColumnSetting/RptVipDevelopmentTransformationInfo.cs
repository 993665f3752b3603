/*
 * Builds the default grid layout for one report as a fixed list of thirteen column setting
 * entities, all tagged with the flag RptVipDevelopmentTransformationInfo. The class implements
 * IColumnSettings, so code that works through that interface can call Get without knowing this
 * report. The columns run from card_id through personal fields (vip_name, vip_sex, birthday,
 * mobile, live_place), then four sale dates (saledate_one, saledate_two, saledate_three,
 * saledate_last), then branch_name, oper_date and sale_name. No state is kept between calls, and
 * no call order is needed.
 */
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// The class has no fields or constructor logic, so one instance can serve any number of calls.
    /// Its whole behaviour sits in Get, and the layout changes only by editing the initializer
    /// there.
    /// </summary>
    public class RptVipDevelopmentTransformationInfo : IColumnSettings {
        /// <summary>
        /// Returns a newly built list on every call, with new entity objects each time. A caller
        /// that edits widths, hides a column or reorders entries changes only its own copy; the
        /// next call to Get still yields the layout written here. On-off settings such as hidden,
        /// sortable, checkbox and isPrint are strings like "0" and "1", not booleans.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // The list order matches orderIndex, which counts up by one from 0 for card_id to 12
            // for sale_name. Adding a column in the middle means renumbering every later
            // orderIndex so the two stay in step. Widths are mostly 100, with vip_sex at 50 and
            // birthday and oper_date at 80. Every entry has hidden "0" and isPrint "1", so all
            // thirteen columns start visible and printable.
            var list = new List<t_sys_grid_column_setting> {

                    new t_sys_grid_column_setting{
                    // Each entry repeats the same flag string, which ties the column to this
                    // report. A new entry copied in without this exact flag would no longer share
                    // it with the other twelve. Cells are left-aligned and headers centred
                    // throughout. The formatter "date" is set on six columns: birthday, the four
                    // saledate fields and oper_date. All other columns leave the formatter empty,
                    // as every column does with editor, styler, editable and operId.
                    flag="RptVipDevelopmentTransformationInfo",
                    field="card_id",
                    title="会员ID",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""},

                    new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="vip_name",
                    title="会员姓名",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""},

                    new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="vip_sex",
                    title="性别",
                    width=50,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="birthday",
                    title="会员生日",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="mobile",
                    title="手机",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="live_place",
                    title="居住地",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="saledate_one",
                    title="第一次消费",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="saledate_two",
                    title="第二次消费",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="saledate_three",
                    title="第三次消费",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="saledate_last",
                    title="最后一次消费",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="branch_name",
                    title="发卡门店",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="oper_date",
                    title="发卡日期",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""},

                   new t_sys_grid_column_setting{
                    flag="RptVipDevelopmentTransformationInfo",
                    field="sale_name",
                    title="营销员",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=12,
                    editable="",
                    operId=""},
            };
            // Returns the list as built, holding thirteen entries in orderIndex order; it is never
            // empty and never null.
            return list;
        }
    }
}
