/*
 * Handles package-receive sheets. A receiving branch lists the packages shipped to it on DO/DY
 * vouchers from approved t_jh_sheet documents, turns their lines into receive details, saves them,
 * and on approval generates DI inbound sheets. The package and voucher lookups resolve the
 * receiving branch through GetReceivedBranchNo and filter by it. The save hooks run
 * FulFilOrderInfo to number the sheet and total its lines, then write master and details within
 * the caller's transaction. AfterApprove groups the saved lines by source voucher, folds DY lines
 * onto the DO sheet that references them, writes one DI sheet per DO group, stamps its number back
 * on the receive lines and approves the DI sheets when target_flag is "1". The remaining members
 * supply SQL for the base query service, footer totals, item import and a Bluetooth receipt.
 */
using Dapper;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;
using JalviNo.eShop.BusinessApp.Service.Base;
using JalviNo.eShop.BusinessApp.Service.DCM;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Common.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Entity.DCM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JalviNo.eShop.BusinessApp.DCM.PR
{
	/// <summary>
	/// Implements the sheet provider interfaces itself, so one instance supplies the SQL, the save
	/// and approve hooks, and the item logic for the t_jh_packagereceive master and detail tables.
	/// </summary>
	public class PRAppService : AbstractBusinessSheetService<PRMasterDto, PRDetailDto, PROrderDto, PRItemDto, t_jh_packagereceive_master, t_jh_packagereceive_detail>,
		IBusinessProvider<PRMasterDto, PRDetailDto, PROrderDto, PRItemDto, t_jh_packagereceive_master, t_jh_packagereceive_detail>,
		IProvider<PRMasterDto, PRDetailDto, PROrderDto, PRItemDto, t_jh_packagereceive_master, t_jh_packagereceive_detail>,
		IItemInfoProvider<PRItemDto>,
		ISheetDetailProvider<PRDetailDto, PRItemDto>,
		IOtherProvider<PRMasterDto, PRDetailDto>,
		IBusinessSheetProvider<PRMasterDto, PRDetailDto, PROrderDto, t_jh_packagereceive_master, t_jh_packagereceive_detail>,
		ISheetProvider<PRMasterDto, PRDetailDto, PROrderDto, t_jh_packagereceive_master, t_jh_packagereceive_detail>,
		IPRService
	{
		private string m_params = "@sheet_no,@trans_no,@branch_no,@approve_flag,@audit_status,@target_flag,@oper_id,@oper_date,@sheet_amt,@branch_flag,@memo";
        /// <summary>
        /// Detail parameter list, shared by SaveNew and SaveUpdate so that first inserts and
        /// re-inserts write the same columns.
        /// </summary>
        private string d_params = "@sheet_no,@item_no,@row_id,@org_jh_sheetno,@org_do_sheetno,@org_jh_num,@package_no,@large_qty,@real_qty,@valid_price,@sub_amt,@tax,@item_barcode,@produce_date,@valid_date,@unit_spec,@multiunit_no,@multiunit_qty";
		public PRAppService()
		{
			// Hands this instance to the base class in the constructor, before any sheet operation
			// can run, so the base can reach the provider methods below.
			base.BuildBusinessSheet(this);
		}

		public ResponseDto SaveNew(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			// New sheets are always stored with target_flag "1", the value AfterApprove reads back
			// before it approves the generated DI sheets.
			master.target_flag = "1";
			// Master and details are both written through the caller's transaction, so they commit
			// or roll back together.
			base.SaveMaster(trans, "t_jh_packagereceive_master", this.m_params, master);
			base.SaveDetails(trans, "t_jh_packagereceive_detail", this.d_params, details);
			return new ResponseDto
			{
				success = true
			};
		}

		public ResponseDto BeforeNewSave(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			string branch_no = master.branch_no;
			// Fills the sheet number, line amounts and totals on the same objects that SaveNew
			// then persists.
			this.FulFilOrderInfo(master, details, branch_no);
			return new ResponseDto
			{
				success = true
			};
		}

		public ResponseDto AfterSaveNew(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			return base.True();
		}

		public ResponseDto SaveUpdate(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			// The server clock refreshes oper_date. The statement leaves sheet_no, trans_no and
			// approve_flag untouched.
			string updateMasterSql = "update t_jh_packagereceive_master set sheet_amt=@sheet_amt,target_flag=@target_flag,branch_no=@branch_no,oper_date=getdate(),memo=@memo where sheet_no=@sheet_no";
			string deleteDetailsSql = "delete from t_jh_packagereceive_detail where sheet_no=@sheet_no";
			trans.Connection.Execute(updateMasterSql, master, trans, null, null);
			// Details are replaced wholesale. All old rows of the sheet are deleted before the
			// current list is inserted, so removed lines disappear and edited lines are not
			// doubled.
			trans.Connection.Execute(deleteDetailsSql, master, trans, null, null);
			base.SaveDetails<t_jh_packagereceive_detail>(trans, "t_jh_packagereceive_detail", d_params, details);
			return base.True();
		}

		public ResponseDto BeforeUpdateSave(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			string branch_no = master.branch_no;
			// Recomputes line and sheet amounts on edit. Because master.sheet_no is already set,
			// FulFilOrderInfo draws no new number here.
			this.FulFilOrderInfo(master, details, branch_no);
			return base.True();
		}

		public ResponseDto AfterUpdateSave(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			return base.True();
		}

		public ResponseDto BeforeDelete(IDbTransaction trans, string sheetNo, BusinessContext context)
		{
			return base.True();
		}

		public ResponseDto AfterDelete(IDbTransaction trans, string sheetNo, BusinessContext context)
		{
			return base.True();
		}

		public ResponseDto BeforeApprove(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			return base.True();
		}

		public ResponseDto AfterApprove(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context)
		{
			string sheet_no = master.sheet_no;
			// Reads target_flag and branch_no back from the stored row instead of using the passed
			// master, so the values written by the save methods decide.
			string text = "select target_flag,branch_no from t_jh_packagereceive_master where sheet_no=@sheet_no";
			// QueryFirst throws when the sheet row is missing, which aborts the approval.
			t_jh_packagereceive_master t_jh_packagereceive_master = trans.Connection.QueryFirst<t_jh_packagereceive_master>(text, new
			{
				sheet_no = sheet_no
			}, trans, null, null);
			bool hasDO = t_jh_packagereceive_master.target_flag == "1";
			string branch_no = t_jh_packagereceive_master.branch_no;
			// DI sheets are created on every approval. Only their approval depends on target_flag
			// being "1".
			List<string> dISheetNoList = this.CreateDISheet(trans, sheet_no, context.CurrentOperId, branch_no);
			if (hasDO)
			{
				this.ApproveDISheet(trans, dISheetNoList, context.CurrentOperId);
			}
			return base.True();
		}

		public List<object> QueryVouchorNoList(BusinessContext context)
		{
			// Returns packages shipped to the receiving branch within the last month: approved
			// allocate_way '1' sheets, DO/DY voucher lines and a non-empty package_no. The result
			// has one row per package, ordered by its latest oper_date, newest first.
			string sql = "   \r\n\t\t\tselect  package_no from\r\n\t\t\t(\r\n            select  package_no, max(oper_date) oper_date from t_jh_sheet_detail d  with(nolock) \r\n            inner join \r\n            (select * from t_jh_sheet_master with(nolock)  where approve_flag=1 and allocate_way='1' and oper_date>=dateadd(month, -1, getdate()) ) m on d.sheet_no=m.sheet_no \r\n            where 1=1\r\n\t             and (d.voucher_no like 'DO%' or  d.voucher_no like 'DY%') \r\n\t            and d_branch_no = @d_branch_no\r\n\t            and isnull(package_no,'')<>''\r\n\t\t\t\t\r\n\t\t\t\tgroup by package_no\r\n\t\t\t)t order by oper_date desc\t\r\n        ";
			List<object> list = base.Connection.Query<object>(sql, new
			{
				d_branch_no = this.GetReceivedBranchNo(context)
			}).ToList<object>();
			// The page count is set to the full result size, and the list itself is not paged.
			context.Page.count = list.Count;
			return list;
		}

		public SqlParamsDto GetOrdersSql(BusinessContext context)
		{
			// where 1=1 lets further "and" conditions be appended to this base query.
			string sql = @"  select m.*,op.oper_name,wm.oper_name as confirm_manName 
                          from t_jh_packagereceive_master m 
                          left join t_sys_operator op on op.oper_id=m.oper_id
                          left join t_sys_operator wm on wm.oper_id=m.confirm_man
                        where 1=1";
			return new SqlParamsDto
			{
				sql = sql,
				paras = new DynamicParameters()
			};
		}

		public void RefleshOrder(BusinessContext context, List<PROrderDto> dto)
		{
			dto.ForEach(delegate(PROrderDto x)
			{
				// approve_flag is a string, and only "1" counts as approved.
				x.approved = (x.approve_flag == "1");
			});
		}

		public SqlParamsDto GetMasterSql(string sheet_no, BusinessContext context)
		{
			// The inner joins drop the sheet if its branch or maker operator row is missing.
			// confirm_man may be empty, hence the left join.
			string sql = @"select m.*,b.branch_name,op1.oper_name as oper_name,op2.oper_name as confirm_manName from 
                        (
                        select * from t_jh_packagereceive_master where sheet_no=@sheet_no
                        ) m inner join t_bd_branch_info b on m.branch_no=b.branch_no
                        inner join t_sys_operator op1 on op1.oper_id=m.oper_id
                        left join t_sys_operator op2 on op2.oper_id=m.confirm_man";
			return new SqlParamsDto
			{
				sql = sql,
				paras = new
				{
					sheet_no = sheet_no
				}
			};
		}

		public void RefleshMaster(string sheet_no, BusinessContext context, PRMasterDto master)
		{
			// Display labels put the code in brackets before the name. For example, branch 0101
			// named North becomes "[0101]North".
			master.branch_name = string.Format("[{0}]{1}", master.branch_no, master.branch_name);
			master.oper_name = string.Format("[{0}]{1}", master.oper_id, master.oper_name);
			master.isApproved = (master.approve_flag == "1");
		}

		public SqlParamsDto GetDetailsSql(string sheet_no, BusinessContext context)
		{
			// item_name comes from t_bd_item_info. The inner join drops lines whose item is absent
			// there.
			string sql = "\r\n                select d.*,item.item_name from \r\n                (\r\n                select * from t_jh_packagereceive_detail where sheet_no=@sheet_no\r\n                ) d inner join t_bd_item_info item with(nolock) on item.item_no=d.item_no ";
			return new SqlParamsDto
			{
				sql = sql,
				paras = new
				{
					sheet_no = sheet_no
				}
			};
		}

		public void RefleshDetails(string sheet_no, BusinessContext context, List<PRDetailDto> details)
		{
		}

		public List<PRDetailDto> GetFooterDTO(List<PRDetailDto> details, BusinessContext context)
		{
			// Builds a single totals row. Fields that are not summed keep the defaults of a new
			// PRDetailDto.
			PRDetailDto prDetailDto = new PRDetailDto();
			prDetailDto.large_qty = details.Sum((PRDetailDto x) => x.large_qty);
			prDetailDto.real_qty = details.Sum((PRDetailDto x) => x.real_qty);
			prDetailDto.multiunit_qty = details.Sum((PRDetailDto x) => x.multiunit_qty);
			prDetailDto.sub_amt = details.Sum((PRDetailDto x) => x.sub_amt);
			prDetailDto.tax_amt = details.Sum((PRDetailDto x) => x.tax_amt);
			prDetailDto.org_jh_num = details.Sum((PRDetailDto x) => x.org_jh_num);
			return new List<PRDetailDto>
			{
				prDetailDto
			};
		}

		public List<PRDetailDto> CreateVouchorDetails(BusinessContext context)
		{
			// package_info carries package_no/sheet_no pairs. When it is missing, the method
			// returns an empty list rather than an error.
			List<PRPackageSheetNoInfo> requestValue = context.GetRequestValue<List<PRPackageSheetNoInfo>>("package_info");
			if (requestValue == null)
			{
				return new List<PRDetailDto>();
			}
			Dictionary<string, List<string>> dictionary = new Dictionary<string, List<string>>();
			// Groups sheet numbers by package. For example, (P1,DO1), (P1,DO2) and (P2,DO3) give
			// P1→[DO1,DO2] and P2→[DO3].
			requestValue.ForEach(delegate(PRPackageSheetNoInfo x)
			{
				if (!dictionary.ContainsKey(x.package_no))
				{
					dictionary.Add(x.package_no, new List<string>());
				}
				dictionary[x.package_no].Add(x.sheet_no);
			});
			List<PRDetailDto> allList = new List<PRDetailDto>();
			dictionary.Keys.ToList<string>().ForEach(delegate(string x)
			{
				// Each package is queried on its own, restricted to its collected voucher numbers,
				// and the resulting lines are concatenated into one list.
				string received_branchno = this.GetReceivedBranchNo(context);
				List<PRDetailDto> range = this.CreateVouchorDetailsInner(received_branchno, x, dictionary[x]);
				allList.AddRange(range);
			});
			return allList;
		}

		private string CreateBluetoothPrintContent(PRMasterDto master, List<PRDetailDto> details)
		{
			List<byte> list = new List<byte>();
			BluetoothPrintHelper bluetoothPrintHelper = new BluetoothPrintHelper();
			list.AddRange(bluetoothPrintHelper.GetText("箱号收货单\n"));
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(bluetoothPrintHelper.DashLine);
			stringBuilder.Append("No:" + master.sheet_no + "\n");
			stringBuilder.Append("分    店:" + master.branch_name.Trim() + "\n");
			stringBuilder.Append("分 拣 员:" + master.confirm_manName + "\n");
			// Review time prints only when work_date has a value, otherwise it is left blank.
			stringBuilder.Append("审核时间:" + (master.work_date.HasValue ? master.work_date.ToString() : "") + "\n");
			stringBuilder.Append("审 核 人:" + master.confirm_manName + "\n");
			stringBuilder.Append("制 单 人:" + master.oper_name + "\n");

			// The company-name line appears only when system setting pos_print_cor_name is "1".
			// The name comes from the first t_sys_customer row, or is blank when there is none.
			bool printCompanyName = base.SysSettingSrv.GetSystemValByVarId("pos_print_cor_name", "0", true) == "1";
			if(printCompanyName)
			{
                var customer = base.Connection.QueryFirstOrDefault<t_sys_customer>("select top 1 name from t_sys_customer", null);
				var customerName = customer != null ? customer.name : "";
                stringBuilder.Append("公司名称:" + customerName + "\n");
            }

			stringBuilder.Append(bluetoothPrintHelper.DashLine);
			list.AddRange(bluetoothPrintHelper.GetText(stringBuilder.ToString()));
			list.AddRange(bluetoothPrintHelper.GetText("货号/品名/分店\t\t" + "已拣".PadLeft(8) + "源单".PadLeft(8) + "\n"));
			decimal pickedQtyTotal = new decimal(0);
			decimal sourceQtyTotal = new decimal(0);
			// Lines print sorted by org_do_sheetno, so lines from the same source voucher sit
			// together.
			foreach (PRDetailDto current in from x in details
			orderby x.org_do_sheetno
			select x)
			{
				list.AddRange(bluetoothPrintHelper.GetText(current.item_no + "/" + current.item_name + "/" + current.branch_name + "\n"));
				// Quantities are rounded to two places both for printing and for the totals, so
				// each total equals the sum of the printed figures. Convert.ToDecimal turns a null
				// quantity into 0.
				list.AddRange(bluetoothPrintHelper.GetText("         \t\t" + Math.Round(Convert.ToDecimal(current.real_qty), 2).ToString().PadLeft(10) + Math.Round(Convert.ToDecimal(current.org_jh_num), 2).ToString().PadLeft(10) + "\n"));
				pickedQtyTotal += Math.Round(Convert.ToDecimal(current.real_qty), 2);
				sourceQtyTotal += Math.Round(Convert.ToDecimal(current.org_jh_num), 2);
			}
			list.AddRange(bluetoothPrintHelper.GetText(bluetoothPrintHelper.DashLine2));
			list.AddRange(bluetoothPrintHelper.GetText(string.Concat(new string[]
			{
				"已拣合计:\t\t",
				pickedQtyTotal.ToString().PadLeft(20),
				"\n"
			})));
			list.AddRange(bluetoothPrintHelper.GetText(string.Concat(new string[]
			{
				"源单合计:\t\t",
				sourceQtyTotal.ToString().PadLeft(20),
				"\n"
			})));
			list.AddRange(bluetoothPrintHelper.GetText("备注:" + master.memo + "\n"));
			list.AddRange(bluetoothPrintHelper.GetText("分拣员签名:\n\n\n\n"));
			list.AddRange(bluetoothPrintHelper.GetText("收货人签名:\n\n\n\n"));
			// The bytes gathered from the helper are decoded back into one string as UTF-8, and
			// BluetoothPrint returns that string in JsonContent.
			return Encoding.UTF8.GetString(list.ToArray());
		}

		public ResponseDto<string> PosPrint(BusinessContext context, PosPrintDTO dto, PRMasterDto master, List<PRDetailDto> details)
		{
			return new ResponseDto<string>();
		}

		public SheetSettingDto GetSheetConfig()
		{
			return new SheetSettingDto();
		}

		public bool BeforeStop(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context, ref string err)
		{
			return true;
		}

		public bool AfterStop(IDbTransaction trans, t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, BusinessContext context, ref string err)
		{
			return true;
		}

		public List<string> GetTodoReceivedPackageList(BusinessContext context)
		{
			string received_branchno = this.GetReceivedBranchNo(context);
			// Same package query as QueryVouchorNoList, but returns only the package numbers as
			// strings.
			string sql = "      \r\n\t\t\tselect  package_no from\r\n\t\t\t(\r\n            select  package_no, max(oper_date) oper_date from t_jh_sheet_detail d  with(nolock) \r\n            inner join \r\n            (select * from t_jh_sheet_master with(nolock)  where approve_flag=1 and allocate_way='1' and oper_date>=dateadd(month, -1, getdate()) ) m on d.sheet_no=m.sheet_no \r\n            where 1=1\r\n\t            and (d.voucher_no like 'DO%' or  d.voucher_no like 'DY%') \r\n\t            and d_branch_no = @branch_no\r\n\t            and isnull(package_no,'')<>''\r\n\t\t\t\t\r\n\t\t\t\tgroup by package_no\r\n\t\t\t)t order by oper_date desc\t\t\t\r\n";
			return base.Connection.Query<string>(sql, new
			{
				branch_no = received_branchno
			}).ToList<string>();
		}

		private string GetReceivedBranchNo(BusinessContext context)
		{
			bool dcmInOut = this._sysSetSrv.GetSystemValByVarId("dcm_in_out", "0", true) == "1";
			string receivedBranchNo = context.CurrentBranchNo;
			string requestValue = context.GetRequestValue<string>("branch_no");
			// The request's branch_no replaces the operator's branch only when dcm_in_out is "1",
			// the request supplies a value and the current branch is "0000". Its first four
			// characters are used, so a request of "0105X" gives "0105".
			if (dcmInOut && !string.IsNullOrEmpty(requestValue) && context.CurrentBranchNo == "0000")
			{
				receivedBranchNo = requestValue.Substring(0, 4);
			}
			return receivedBranchNo;
		}

		public List<string> GetDoSheetNoByPackageNo(BusinessContext context)
		{
			string requestValue = context.GetRequestValue("packageNo", "");
			string received_branchno = this.GetReceivedBranchNo(context);
			// Unlike the package lists, this looks back ten months and returns the distinct DO/DY
			// voucher numbers inside one package for the receiving branch.
			string sql = "\r\n            select d.voucher_no \r\n            from t_jh_sheet_detail d with(nolock)   inner join  (select sheet_no from t_jh_sheet_master with(nolock)  where approve_flag=1 and allocate_way='1' and  oper_date>=dateadd(month, -10, getdate()) ) m \r\n                on d.sheet_no=m.sheet_no and  d.d_branch_no=@branch_no    and d.package_no=@package_no   and (d.voucher_no like 'DO%' or  d.voucher_no like 'DY%') \r\n\t        group by voucher_no";
			return base.Connection.Query<string>(sql, new
			{
				branch_no = received_branchno,
				package_no = requestValue
			}).ToList<string>();
		}

		public List<PRPackageSheetNoInfo> LoadPackageNo(BusinessContext context)
		{
			string received_branchno = this.GetReceivedBranchNo(context);
			// "query" takes precedence over "package_no". When neither is given, no package filter
			// is added and all recent packages are listed.
			string packageNo = context.GetRequestValue("query", "");
			if (string.IsNullOrEmpty(packageNo))
			{
				packageNo = context.GetRequestValue("package_no", "");
			}
			string arg = string.IsNullOrEmpty(packageNo) ? "" : " and package_no=@package_no";
			// {0} goes into both subqueries, so the package filter applies to the package list and
			// to its vouchers alike. Each package from the one-month list is joined to its DO/DY
			// vouchers, giving one row per voucher, ordered by the package's latest activity.
			string sql = string.Format("\r\n\t\t\t\r\n\t\t\tselect m.package_no,voucher_no as sheet_no from\r\n\t\t\t(\r\n            select  package_no, max(oper_date) oper_date from t_jh_sheet_detail d  with(nolock) \r\n            inner join \r\n            (select * from t_jh_sheet_master with(nolock)  where approve_flag=1 and allocate_way='1' and oper_date>=dateadd(month, -1, getdate()) ) m on d.sheet_no=m.sheet_no \r\n            where 1=1\r\n\t            and (d.voucher_no like 'DO%' or  d.voucher_no like 'DY%') \r\n\t           and d_branch_no = @d_branch_no\r\n\t            and isnull(package_no,'')<>''\r\n\t\t\t\t{0}\r\n\t\t\t\tgroup by package_no\r\n\t\t\t)m\r\n\t\t\tleft join \r\n\t\t\t(\r\n\t\t\t\t select d.voucher_no,d.package_no \r\n\t\t\t\tfrom t_jh_sheet_detail d with(nolock)   inner join  (select sheet_no from t_jh_sheet_master with(nolock)  where approve_flag=1 and allocate_way='1' and oper_date>=dateadd(month, -10, getdate()) ) m \r\n\t\t\t\t\ton d.sheet_no=m.sheet_no \r\n\t\t\t\t\tand d.d_branch_no=@d_branch_no    \r\n\t\t\t\t\t{0}\r\n\t\t\t\t\t  and (d.voucher_no like 'DO%' or  d.voucher_no like 'DY%') \r\n\t\t\t\tgroup by voucher_no,package_no\r\n\t\t\t) s on m.package_no=s.package_no\r\n\t\t\t\r\n\t\t\t\r\n\t\t\torder by m.oper_date desc\t\r\n", arg);
			return base.Connection.Query<PRPackageSheetNoInfo>(sql, new
			{
				d_branch_no = received_branchno,
				package_no = packageNo
			}).ToList<PRPackageSheetNoInfo>();
		}

		private void FulFilOrderInfo(t_jh_packagereceive_master master, List<t_jh_packagereceive_detail> details, string branch_no)
		{
			// Only the first four characters serve as the branch for numbering and branch_flag. A
			// branch_no shorter than four characters makes Substring throw.
			branch_no = branch_no.Substring(0, 4);
			// A number is drawn only for sheets that have none yet. Existing sheets keep their
			// number, oper_date and branch_flag.
			if (string.IsNullOrEmpty(master.sheet_no))
			{
				ISheetNoService sheetNoService = ObjectContainer.Resolve<ISheetNoService>();
				string sheet_no = sheetNoService.GetSheetNo("PR", branch_no);
				master.sheet_no = sheet_no;
				master.oper_date = new DateTime?(DateTime.Now);
				master.branch_flag = branch_no;
			}
			details.ForEach(delegate(t_jh_packagereceive_detail x)
			{
				x.sheet_no = master.sheet_no;
				// Each line amount is quantity × price, for example 3 × 2.50 = 7.50, and sheet_amt
				// below is the sum of these amounts.
				x.sub_amt = x.real_qty * x.valid_price;
			});
			master.sheet_amt = details.Sum((t_jh_packagereceive_detail x) => x.sub_amt);
			// Every save resets approve_flag and audit_status to "0" and fixes trans_no to PR.
			master.approve_flag = "0";
			master.audit_status = "0";
			master.trans_no = "PR";
		}

		private List<string> CreateDISheet(IDbTransaction trans, string sheet_no, string oper_id, string stock_no)
		{
			// stock_no is the stored branch_no of the receive sheet. Its first four characters
			// pick the branch price and number the DI sheets, while the full value becomes the DI
			// sheet's d_branch_no.
			string branch_no = stock_no.Substring(0, 4);
			List<string> DISheetNoList = new List<string>();
			// The inner join drops receive lines that have no t_pc_branch_price row for that
			// branch, so those lines get no DI line.
			string sql = "select d.*,pc.sale_price from ( select * from t_jh_packagereceive_detail with(nolock)  where sheet_no=@sheet_no) d inner join t_pc_branch_price pc with(nolock) on pc.item_no=d.item_no and branch_no=@branch_no";
			List<PRDetailDto> prDetails = (from x in base.Connection.Query<PRDetailDto>(sql, new
			{
				sheet_no = sheet_no,
				branch_no = branch_no
			}, null, true, null, null)
			select x).ToList<PRDetailDto>();
			Dictionary<string, List<PRDetailDto>> detailsDic = new Dictionary<string, List<PRDetailDto>>();
			// Groups the lines by source voucher (org_do_sheetno), whose number may start with DO
			// or DY.
			prDetails.ForEach(delegate(PRDetailDto x)
			{
				if (!detailsDic.ContainsKey(x.org_do_sheetno))
				{
					detailsDic.Add(x.org_do_sheetno, new List<PRDetailDto>());
				}
				detailsDic[x.org_do_sheetno].Add(x);
			});
			List<string> allList = (from x in detailsDic.Keys
			select x).ToList<string>();
			// DY vouchers are collected so that their DO sheets can be looked up in a single
			// query.
			List<string> list = (from x in allList
			where x.StartsWith("DY")
			select x).ToList<string>();
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			if (list.Count > 0)
			{
				// Maps each DY voucher to the DO inbound sheet that names it as voucher, returned
				// as "voucher|sheet" strings.
				string sql2 = "\tselect   rtrim(voucher_no)+'|'+rtrim(sheet_no)  from t_im_sheet_master where 1=1 and trans_no='DO' and voucher_no in @dyList";
				List<string> voucherSheetPairs = trans.Connection.Query<string>(sql2, new
				{
					dyList = list
				}, trans, true, null, null).ToList<string>();
				voucherSheetPairs.ForEach(delegate(string x)
				{
					string[] array = x.Split(new string[]
					{
						"|"
					}, StringSplitOptions.RemoveEmptyEntries);
					string key = array[0].Trim();
					string value = array[1].Trim();
					// If a DY voucher maps to several DO sheets, only the first pair returned is
					// kept.
					if (!dictionary.ContainsKey(key))
					{
						dictionary.Add(key, value);
					}
				});
			}
			(from x in dictionary.Keys
			select x).ToList<string>().ForEach(delegate(string x)
			{
				// Adds the DY lines to the group of their DO sheet, creating that group if needed.
				// For example, DY7→DO9 puts DY7's lines under DO9. The DY7 key stays in the
				// dictionary but is skipped by the DO filter below.
				string key = dictionary[x];
				List<PRDetailDto> collection = detailsDic[x];
				if (!detailsDic.ContainsKey(key))
				{
					detailsDic.Add(key, new List<PRDetailDto>());
				}
				detailsDic[key].AddRange(from t in collection
				select t);
			});
			// Only DO-prefixed keys produce a DI sheet. A DY voucher without a DO mapping produces
			// none.
			List<string> doSheetNos = (from t in detailsDic.Keys
			where t.StartsWith("DO")
			select t).ToList<string>();
			doSheetNos.ForEach(delegate(string x)
			{
				List<PRDetailDto> details = detailsDic[x];
				(from i in Enumerable.Range(0, details.Count)
				select i).ToList<int>().ForEach(delegate(int i)
				{
					// Row ids are renumbered 1..n within each group, so merged DY lines continue
					// the DO numbering. This changes the shared line objects in place.
					details[i].row_id = new decimal?(i + 1);
				});
				ISheetNoService sheetNoService = ObjectContainer.Resolve<ISheetNoService>();
				// One DI number is drawn per DO group, using the four-character branch.
				string di_sheetNo = sheetNoService.GetSheetNo("DI", branch_no);
				DISheetNoList.Add(di_sheetNo);
				// branch_no is the four characters after the DO prefix of the voucher number.
				// sheet_amt treats a null real_qty as 0, so price 4 with no quantity adds 0.
				t_im_sheet_master master = new t_im_sheet_master
				{
					sheet_no = di_sheetNo,
					trans_no = "DI",
					db_no = "+",
					branch_no = x.Substring(2, 4),
					d_branch_no = stock_no,
					voucher_no = x,
					approve_flag = "0",
					oper_date = new DateTime?(DateTime.Now),
					order_man = oper_id,
					oper_id = oper_id,
					sheet_amt = details.Sum(delegate(PRDetailDto t)
					{
						decimal valid_price = t.valid_price;
						decimal? real_qty = t.real_qty;
						return new decimal?(valid_price * real_qty.GetValueOrDefault());
					}),
					branch_flag = branch_no,
					com_flag = "0",
					order_status = "0",
					memo = string.Format("箱号收货单自动生成[{0}]", sheet_no)
				};
				// Each DI line copies quantities, prices and dates from its receive line, with
				// sale_price taken from the branch price joined earlier.
				List<t_im_sheet_detail> details2 = (from t in details
				select new t_im_sheet_detail
				{
					sheet_no = di_sheetNo,
					item_no = t.item_no,
					item_barcode = t.item_barcode,
					produce_date = t.produce_date,
					valid_date = t.valid_date,
					real_qty = t.real_qty,
					valid_price = new decimal?(t.valid_price),
					large_qty = new decimal?(t.large_qty),
					sub_amt = t.sub_amt,
					sale_price = new decimal?(t.sale_price),
					tax = new decimal?(t.tax),
					row_id = t.row_id
				}).ToList<t_im_sheet_detail>();
				// Saving and back-linking run per group inside the approval transaction.
				this.SaveDISheet(trans, master, details2);
				// Stamps the new DI number on every receive line whose org_do_sheetno equals this
				// DO voucher.
				this.RecordDISheetNoToPRDetail(trans, di_sheetNo, x);
			});
			return DISheetNoList;
		}

		private void SaveDISheet(IDbTransaction trans, t_im_sheet_master master, List<t_im_sheet_detail> details)
		{
			// Parameter lists for the t_im_sheet tables. Each @name is expected to match a
			// property of the entity being saved.
			string masterParams = "@sheet_no,@trans_no,@db_no,@branch_no,@d_branch_no,@voucher_no,@coin_no,@approve_flag,@oper_date,@order_man,@oper_id,@sheet_amt,@branch_flag,@com_flag,@order_status,@memo";
			string detailParams = "@sheet_no,@item_no,@real_qty,@large_qty,@valid_price,@sub_amt,@sale_price,@tax,@row_id,@item_barcode,@produce_date,@valid_date";
			base.SaveMaster<t_im_sheet_master>(trans, "t_im_sheet_master", masterParams, master);
			base.SaveDetails<t_im_sheet_detail>(trans, "t_im_sheet_detail", detailParams, details);
		}

		private bool RecordDISheetNoToPRDetail(IDbTransaction trans, string diSheetNo, string doSheetNo)
		{
			string sql = "update t_jh_packagereceive_detail set di_sheetno=@di_sheetno where org_do_sheetno=@org_do_sheetno";
			int updatedRows = trans.Connection.Execute(sql, new
			{
				di_sheetno = diSheetNo,
				org_do_sheetno = doSheetNo
			}, trans, null, null);
			// Returns true when at least one receive line was updated.
			return updatedRows > 0;
		}

		private void ApproveDISheet(IDbTransaction trans, List<string> di_sheet_no, string oper_id)
		{
			List<string> sheetNos = (from x in di_sheet_no
			select x).ToList<string>();
			// Approves all the DI sheets in one statement. Dapper expands the list for "in".
			string sql = "update t_im_sheet_master set approve_flag=1,  work_date=getdate(), confirm_man=@oper_id where sheet_no in @sheetNos";
			trans.Connection.Execute(sql, new
			{
				oper_id = oper_id,
				sheetNos = sheetNos
			}, trans, null, null);
		}

		public List<PRDetailDto> CreateVouchorDetailsInner(string branch_no, string package_no, List<string> sheet_no)
		{
			string sql = string.Empty;
			// Lines come from approved t_jh_sheet documents of the last ten months. Price, unit
			// and multi-unit data come from the inbound sheet, matched by its own number or its
			// voucher and excluding trans_no 'CH'. sub_amt treats a missing price or quantity as
			// 0.
			string text = "\r\n            select \r\n\t            d.sheet_no as org_jh_sheetno\r\n\t            ,d.item_no\r\n\t            ,d.row_id\r\n\t            ,d.org_real_qty as org_jh_num\r\n\t            ,d.package_no\r\n\t            ,d.large_qty\r\n\t            ,d.real_qty\r\n\t            ,im.valid_price as valid_price\r\n\t            ,isnull(im.valid_price,0) * isnull(d.real_qty,0)  as sub_amt\r\n\t            ,item.sale_tax as tax\r\n\t            ,d.item_barcode\r\n\t            ,d.produce_date\r\n\t            ,d.valid_date\r\n\t            ,'' as di_sheetno\r\n                ,d.voucher_no as org_do_sheetno\r\n\t            ,item.item_name\r\n                ,item.stock_type\r\n\t            ,im.unit_spec\r\n                ,im.multiunit_no\r\n                ,im.multiunit_qty\r\n\r\n            from t_jh_sheet_detail d with(nolock) \r\n\r\n            inner join \r\n                (\r\n                    select * from t_jh_sheet_master with(nolock)  where approve_flag=1 and allocate_way='1'  and oper_date>=dateadd(month, -10, getdate()) \r\n                ) m on d.sheet_no=m.sheet_no and  d.d_branch_no=@branch_no and d.package_no=@package_no and  (d.voucher_no like 'DO%' or  d.voucher_no like 'DY%')  {0}\r\n            inner join t_bd_item_info item with(nolock)  on d.item_no=item.item_no\r\n           \tinner join t_im_sheet_master imm with(nolock) on  (imm.sheet_no=d.voucher_no  or imm.voucher_no=d.voucher_no)  and imm.trans_no<>'CH'\r\n            inner join t_im_sheet_detail im with(nolock) on imm.sheet_no=im.sheet_no and d.item_no=im.item_no\r\n          \r\n            ";
			// With no voucher numbers the filter is dropped and every DO/DY voucher of the package
			// is returned. Otherwise Dapper expands the list into the in clause.
			string arg = (sheet_no.Count == 0) ? "" : " and  d.voucher_no in @sheet_no ";
			sql = string.Format(text, arg);
			return base.Connection.Query<PRDetailDto>(sql, new
			{
				package_no = package_no,
				branch_no = branch_no,
				sheet_no = sheet_no
			}, null, true, null, null).ToList<PRDetailDto>();
		}

		public SqlParamsDto GetMutiMasterSql(List<string> sheet_nos, BusinessContext context)
		{
			// Same query as GetMasterSql, but for several sheets at once.
			string sql = @"select m.*,b.branch_name,op1.oper_name as oper_name,op2.oper_name as confirm_manName from 
                        (
                        select * from t_jh_packagereceive_master where sheet_no in @sheet_nos
                        ) m inner join t_bd_branch_info b on m.branch_no=b.branch_no
                        inner join t_sys_operator op1 on op1.oper_id=m.oper_id
                        left join t_sys_operator op2 on op2.oper_id=m.confirm_man";
			return new SqlParamsDto
			{
				sql = sql,
				paras = new
				{
					sheet_nos = sheet_nos
				}
			};
		}

		/// <summary>
		/// One receive line per chosen item, priced at the item's price.
		/// </summary>
		public List<PRDetailDto> CreateDetails(BusinessContext context, List<PRItemDto> item)
		{
			// row_id follows list position, starting at 1. A missing purchase_tax becomes 0, and a
			// missing price gives valid_price 0.
			return item.Select((PRItemDto x, int i) => new PRDetailDto
			{
				row_id = new decimal?(i + 1),
				item_no = x.item_no,
				item_name = x.item_name,
				item_subno = x.item_subno,
				item_size = x.item_size,
				unit_no = x.unit_no,
				item_barcode = x.item_barcode,
				stock_type = x.stock_type,
				real_qty = x.real_qty,
				valid_price = x.price.GetValueOrDefault(),
				sub_amt = x.real_qty * x.price,
				tax = x.purchase_tax.GetValueOrDefault()
			}).ToList<PRDetailDto>();
		}

		/// <summary>
		/// The receipt text of the request's sheet (sheetNo) for the phone's Bluetooth printer, in JsonContent.
		/// </summary>
		public ResponseDto BluetoothPrint(BusinessContext context)
		{
			string sheetNo = context.GetRequestValue("sheetNo", "");
			// A failed or empty master lookup returns a failure, with a default message when the
			// service gave none.
			ResponseDto<PRMasterDto> master = base.QuerySheetService.GetMaster(sheetNo, context);
			if (!master.success || master.Result == null)
			{
				return base.False(string.IsNullOrEmpty(master.message) ? "单据不存在！" : master.message);
			}
			QueryResponseDto<PRDetailDto> details = base.QuerySheetService.GetDetails(sheetNo, context);
			if (!details.success)
			{
				return base.False(details.message);
			}
			return new ResponseDto
			{
				success = true,
				JsonContent = this.CreateBluetoothPrintContent(master.Result, details.Result)
			};
		}

		/// <summary>
		/// The item's purchase price at the stock's branch (t_pc_branch_price), else its own.
		/// </summary>
		public void CompletePriceInfo(BusinessContext context, InnerItemInfo item, string stockNo)
		{
			string sql = "select coalesce(bp.price,i.price) from t_bd_item_info i left join t_pc_branch_price bp on bp.item_no=i.item_no and bp.branch_no=@branch_no where i.item_no=@item_no";
			// A stockNo that is empty or shorter than four characters is passed whole, so "0101A"
			// looks up branch "0101" but "01" is used as is. QueryFirstOrDefault yields null when
			// the item does not exist.
			item.price = base.Connection.QueryFirstOrDefault<decimal?>(sql, new
			{
				branch_no = string.IsNullOrEmpty(stockNo) || stockNo.Length < 4 ? stockNo : stockNo.Substring(0, 4),
				item_no = item.item_no
			});
		}

		public List<PRItemDto> RefleshItemDto(BusinessContext context, List<PRItemDto> item)
		{
			return item;
		}

		public IItemQueryCreator GetItemQueryCreator(BusinessContext context)
		{
			return new ItemQueryCreator();
		}

		/// <summary>
		/// Copies the mapped cells of the import row (source column) to the item's fields (dest), then works out
		/// the amount.
		/// </summary>
		public void CompleteImportItemInfo(BusinessContext context, PRItemDto Item, List<ImportColumnMap> columnMaps, DataRow importData)
		{
			(columnMaps ?? new List<ImportColumnMap>()).ForEach(delegate(ImportColumnMap map)
			{
				// Skips a map when its dest is not a PRItemDto property, when its dest is item_no,
				// or when its source column is absent from the row.
				System.Reflection.PropertyInfo property = typeof(PRItemDto).GetProperty(map.dest ?? "");
				if (property == null || map.dest == "item_no" || !importData.Table.Columns.Contains(map.source ?? ""))
				{
					return;
				}
				string text = SIConverter.TryStr(importData[map.source]).Trim();
				// Nullable types are unwrapped so decimal? and DateTime? fields are filled too.
				// Properties of other types are left unchanged.
				Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				if (type == typeof(string))
				{
					property.SetValue(Item, text);
				}
				else if (type == typeof(decimal))
				{
					// Unparsable decimals become 0, whereas an unparsable date leaves the field as
					// it was.
					property.SetValue(Item, SIConverter.TryDec(text, 0m));
				}
				else if (type == typeof(DateTime))
				{
					DateTime dateTime;
					if (DateTime.TryParse(text, out dateTime))
					{
						property.SetValue(Item, dateTime);
					}
				}
			});
			// The amount is recomputed after mapping, so real_qty 2 and price 1.5 give 3. A null
			// price gives a null amount.
			Item.sub_amt = Item.real_qty * Item.price;
		}
	}
}
