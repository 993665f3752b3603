/*
 * Supplies the fixed column layout for printing the member birthday report grid. One Get call
 * returns seventeen column descriptors, each giving a data field, its header text, width,
 * alignment and a formatter key. The class holds no state, so every call rebuilds the list from
 * the literals below, and callers get fresh objects they can alter without changing later results.
 * Columns appear in list order, and each orderIndex equals its position, 0 through 16.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Interface;
using System.Collections.Generic;
/******* 代 码 描 述 *******/
/********  类名：JALVINO.XN6.Application.Col.PrintSetting/RptVipBirthMonth
 * 功 能：员工会员生日查询报表打印
*********************************/
namespace JALVINO.XN6.Application.Col.PrintSetting
{
	/// <summary>
	/// Implements IPrintSettings, so it can be used wherever a print-settings source is taken
	/// through that interface. Its only behaviour is the Get method, and it has no fields or
	/// constructor arguments to set up before calling it.
	/// </summary>
	public class RptVipBirthMonth : IPrintSettings
	{
        /// <summary>
        /// Builds and returns the list in a single expression with no input, branching or failure
        /// path. The result is never null or empty and always holds the same seventeen entries in
        /// the same order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
		{
			// Identity columns come first: birthday type, member ID, card number, card level,
			// issuing branch and name. The birthday follows, then contact details and memo, with
			// the three points totals last. Text columns are left-aligned with an empty formatter.
			// birthMonth is centred with the date formatter. acc_num, dec_num and now_acc_num are
			// right-aligned with the qty formatter. Widths are 90, 100 or 110 and add up to 1730
			// across all seventeen columns.
			List<PrintGridColumnDTO> Set = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Every entry in this list sets temp_no to -1, hidden to false, halign to
                    // center and sum to "0". Only field, title, width, orderIndex, align and
                    // formatter vary between columns. A new column that keeps this pattern and
                    // goes at the end takes orderIndex 17, after now_acc_num. Inserting one in the
                    // middle means renumbering every later entry to keep orderIndex equal to list
                    // position.
                    temp_no=-1,
                    field="bth_flagname",
                    title="生日类型",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="card_id",
                    title="会员ID",
                    hidden=false,
                    width=100,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="card_no",
                    title="会员卡号",
                    hidden=false,
                    width=100,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="card_type",
                    title="卡等级",
                    hidden=false,
                    width=110,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="branch_name",
                    title="发卡分店",
                    hidden=false,
                    width=100,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_name",
                    title="姓名",
                    hidden=false,
                    width=110,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="birthMonth",
                    title="会员生日",
                    hidden=false,
                    width=90,
                    orderIndex=6,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_sex",
                    title="会员性别",
                    hidden=false,
                    width=100,
                    orderIndex=7,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_add",
                    title="地址",
                    hidden=false,
                    width=100,
                    orderIndex=8,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_zip",
                    title="邮编",
                    hidden=false,
                    width=110,
                    orderIndex=9,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_tel",
                    title="电话",
                    hidden=false,
                    width=110,
                    orderIndex=10,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="vip_email",
                    title="电子邮箱",
                    hidden=false,
                    width=110,
                    orderIndex=11,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="mobile",
                    title="手机",
                    hidden=false,
                    width=110,
                    orderIndex=12,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="memo",
                    title="备注",
                    hidden=false,
                    width=110,
                    orderIndex=13,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="acc_num",
                    title="累计积分",
                    hidden=false,
                    width=90,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="dec_num",
                    title="已用积分",
                    hidden=false,
                    width=90,
                    orderIndex=15,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no=-1,
                    field="now_acc_num",
                    title="剩余积分",
                    hidden=false,
                    width=90,
                    orderIndex=16,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                }
			};
			// Returns the list built above. It is created inside this call, so nothing else holds
			// a reference to it when Get returns, and a caller that hides or resizes columns only
			// changes its own copy.
			return Set;
		}
	}
}
