using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Domain.Common.Contract
{
    /// <summary>An item's price of one kind.</summary>
    public class PriceDTO
    {
        public string item_no { get; set; }
        public decimal? price { get; set; }
    }

    /// <summary>An item's wholesale price.</summary>
    public class PriceDTON
    {
        public string item_no { get; set; }
        public decimal? price { get; set; }
    }

    /// <summary>A price an item had on an earlier sheet.</summary>
    public class HistoryPrice
    {
        public string sheet_no { get; set; }
        public string item_no { get; set; }
        public DateTime? oper_date { get; set; }
        public decimal? price { get; set; }
    }

    /// <summary>The six attribute names of an item.</summary>
    public class ProCodeDTO
    {
        public string item_no { get; set; }
        public string pro_code1 { get; set; }
        public string pro_code2 { get; set; }
        public string pro_code3 { get; set; }
        public string pro_code4 { get; set; }
        public string pro_code5 { get; set; }
        public string pro_code6 { get; set; }
    }

    /// <summary>An item with its attribute names (filled by ItemBase.CompleteProCodeName).</summary>
    public class DistinctInnerItemInfo
    {
        public string item_no { get; set; }
        public string pro_code1 { get; set; }
        public string pro_code2 { get; set; }
        public string pro_code3 { get; set; }
        public string pro_code4 { get; set; }
        public string pro_code5 { get; set; }
        public string pro_code6 { get; set; }
    }

    /// <summary>单据参考信息 of one item (prices, sales, stock).</summary>
    public class ReferenceInfoDTO : JalviNo.eShop.BusinessApp.Core.BaseModel.ReferenceInfoDTO { }

    /// <summary>审批信息: one row of t_au_sheet_auditflow.</summary>
    public class AuditInfoDTO : JalviNo.eShop.BusinessApp.Core.BaseModel.AuditInfoDTO { }

    /// <summary>
    /// Item prices by kind, for a branch (t_pc_branch_price, falling back to t_bd_item_info).
    /// </summary>
    public interface IPriceService
    {
        List<PriceDTO> GetValidPriceList(List<string> itemNos, string supplyNo, string branchNo);
        List<PriceDTO> GetBasePriceList(List<string> itemNos, string supplyNo, string branchNo);
        List<PriceDTON> GetPFPriceList(List<string> itemNos, string supplyNo, string branchNo);
        List<HistoryPrice> GetHistoryPrice(string itemNo, string type, string supNo, string branchNo);
        List<PriceDTO> GetSchemePriceList(List<string> itemNos, string toBranchNo, string fromBranchNo, string loginBranchNo);
        List<PriceDTO> GetScheme2PriceList(List<string> itemNos, string toBranchNo, string fromBranchNo, string loginBranchNo);
        List<PriceDTO> GetItemPriceBase(List<string> itemNos, string branchNo, string accLevel);
        List<PriceDTO> GetAvgCost(List<string> itemNos, string branchNo);
        List<PriceDTO> GetAvgCost2(List<string> itemNos, string branchNo);
        List<ProCodeDTO> GetProcodeName(List<string> itemNos);
    }

    /// <summary>
    /// 单据编号: sheet type + branch + yyMMdd + a four-digit daily serial (t_sys_sheetno_flow).
    /// </summary>
    public interface ISheetNoService
    {
        string GetSheetNo(string transNo, string branchNo);
    }
}

namespace JALVINO.XN6.Domain.Common.Implement
{
    using JALVINO.XN6.Domain.Common.Contract;

    /// <summary>
    /// Each price list holds at most one row per item found, in no set order. Callers must match
    /// rows by item_no, not by position.
    /// </summary>
    public class PriceService : IPriceService
    {
        /// <summary>
        /// Opens and disposes one connection per call, so each query is its own round trip outside
        /// any shared transaction.
        /// </summary>
        private static List<T> Query<T>(string sql, object args)
        {
            using (var conn = XN6Db.Open())
            {
                return conn.Query<T>(sql, args).ToList();
            }
        }

        /// <summary>The branch's column, else the item's.</summary>
        private static List<PriceDTO> BranchPrice(string column, List<string> itemNos, string branchNo)
        {
            // column is spliced into the SQL text, so pass only the fixed column names used below.
            // An item with no branch row, or a null value there, gets the item's own value. Items
            // missing from t_bd_item_info are left out.
            return Query<PriceDTO>(
                "select i.item_no, coalesce(bp." + column + ", i." + column + ") as price from t_bd_item_info i " +
                "left join t_pc_branch_price bp on bp.item_no=i.item_no and bp.branch_no=@branch_no where i.item_no in @item_nos",
                new { branch_no = branchNo, item_nos = itemNos });
        }

        public List<PriceDTO> GetValidPriceList(List<string> itemNos, string supplyNo, string branchNo) => BranchPrice("price", itemNos, branchNo);

        public List<PriceDTO> GetBasePriceList(List<string> itemNos, string supplyNo, string branchNo) => BranchPrice("base_price", itemNos, branchNo);

        public List<PriceDTON> GetPFPriceList(List<string> itemNos, string supplyNo, string branchNo)
        {
            // The wholesale price is the same base_price lookup, copied into PriceDTON rows.
            return BranchPrice("base_price", itemNos, branchNo).Select(p => new PriceDTON { item_no = p.item_no, price = p.price }).ToList();
        }

        public List<HistoryPrice> GetHistoryPrice(string itemNo, string type, string supNo, string branchNo)
        {
            // Only approved sheets (approve_flag '1') of this sheet type and branch count, and the
            // newest oper_date comes first.
            return Query<HistoryPrice>(
                "select d.sheet_no, d.item_no, m.oper_date, d.valid_price as price from t_im_sheet_detail d " +
                "inner join t_im_sheet_master m on m.sheet_no=d.sheet_no where d.item_no=@item_no and m.trans_no=@trans_no " +
                "and m.branch_no=@branch_no and m.approve_flag='1' order by m.oper_date desc",
                new { item_no = itemNo, trans_no = type, branch_no = branchNo });
        }

        /// <summary>
        /// Priced at the receiving branch (toBranchNo).
        /// </summary>
        public List<PriceDTO> GetSchemePriceList(List<string> itemNos, string toBranchNo, string fromBranchNo, string loginBranchNo) => BranchPrice("scheme_price", itemNos, toBranchNo);

        /// <summary>
        /// Same column as GetSchemePriceList, but priced at the sending branch (fromBranchNo).
        /// </summary>
        public List<PriceDTO> GetScheme2PriceList(List<string> itemNos, string toBranchNo, string fromBranchNo, string loginBranchNo) => BranchPrice("scheme_price", itemNos, fromBranchNo);

        public List<PriceDTO> GetItemPriceBase(List<string> itemNos, string branchNo, string accLevel) => BranchPrice("base_price", itemNos, branchNo);

        public List<PriceDTO> GetAvgCost(List<string> itemNos, string branchNo)
        {
            // branchNo is a prefix, so "01" covers 0101 and 0102. The result is the plain mean of
            // their avg_cost, not weighted by stock: 10 and 20 give 15.
            return Query<PriceDTO>(
                "select item_no, avg(avg_cost) as price from t_im_branch_stock where item_no in @item_nos and branch_no like @branch group by item_no",
                new { item_nos = itemNos, branch = branchNo + "%" });
        }

        public List<PriceDTO> GetAvgCost2(List<string> itemNos, string branchNo)
        {
            // Matches branchNo exactly, unlike GetAvgCost. Items with no stock row at that branch
            // are left out.
            return Query<PriceDTO>(
                "select item_no, avg(avg_cost) as price from t_im_branch_stock where item_no in @item_nos and branch_no=@branch_no group by item_no",
                new { item_nos = itemNos, branch_no = branchNo });
        }

        public List<ProCodeDTO> GetProcodeName(List<string> itemNos)
        {
            return Query<ProCodeDTO>(
                "select item_no, pro_code1, pro_code2, pro_code3, pro_code4, pro_code5, pro_code6 from t_bd_item_info where item_no in @item_nos",
                new { item_nos = itemNos });
        }
    }

    /// <summary>
    /// Sheet numbers from the daily serial of t_sys_sheetno_flow (sheet_id, branch_no, sheet_value, last_time):
    /// the serial starts at 1 on a new day and wraps after 9999.
    /// </summary>
    public class SheetNoService : ISheetNoService
    {
        /// <summary>
        /// Static, so one lock covers every instance in this process. It does not cover other
        /// processes writing the same table.
        /// </summary>
        private static readonly object locker = new object();

        public string GetSheetNo(string transNo, string branchNo)
        {
            lock (locker)
            {
                // Read once so that the day check, last_time and the yyMMdd part of the number all
                // agree.
                var now = DateTime.Now;
                int serial = 1;
                using (var conn = XN6Db.Open())
                {
                    var row = conn.QueryFirstOrDefault("select sheet_value, last_time from t_sys_sheetno_flow where sheet_id=@sheet_id and branch_no=@branch_no",
                        new { sheet_id = transNo, branch_no = branchNo });
                    if (row == null)
                    {
                        // The first number for a new sheet type and branch pair uses serial 1, the
                        // same as a new day.
                        conn.Execute("insert into t_sys_sheetno_flow(sheet_id,branch_no,sheet_value,temp_value,last_time) values(@sheet_id,@branch_no,'1','0',@now)",
                            new { sheet_id = transNo, branch_no = branchNo, now });
                    }
                    else
                    {
                        DateTime last = default(DateTime);
                        int value = 0;
                        // A last_time that cannot be parsed counts as a new day.
                        bool sameDay = DateTime.TryParse(Convert.ToString(row.last_time), out last) && last.Date == now.Date;
                        // The serial continues only on the same day from a stored value of 1 to
                        // 9998. A value of 9999, zero, a negative or a non-numeric one restarts at
                        // 1.
                        if (sameDay && int.TryParse(Convert.ToString(row.sheet_value), out value) && value > 0 && value < 9999)
                        {
                            serial = value + 1;
                        }
                        conn.Execute("update t_sys_sheetno_flow set sheet_value=@value, last_time=@now where sheet_id=@sheet_id and branch_no=@branch_no",
                            new { value = serial.ToString(), now, sheet_id = transNo, branch_no = branchNo });
                    }
                }
                // For example, transNo "PO", branchNo "01" and serial 7 give "PO01", then the six
                // date digits, then "0007". The length grows with transNo and branchNo.
                return transNo + branchNo + now.ToString("yyMMdd") + serial.ToString().PadLeft(4, '0');
            }
        }
    }
}
