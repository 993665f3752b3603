/*
 * Builds fixed grid column layouts for two report groups: customer-count analysis (by POS
 * terminal, by salesperson, per-salesperson totals and a grand total) and customer receivable and
 * collection queries. Each class implements IColumnSettings with one Get method that fills a new
 * list of t_sys_grid_column_setting rows and returns it. No state is kept between classes or
 * calls, so changes a caller makes to a returned list or its rows do not reach later calls. In
 * every row the flag equals the owning class name, and the sortable, hidden, checkbox and isPrint
 * switches are stored as "1"/"0" strings rather than booleans. The four customer-consume layouts
 * reuse the same field names and orderIndex numbers, so a shared column such as pos_qty carries
 * index 7 in each of them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 客单分析表（按收银机）表格列设置
    /// </summary>
    public class RptCustomerConsumePOS:IColumnSettings{
        /// <summary>
        /// Returns the widest customer-consume layout, with 14 columns whose orderIndex runs 0 to
        /// 13 in list order. It lists region, branch and POS identity first, then oper_date, then
        /// the count, amount, ratio and average columns. The other customer-consume classes below
        /// keep these index numbers for the fields they share, so this list acts as the reference
        /// numbering for them.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A collection initializer builds the list. Text columns are left-aligned, the date is
            // centred and every numeric column is right-aligned. The formatter holds a key name:
            // "amount" on the two money columns, "percent" on amt_rate and qty_rate, and "price"
            // on avg_price. Count columns leave it empty. branch_name gets 120 where the other
            // identity columns get 80.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            	new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="pos_id",title="POS机号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="pos_desc",title="POS机名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="oper_date",title="日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="pos_qty",title="客单数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="pos_amt",title="客单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="sum_qty",title="客单总数",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="sum_amt",title="客单总金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="amt_rate",title="金额占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="qty_rate",title="客单占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumePOS",field="avg_price",title="平均客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""  }}; return list;
		}
	}
	
	
	/// <summary>
	/// 客单分析表（按营业员）表格列设置
	/// </summary>
	public class RptCustomerConsumeSaleMan:IColumnSettings{
        /// <summary>
        /// Returns 10 columns for the salesperson view. sale_id and sale_name take orderIndex 4 and
        /// 5, the slots pos_id and pos_desc hold in the POS layout. No row uses indexes 0 to 3, and
        /// indexes 6 to 13 match the POS layout field for field. For example, sum_amt is 10 in
        /// both.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The salesperson code is centred at width 100, while the name is left-aligned at 80.
            // The other eight rows repeat the POS layout's settings from oper_date onward,
            // differing only in flag.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            	new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="sale_id",title="营业员编码",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="oper_date",title="日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="pos_qty",title="客单数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="pos_amt",title="客单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="sum_qty",title="客单总数",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="sum_amt",title="客单总金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="amt_rate",title="金额占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="qty_rate",title="客单占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""  },
new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleMan",field="avg_price",title="平均客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""  }}; return list;
		}
	}

	/// <summary>
	/// 客单分析表（按营业员）表格之按营业员表格列设置
	/// </summary>
	public class RptCustomerConsumeSaleManTotal : IColumnSettings
	{
		/// <summary>
		/// Returns 9 columns for the per-salesperson total grid. It matches
		/// RptCustomerConsumeSaleMan but has no oper_date row, so the index sequence goes 4, 5, 7
		/// through 13 with no 6. The date column is absent here, presumably because each row covers
		/// a salesperson rather than a day. A consumer that reads positions from orderIndex
		/// therefore sees a gap rather than a shift.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// The row settings are identical to the salesperson layout apart from the flag value.
			// Because each class has its own flag and its own literal list, editing one layout
			// leaves the other unchanged.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="sale_id",title="营业员编码",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="pos_qty",title="客单数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="pos_amt",title="客单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="sum_qty",title="客单总数",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="sum_amt",title="客单总金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="amt_rate",title="金额占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="qty_rate",title="客单占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeSaleManTotal",field="avg_price",title="平均客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""  }}; return list;
		}
	}

	/// <summary>
	/// 客单分析表（合计）表格列设置
	/// </summary>
	public class RptCustomerConsumeTotal : IColumnSettings
	{
		/// <summary>
		/// Returns only three columns: pos_qty, pos_amt and avg_price. They keep the indexes 7, 8
		/// and 13 from the fuller layouts instead of being renumbered 0 to 2. This keeps the shared
		/// orderIndex numbering consistent across all four customer-consume classes.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// The widths, alignment and the "amount"/"price" formatter keys are copied unchanged
			// from the matching rows of the other customer-consume layouts.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeTotal",field="pos_qty",title="客单数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerConsumeTotal",field="pos_amt",title="客单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
			    new t_sys_grid_column_setting{  flag="RptCustomerConsumeTotal",field="avg_price",title="平均客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""  }}; return list;
		}
	}

	/// <summary>
	/// 应收账款明细表 表格列设置
	/// </summary>
	public class RptCustomerFundsQueryAccountsReceivableDetail:IColumnSettings{
        /// <summary>
        /// Returns 13 columns for the receivable detail grid. The rows run from customer code and
        /// name, approver (oper_name) and voucher number, through the amount columns, to three date
        /// columns and a memo. The amount columns are due (should_amt), received (already_amt),
        /// discount (already_amt2) and unpaid (no_pay_amt), each using the "amount" formatter key
        /// at width 100.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // voucher_no uses the "sheetNo" formatter key at width 140, the same pairing the
            // collection detail below uses for its sheet_no. acc_date, oper_date and pay_date all
            // use the "date" formatter key and are right-aligned at width 80. The field
            // already_amt2 is titled as a discount amount, not a second received amount.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            	new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="oper_name",title="审核人",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="sheet_name",title="单据类型",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""  },
            	new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="acc_date",title="结算日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="oper_date",title="操作日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="pay_date",title="付款日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableDetail",field="memo",title="备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""  }}; return list;
		}
	}

	/// <summary>
	/// 应收账款汇总表 表格列设置
	/// </summary>
	public class RptCustomerFundsQueryAccountsReceivableSummary:IColumnSettings{
        /// <summary>
        /// Returns 8 columns for the receivable summary, one row set per customer. orderIndex goes
        /// 0, 1, then 5 to 10. The amount block opens with advance receipts (rc_sheet_amt) and runs
        /// through due, received, discount and unpaid. It closes with the actual remaining balance
        /// (rc_balances). It has no voucher, date or memo columns because each row sums a customer
        /// rather than a single document.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All six amount rows share one setting pattern: right-aligned, width 100, "amount"
            // formatter key. Only the customer code and name are left-aligned text, at widths 90
            // and 120, the same as in the receivable detail layout.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            	new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="rc_sheet_amt",title="预收款",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAccountsReceivableSummary",field="rc_balances",title="实际结余金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""  }}; return list;
		}
	}

	/// <summary>
	/// 已收账款明细表（按单_收款单） 表格列设置
	/// </summary>
	public class RptCustomerFundsQueryAlreadyCollectionDetail:IColumnSettings{
        /// <summary>
        /// Returns 10 columns for the collection detail, one row per receipt settlement sheet.
        /// orderIndex goes 0 to 3, then 5 to 10. The columns are customer code and name, settlement
        /// sheet number, approver (confirm_man) and payment method (pay_name). These are followed
        /// by collected amount, discount (other_amt), approval date (work_date) and the branch code
        /// and name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // should_amt is titled here as the collected amount, while the receivable layouts
            // title the same field name as the amount due. Each grid takes its title from its own
            // row, not from the field name. sheet_no again pairs the "sheetNo" formatter key with
            // width 140, and work_date uses "date". The branch columns come last, at widths 65 and
            // 150.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            	new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="sheet_no",title="结算单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="confirm_man",title="审核人",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="pay_name",title="付款方式",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="should_amt",title="收款金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="other_amt",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="work_date",title="审核日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
				new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="branch_no",title="分店编码",width=65,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
                new t_sys_grid_column_setting{  flag="RptCustomerFundsQueryAlreadyCollectionDetail",field="branch_name",title="分店名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""  }}; return list;
		}
	}
}
