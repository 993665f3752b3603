/*
 * Adds price-sensitive columns to a sales-summary report grid, choosing them by the operator's
 * price rights. DealColumnsWithOperRights first lets the base class process the list. It then
 * reads the report key from the first column's flag and builds the candidate sales, cost, profit
 * and price columns. It appends the subset allowed by the rights that the grant service returns.
 * Private helpers append extra columns for particular report keys, and each checks field names
 * first, so repeated helper calls never duplicate a column. A system setting adds two more columns
 * to the branch report, whatever the rights.
 */
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Core;
using System;


using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rpt
{
	public class RptSaleSummaryGridColumnCtrl : BaseGridColumnCtrl
	{
		/// <summary>
		/// Used only to fetch the operator's list of price rights.
		/// </summary>
		private IOperGrantService _operGrantSrv;
		/// <summary>
		/// Read once per call, for the on_chg_amt switch of the branch report.
		/// </summary>
		private ISysSettingService _sysSetSrv;
		/// <summary>
		/// Creates its own concrete service instances, so the control needs no injected
		/// dependencies.
		/// </summary>
		public RptSaleSummaryGridColumnCtrl()
		{
			this._operGrantSrv = new OperGrantService();
			this._sysSetSrv = new SysSettingService();
		}
		/// <summary>
		/// Changes cols in place. An empty operId or a null or empty list returns before the base
		/// runs. A blank flag on the first column returns after the base has run, with nothing
		/// added.
		/// </summary>
		public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
		{
			if (string.IsNullOrEmpty(operId))
			{
				return;
			}
			if (cols == null || cols.Count == 0)
			{
				return;
			}
			// The base runs before the key is read, so the key comes from whatever column is first
			// once the base is done.
			base.DealColumnsWithOperRights(operId, cols);
			// The first column's flag names the report this grid belongs to. Every added column
			// copies the trimmed key so it matches the existing columns.
			string text = cols[0].flag;
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			text = text.Trim();
			// The candidate columns are only built here. None of them enters the list unless a
			// rights branch below adds it.
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = text,
				field = "so_amt",
				title = "销售金额",
				width = new int?(79),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(3),
				operId = ""
			};
			t_sys_grid_column_setting cell2 = new t_sys_grid_column_setting
			{
				flag = text,
				field = "avg_cost_amt",
				title = "销售成本",
				width = new int?(79),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(4),
				operId = ""
			};
			t_sys_grid_column_setting cell3 = new t_sys_grid_column_setting
			{
				flag = text,
				field = "avg_profit_amt",
				title = "毛利",
				width = new int?(79),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				editable = "1",
				sortable = "1",
				hidden = "0",
				checkbox = "",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(8),
				operId = ""
			};
			t_sys_grid_column_setting cell4 = new t_sys_grid_column_setting
			{
				flag = text,
				field = "avg_rate",
				title = "毛利率",
				width = new int?(86),
				align = "right",
				halign = "center",
				formatter = "percent",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(9),
				operId = ""
			};
			t_sys_grid_column_setting cell5 = new t_sys_grid_column_setting
			{
				flag = text,
				field = "not_tax_amt",
				title = "不含税销售金额",
				width = new int?(200),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(11),
				operId = ""
			};
			t_sys_grid_column_setting cell6 = new t_sys_grid_column_setting
			{
				flag = text,
				field = "not_tax_cost_amt",
				title = "不含税销售成本",
				width = new int?(200),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(12),
				operId = ""
			};
			t_sys_grid_column_setting cell7 = new t_sys_grid_column_setting
			{
				flag = text,
				field = "kb_sale_amt",
				title = "销售扣补金额",
				width = new int?(80),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(10),
				operId = ""
			};
			// The sale_price column is added only for the two item-level report keys.
			t_sys_grid_column_setting cell8 = new t_sys_grid_column_setting
			{
				flag = text,
				field = "sale_price",
				title = "参考零售价",
				width = new int?(65),
				align = "right",
				halign = "center",
				formatter = "price",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(4),
				editable = "",
				operId = ""
			};
			// Rights can hold several values, and the branches test membership rather than
			// equality. An operator with both denyProfir and denyPurPrice therefore gets the
			// columns from both deny blocks.
			List<PriceGrantType> priceRights = this._operGrantSrv.GetPriceRights(operId);
			// This check runs before the rights branches and ignores them. For the branch report,
			// chg_amount and actual_saleAmt are appended whenever the setting reads "1", so they
			// come ahead of the rights-based columns in the list.
			if (text == "RptSaleSummaryBranch" && this._sysSetSrv.GetSystemValByVarId("on_chg_amt", "0", true) == "1")
			{
				t_sys_grid_column_setting cell9 = new t_sys_grid_column_setting
				{
					flag = text,
					field = "chg_amount",
					title = "抹零金额",
					width = new int?(80),
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = new int?(15),
					operId = ""
				};
				t_sys_grid_column_setting cell10 = new t_sys_grid_column_setting
				{
					flag = text,
					field = "actual_saleAmt",
					title = "实际销售金额",
					width = new int?(80),
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = new int?(16),
					operId = ""
				};
				cols.Add(cell9);
				cols.Add(cell10);
			}
			// With allow, all seven shared columns and the per-report extras are added. The early
			// return skips the deny blocks even if the list also holds deny values.
			if (priceRights.Contains(PriceGrantType.allow))
			{
				cols.Add(cell);
				cols.Add(cell2);
				cols.Add(cell3);
				cols.Add(cell4);
				cols.Add(cell5);
				cols.Add(cell6);
				cols.Add(cell7);
				// Each report key matches at most one of these literal comparisons, so at most one
				// helper runs. Keys not listed get only the seven shared columns.
				if (text == "RptSaleSummaryBrand")
				{
					this.RptSaleSummaryBrand(cols);
				}
				if (text == "RptSaleSummaryBigClass")
				{
					this.RptSaleSummaryBigClass(cols);
				}
				if (text == "RptSaleSummaryDateProfit")
				{
					this.RptSaleSummaryDateProfit(cols);
				}
				if (text == "RptSaleSummarySup")
				{
					this.RptSaleSummarySup(cols);
				}
				if (text == "RptSaleSummaryItem")
				{
					// cell8 goes in before the helper runs. The helper then finds a sale_price
					// field already present and adds nothing, so the column appears once.
					cols.Add(cell8);
					this.RptSaleSummaryItem(cols);
				}
				if (text == "RptSaleSummaryByItem")
				{
					cols.Add(cell8);
					this.RptSaleSummaryByItem(cols);
				}
				return;
			}
			// The supplier report gets its purchase and price columns here even when no other deny
			// value is present. If denyProfir or denyPurPrice is also in the list,
			// RptSaleSummarySup runs a second time, but its field checks add nothing new. For
			// example, denyProfitPrice plus denyPurPrice still yields one price, one sale_price
			// and one pi_amt column.
			if (priceRights.Contains(PriceGrantType.denyProfitPrice) && text == "RptSaleSummarySup")
			{
				this.RptSaleSummarySup(cols);
			}
			// Without profit rights, only the sales amount and untaxed sales amount are shown. No
			// cost, profit or rate columns are added here. The RptSaleSummaryBranchBigClass helper
			// is reached only through this block.
			if (priceRights.Contains(PriceGrantType.denyProfir))
			{
				cols.Add(cell);
				cols.Add(cell5);
				if (text == "RptSaleSummaryBrand")
				{
					this.RptSaleSummaryBrand(cols);
				}
				if (text == "RptSaleSummaryBigClass")
				{
					this.RptSaleSummaryBigClass(cols);
				}
				if (text == "RptSaleSummaryBranchBigClass")
				{
					this.RptSaleSummaryBranchBigClass(cols);
				}
				if (text == "RptSaleSummaryDateProfit")
				{
					this.RptSaleSummaryDateProfit(cols);
				}
				if (text == "RptSaleSummarySup")
				{
					this.RptSaleSummarySup(cols);
				}
				if (text == "RptSaleSummaryItem")
				{
					cols.Add(cell8);
					this.RptSaleSummaryItem(cols);
				}
				if (text == "RptSaleSummaryByItem")
				{
					cols.Add(cell8);
					this.RptSaleSummaryByItem(cols);
				}
			}
			// Without purchase-price rights, cost, profit, rate, untaxed cost and kb_sale_amt are
			// added, but not the sales amounts. If denyProfir was also present, all seven shared
			// columns end up in the list across the two blocks.
			if (priceRights.Contains(PriceGrantType.denyPurPrice))
			{
				cols.Add(cell2);
				cols.Add(cell3);
				cols.Add(cell4);
				cols.Add(cell6);
				cols.Add(cell7);
				if (text == "RptSaleSummaryBranch")
				{
					this.RptSaleSummaryBranch(cols);
				}
				if (text == "RptSaleSummarySup")
				{
					this.RptSaleSummarySup(cols);
				}
			}
		}
		/// <summary>
		/// Appends a hidden, non-printing sale_rate column only when no column in the list already
		/// has that field, whatever that column's flag. The BigClass and BranchBigClass helpers
		/// below do the same and differ only in the flag they stamp.
		/// </summary>
		private void RptSaleSummaryBrand(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryBrand",
				field = "sale_rate",
				title = "销售占比",
				width = new int?(86),
				align = "right",
				halign = "center",
				formatter = "formatSaleRate",
				editor = "",
				sortable = "0",
				hidden = "1",
				checkbox = "",
				isPrint = "0",
				styler = "",
				orderIndex = new int?(81),
				operId = ""
			};
			// Matching is on the field name alone and is case-sensitive, so a column named
			// "Sale_Rate" would not block the add.
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "sale_rate");
			if (list.Count == 0)
			{
				cols.Add(cell);
			}
		}
		/// <summary>
		/// Adds a hidden sale_price column stamped with the item report's key, but only if no
		/// sale_price field exists yet.
		/// </summary>
		private void RptSaleSummaryItem(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryItem",
				field = "sale_price",
				title = "参考零售价",
				width = new int?(86),
				align = "right",
				halign = "center",
				formatter = "price",
				editor = "",
				sortable = "0",
				hidden = "1",
				checkbox = "",
				isPrint = "0",
				styler = "",
				orderIndex = new int?(4),
				operId = ""
			};
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "sale_price");
			if (list.Count == 0)
			{
				cols.Add(cell);
			}
		}
		/// <summary>
		/// Same check and column as the item helper, stamped with the ByItem key.
		/// </summary>
		private void RptSaleSummaryByItem(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryByItem",
				field = "sale_price",
				title = "参考零售价",
				width = new int?(86),
				align = "right",
				halign = "center",
				formatter = "price",
				editor = "",
				sortable = "0",
				hidden = "1",
				checkbox = "",
				isPrint = "0",
				styler = "",
				orderIndex = new int?(4),
				operId = ""
			};
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "sale_price");
			if (list.Count == 0)
			{
				cols.Add(cell);
			}
		}
		private void RptSaleSummaryBigClass(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryBigClass",
				field = "sale_rate",
				title = "销售占比",
				width = new int?(86),
				align = "right",
				halign = "center",
				formatter = "formatSaleRate",
				editor = "",
				sortable = "0",
				hidden = "1",
				checkbox = "",
				isPrint = "0",
				styler = "",
				orderIndex = new int?(81),
				operId = ""
			};
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "sale_rate");
			if (list.Count == 0)
			{
				cols.Add(cell);
			}
		}
		private void RptSaleSummaryBranchBigClass(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryBranchBigClass",
				field = "sale_rate",
				title = "销售占比",
				width = new int?(86),
				align = "right",
				halign = "center",
				formatter = "formatSaleRate",
				editor = "",
				sortable = "0",
				hidden = "1",
				checkbox = "",
				isPrint = "0",
				styler = "",
				orderIndex = new int?(81),
				operId = ""
			};
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "sale_rate");
			if (list.Count == 0)
			{
				cols.Add(cell);
			}
		}
		/// <summary>
		/// Adds a visible, sortable profitamt column for the branch report. It is reached only from
		/// the denyPurPrice block.
		/// </summary>
		private void RptSaleSummaryBranch(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryBranch",
				field = "profitamt",
				title = "净利",
				width = new int?(80),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(11),
				operId = ""
			};
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "profitamt");
			if (list.Count == 0)
			{
				cols.Add(cell);
			}
		}
		/// <summary>
		/// Two independent checks: if pos_amt already exists but pf_amt does not, only pf_amt is
		/// appended, and the reverse also holds.
		/// </summary>
		private void RptSaleSummaryDateProfit(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryDateProfit",
				field = "pos_amt",
				title = "POS销售金额",
				width = new int?(120),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(5),
				operId = ""
			};
			t_sys_grid_column_setting cell2 = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummaryDateProfit",
				field = "pf_amt",
				title = "批发销售金额",
				width = new int?(120),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(6),
				operId = ""
			};
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "pos_amt");
			if (list.Count<t_sys_grid_column_setting>() == 0)
			{
				cols.Add(cell);
			}
			List<t_sys_grid_column_setting> list2 = cols.FindAll((t_sys_grid_column_setting c) => c.field == "pf_amt");
			if (list2.Count<t_sys_grid_column_setting>() == 0)
			{
				cols.Add(cell2);
			}
		}
		/// <summary>
		/// Three separate field checks, each adding only its missing column. If the list already
		/// holds price but neither sale_price nor pi_amt, just those two are appended. Because of
		/// these checks, several calls in one pass are harmless.
		/// </summary>
		private void RptSaleSummarySup(List<t_sys_grid_column_setting> cols)
		{
			t_sys_grid_column_setting cell = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummarySup",
				field = "price",
				title = "档案进价",
				width = new int?(60),
				align = "right",
				halign = "center",
				formatter = "price",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(11),
				operId = ""
			};
			t_sys_grid_column_setting cell2 = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummarySup",
				field = "sale_price",
				title = "档案售价",
				width = new int?(60),
				align = "right",
				halign = "center",
				formatter = "price",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(12),
				operId = ""
			};
			t_sys_grid_column_setting cell3 = new t_sys_grid_column_setting
			{
				flag = "RptSaleSummarySup",
				field = "pi_amt",
				title = "采购金额",
				width = new int?(79),
				align = "right",
				halign = "center",
				formatter = "amount",
				editor = "",
				sortable = "1",
				hidden = "0",
				checkbox = "0",
				isPrint = "1",
				styler = "",
				orderIndex = new int?(21),
				operId = ""
			};
			List<t_sys_grid_column_setting> list = cols.FindAll((t_sys_grid_column_setting c) => c.field == "price");
			if (list.Count == 0)
			{
				cols.Add(cell);
			}
			List<t_sys_grid_column_setting> list2 = cols.FindAll((t_sys_grid_column_setting c) => c.field == "sale_price");
			if (list2.Count == 0)
			{
				cols.Add(cell2);
			}
			List<t_sys_grid_column_setting> list3 = cols.FindAll((t_sys_grid_column_setting c) => c.field == "pi_amt");
			if (list3.Count == 0)
			{
				cols.Add(cell3);
			}
		}
	}
}
