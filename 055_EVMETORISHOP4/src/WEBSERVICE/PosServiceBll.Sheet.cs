using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVMETOR.ISHOP4.BLL;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 门店单据 in t_im_sheet_master / t_im_sheet_detail by trans_no: DO 调拨出库 (branch_no out, d_branch_no in),
    /// CR 调拨申请, PI 采购入库, DY 订货. approve_flag "0" draft, "1" approved; only a draft of the caller's branch
    /// may be approved or deleted. Approving DO takes the stock off branch_no, PI puts it on (t_im_branch_stock).
    /// </summary>
    public partial class PosServiceBll
    {
        /// <summary>A sheet line as the POS sends it: item_no, real_qty (or qty), valid_price (or price) ...</summary>
        internal class SheetLine
        {
            public string item_no;
            public decimal qty;
            public decimal price;
            public string item_barcode;
            public DateTime? produce_date;
            public DateTime? valid_date;
            public string memo;
        }

        internal static List<SheetLine> ReadLines(DataTable details)
        {
            var lines = new List<SheetLine>();
            if (details == null) return lines;
            foreach (DataRow r in details.Rows)
            {
                // real_qty wins over qty and valid_price over price when a row carries both.
                lines.Add(new SheetLine
                {
                    item_no = Col(r, "item_no"),
                    qty = PosDb.Dec(details.Columns.Contains("real_qty") ? r["real_qty"] : details.Columns.Contains("qty") ? r["qty"] : null),
                    price = PosDb.Dec(details.Columns.Contains("valid_price") ? r["valid_price"] : details.Columns.Contains("price") ? r["price"] : null),
                    item_barcode = Col(r, "item_barcode"),
                    produce_date = Date(r, "produce_date"),
                    valid_date = Date(r, "valid_date"),
                    memo = Col(r, "memo")
                });
            }
            return lines;
        }

        /// <summary>Why the lines cannot make a sheet ("" when they can): none, a line without item or a quantity not above 0.</summary>
        internal static string CheckLines(List<SheetLine> lines)
        {
            // Checks run in this order and report the first failing line. The price is not
            // checked, so lines priced 0 pass.
            if (lines.Count == 0) return "单据没有商品明细";
            var bad = lines.FirstOrDefault(l => string.IsNullOrEmpty(l.item_no));
            if (bad != null) return "商品明细缺少货号";
            bad = lines.FirstOrDefault(l => l.qty <= 0);
            if (bad != null) return string.Format("商品[{0}]数量必须大于0", bad.item_no);
            return string.Empty;
        }

        private static bool SaveSheet(string transNo, Dictionary<string, object> master, DataTable details, out string message)
        {
            var lines = ReadLines(details);
            message = CheckLines(lines);
            if (message.Length > 0)
            {
                return false;
            }
            var args = new List<object>();
            // Each item number is queried once, however many lines carry it.
            string inList = PosDb.InList(lines.Select(l => l.item_no).Distinct(), args);
            var known = new HashSet<string>(PosDb.Query("select item_no from t_bd_item_info where item_no in (" + inList + ")", args.ToArray())
                .AsEnumerable().Select(r => PosDb.Str(r["item_no"])));
            // Any line whose item is not in t_bd_item_info refuses the whole sheet before a number
            // is drawn.
            var unknown = lines.FirstOrDefault(l => !known.Contains(l.item_no));
            if (unknown != null)
            {
                message = string.Format("商品[{0}]不存在", unknown.item_no);
                return false;
            }
            // master must hold branch_no as a string; the cast throws for any other type.
            string branchNo = (string)master["branch_no"];
            string sheetNo = CommonBLL.GetSheetNo(transNo, branchNo);
            master["sheet_no"] = sheetNo;
            master["trans_no"] = transNo;
            // These four values overwrite whatever the caller put in master. Every key of master
            // becomes a column name in the insert.
            master["approve_flag"] = "0";
            master["oper_date"] = DateTime.Now;
            master["sheet_amt"] = lines.Sum(l => l.qty * l.price);
            string cols = string.Join(",", master.Keys);
            string vals = string.Join(",", master.Keys.Select(k => "@" + k));
            PosDb.InTransaction((conn, tran) =>
            {
                PosDb.Execute(conn, tran, "insert into t_im_sheet_master(" + cols + ") values(" + vals + ")",
                    master.SelectMany(p => new object[] { "@" + p.Key, p.Value }).ToArray());
                // row_id runs 1, 2, ... in the order the lines arrived.
                int row = 0;
                foreach (var l in lines)
                {
                    PosDb.Execute(conn, tran, @"insert into t_im_sheet_detail(sheet_no,row_id,item_no,real_qty,valid_price,sub_amt,item_barcode,produce_date,valid_date,memo)
 values(@sheet_no,@row_id,@item_no,@qty,@price,@amt,@barcode,@produce,@valid,@memo)",
                        "@sheet_no", sheetNo, "@row_id", ++row, "@item_no", l.item_no, "@qty", l.qty, "@price", l.price, "@amt", l.qty * l.price,
                        "@barcode", l.item_barcode, "@produce", l.produce_date, "@valid", l.valid_date, "@memo", l.memo);
                }
                return true;
            });
            message = sheetNo;
            return true;
        }

        /// <summary>The sheet's master row when it is a draft of trans_no of the branch; else the reason in message.</summary>
        private static DataRow DraftOf(IDbConnection conn, IDbTransaction tran, string transNo, string sheetNo, string branchNo, out string message)
        {
            // trans_no is part of the lookup, so a number of one sheet type is not found through
            // another type's methods.
            var dt = PosDb.Query(conn, tran, "select * from t_im_sheet_master where sheet_no=@sheet_no and trans_no=@trans_no", "@sheet_no", sheetNo, "@trans_no", transNo);
            message = string.Empty;
            if (dt.Rows.Count == 0)
            {
                message = string.Format("单据[{0}]不存在", sheetNo);
                return null;
            }
            var m = dt.Rows[0];
            // Any approve_flag other than "0" is treated as approved or voided.
            if (PosDb.Str(m["approve_flag"]) != "0")
            {
                message = string.Format("单据[{0}]已审核或已作废", sheetNo);
                return null;
            }
            // An empty branchNo skips the ownership check; otherwise the trimmed caller value must
            // equal the stored branch_no.
            if (!string.IsNullOrEmpty(branchNo) && PosDb.Str(m["branch_no"]) != branchNo.Trim())
            {
                message = string.Format("单据[{0}]不属于门店[{1}]", sheetNo, branchNo);
                return null;
            }
            return m;
        }

        private static bool ApproveSheet(string transNo, string sheetNo, string operId, string branchNo, string memo, int stockSign, out string message)
        {
            string msg = string.Empty;
            // msg carries the reason out because C# does not allow an out parameter to be assigned
            // inside a lambda.
            bool ok = PosDb.InTransaction((conn, tran) =>
            {
                var m = DraftOf(conn, tran, transNo, sheetNo, branchNo, out msg);
                if (m == null) return false;
                // memo is replaced only when one is given; otherwise coalesce keeps the stored
                // memo.
                PosDb.Execute(conn, tran, "update t_im_sheet_master set approve_flag='1', confirm_man=@oper_id, work_date=@now, memo=coalesce(@memo,memo) where sheet_no=@sheet_no",
                    "@oper_id", operId, "@now", DateTime.Now, "@memo", string.IsNullOrEmpty(memo) ? null : memo, "@sheet_no", sheetNo);
                // stockSign -1 (DO) gives TakeStock +qty and 1 (PI) gives -qty; 0 (DY) moves no
                // stock. Stock moves at the sheet's own branch_no, not at the caller's branch.
                if (stockSign != 0)
                {
                    var lines = PosDb.Query(conn, tran, "select item_no, real_qty from t_im_sheet_detail where sheet_no=@sheet_no", "@sheet_no", sheetNo);
                    foreach (DataRow l in lines.Rows)
                    {
                        TakeStock(conn, tran, PosDb.Str(m["branch_no"]), PosDb.Str(l["item_no"]), -stockSign * PosDb.Dec(l["real_qty"]));
                    }
                }
                return true;
            });
            message = msg;
            return ok;
        }

        private static bool DeleteSheet(string transNo, string sheetNo, string operId, string branchNo, out string message)
        {
            string msg = string.Empty;
            bool ok = PosDb.InTransaction((conn, tran) =>
            {
                if (DraftOf(conn, tran, transNo, sheetNo, branchNo, out msg) == null) return false;
                // The detail lines go before the master, both in one transaction.
                PosDb.Execute(conn, tran, "delete from t_im_sheet_detail where sheet_no=@sheet_no", "@sheet_no", sheetNo);
                PosDb.Execute(conn, tran, "delete from t_im_sheet_master where sheet_no=@sheet_no", "@sheet_no", sheetNo);
                return true;
            });
            message = msg;
            return ok;
        }

        #region 调拨

        /// <summary>A DO draft from branchNo (out of outWareHouse) to receiveBranchNo; message: the sheet number, or why not.</summary>
        public bool SaveDoSheet(string receiveBranchNo, string outWareHouse, string consigner, string operId, string branchNo, string memo, DataTable details, out string message)
        {
            // db_no "-" marks stock going out of branchNo; PI uses "+". The out warehouse is kept
            // in other1.
            return SaveSheet("DO", new Dictionary<string, object>
            {
                { "branch_no", branchNo }, { "d_branch_no", receiveBranchNo }, { "db_no", "-" }, { "other1", outWareHouse },
                { "order_man", consigner }, { "oper_id", operId }, { "memo", memo }, { "branch_flag", branchNo }, { "com_flag", "0" }
            }, details, out message);
        }

        public bool ApproveDoSheet(string sheetNo, string operId, string branchNo, string memo, out string message)
        {
            return ApproveSheet("DO", sheetNo, operId, branchNo, memo, -1, out message);
        }

        public bool DeleteDoSheet(string sheetNo, string operId, string branchNo, out string message)
        {
            return DeleteSheet("DO", sheetNo, operId, branchNo, out message);
        }

        /// <summary>Deletes a draft transfer request (CR).</summary>
        public bool DeleteCrSheet(string sheetNo, string operId, string branchNo, out string message)
        {
            return DeleteSheet("CR", sheetNo, operId, branchNo, out message);
        }

        /// <summary>The package ratio (purchase_spec, 进货规格) of the items in itemList (item_no rows).</summary>
        public DataTable GetPackageRatioList(DataTable itemList)
        {
            // A null itemList, or one without an item_no column, gives an empty list.
            var args = new List<object>();
            var items = itemList == null || !itemList.Columns.Contains("item_no") ? new List<string>()
                : itemList.AsEnumerable().Select(r => PosDb.Str(r["item_no"])).Distinct().ToList();
            string inList = PosDb.InList(items, args);
            // A null purchase_spec reads as a package ratio of 1.
            var dt = PosDb.Query("select item_no, item_name, unit_no, coalesce(purchase_spec,1) as package_ratio from t_bd_item_info where item_no in (" + inList + ") order by item_no", args.ToArray());
            dt.TableName = "GetPackageRatioList";
            return dt;
        }

        #endregion

        #region 采购入库

        /// <summary>A PI draft of the branch from the supplier into wareHouse; message: the sheet number, or why not.</summary>
        public bool SavePiSheet(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay, string wareHouse, string buyer,
            string memo, DateTime expirationOfPay, DataTable details, out string message)
        {
            // The supplier is checked before any line, so its message comes first.
            if (string.IsNullOrEmpty(supplierNo))
            {
                message = "请选择供应商";
                return false;
            }
            return SaveSheet("PI", new Dictionary<string, object>
            {
                { "branch_no", currentBranchNo }, { "d_branch_no", wareHouse }, { "db_no", "+" }, { "supcust_no", supplierNo },
                { "sale_way", supplierSaleWay }, { "order_man", buyer }, { "pay_date", expirationOfPay }, { "oper_id", operId },
                { "memo", memo }, { "branch_flag", currentBranchNo }, { "com_flag", "0" }
            }, details, out message);
        }

        public bool ApprovePiSheet(string sheetNo, string operId, string branchNo, string memo, out string message)
        {
            return ApproveSheet("PI", sheetNo, operId, branchNo, memo, 1, out message);
        }

        public bool DeletePiSheet(string sheetNo, string operId, string branchNo, out string message)
        {
            return DeleteSheet("PI", sheetNo, operId, branchNo, out message);
        }

        #endregion

        #region 订货

        /// <summary>A DY draft of branch_no ordering from d_branch_no, valid to valid_date; message: the sheet number, or why not.</summary>
        public bool SaveDySheet(string operId, string branch_no, string d_branch_no, string buyer, string memo, DateTime valid_date, DataTable details, out string message)
        {
            return SaveSheet("DY", new Dictionary<string, object>
            {
                { "branch_no", branch_no }, { "d_branch_no", d_branch_no }, { "order_man", buyer }, { "valid_date", valid_date },
                { "oper_id", operId }, { "memo", memo }, { "order_status", "0" }, { "branch_flag", branch_no }, { "com_flag", "0" }
            }, details, out message);
        }

        public bool ApproveDySheet(string sheetNo, string operId, string branchNo, string memo, out string message)
        {
            return ApproveSheet("DY", sheetNo, operId, branchNo, memo, 0, out message);
        }

        /// <summary>Rejects (deletes) the listed DY drafts (comma list); message names those that could not be.</summary>
        public bool DeleteDySheet(string sheetNo, string operId, string branchNo, out string message)
        {
            var errors = new List<string>();
            // Each sheet is deleted in its own transaction. A failing one does not stop the rest,
            // and those already deleted stay deleted.
            foreach (var no in PosDb.SplitList(sheetNo))
            {
                string msg;
                if (!DeleteSheet("DY", no, operId, branchNo, out msg)) errors.Add(msg);
            }
            // The reasons of all failed sheets are joined by ";"; message is "" when all were
            // deleted.
            message = string.Join(";", errors);
            return errors.Count == 0;
        }

        /// <summary>true when the DY sheet stands as a draft.</summary>
        public bool IsExistsDYSheet(string sheetNo)
        {
            // Returns false for an approved DY as well as for a missing one.
            return PosDb.Int(PosDb.Scalar("select count(*) from t_im_sheet_master where sheet_no=@sheet_no and trans_no='DY' and approve_flag='0'", "@sheet_no", sheetNo)) > 0;
        }

        #endregion
    }
}
