/*
 * Supplies a fixed, in-code column layout for printing or showing a list of plans, returned
 * through the IPrintSettings contract. Get builds eleven column descriptions from literals on
 * every call and hands back the new list. No state is kept between calls, so there is no call
 * order to respect, and a caller that edits the returned list or its items does not affect the
 * next call.
 */
using JalviNo.eShop.FrameWork.Common;
using JalviNo.eShop.FrameWork.DataAccess;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Col.Interface;
using JALVINO.XN6.Application.Col.Utility;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.PublicComponent.Utils;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so any instance returns the same layout as any other.
    /// </summary>
    public class VipSavePlan : IPrintSettings
    {
        /// <summary>
        /// List position and orderIndex agree: the first entry has orderIndex 0 and the last has
        /// 10. A consumer may sort on either one and get the same order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each entry is hidden=false and has halign "center". Text columns such as plan_no,
            // plan_name and the operator names use align "left". approve_flag and the five date
            // columns use "center". Only the five date fields (begin_date, end_date, oper_date,
            // confirm_date, stop_date) set formatter to "date", and the rest use an empty string.
            // A new column should take orderIndex 11 so the sequence stays unbroken.
            List<PrintGridColumnDTO> r_list_obj = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // temp_no is -1 and sum is "0" in every entry, so no column differs on these
                    // fields. The widths add up to 1225: 175 for plan_no, 120 for plan_name, 80
                    // for approve_flag, 110 for each date column and 100 for each name column.
                    temp_no=-1,
                    field="plan_no",
                    title="方案编号",
                    hidden=false,
                    width=175,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="plan_name",
                    title="方案名称",
                    hidden=false,
                    width=120,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="approve_flag",
                    title="方案状态",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="begin_date",
                    title="有效起始日期",
                    hidden=false,
                    width=110,
                    orderIndex=3,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="end_date",
                    title="有效结束日期",
                    hidden=false,
                    width=110,
                    orderIndex=4,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="oper_name",
                    title="操作员",
                    hidden=false,
                    width=100,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="oper_date",
                    title="操作日期",
                    hidden=false,
                    width=110,
                    orderIndex=6,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="confirm_name",
                    title="审核人",
                    hidden=false,
                    width=100,
                    orderIndex=7,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0" },
				new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="confirm_date",
                    title="审核日期",
                    hidden=false,
                    width=110,
                    orderIndex=8,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="stop_name",
                    title="终止人",
                    hidden=false,
                    width=100,
                    orderIndex=9,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0" },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="stop_date",
                    title="终止日期",
                    hidden=false,
                    width=110,
                    orderIndex=10,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0" },                
            };
            // The list is returned as built, with nothing cached or merged in.
            return r_list_obj;
        }


    }
}
