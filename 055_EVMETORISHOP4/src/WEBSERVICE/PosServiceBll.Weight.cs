using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 称重商品、批次条码与积分兑换: t_im_barcode_stock (batch stock: item_barcode, produce_date, valid_date,
    /// stock_qty, price), t_im_branch_stock, t_bd_item_combsplit (combine_sta "6" = automatically split main item),
    /// t_rm_vip_goods (goods members take for points: item_no, branch_no, need_acc), t_rm_vip_goods_flow and
    /// t_rm_vip_acclist (points taken).
    /// </summary>
    public partial class PosServiceBll
    {
        private const string BarcodeColumns = @"s.branch_no, s.item_no, s.item_barcode, s.produce_date, s.valid_date, s.stock_qty, s.price,
 i.item_name, i.item_subno, i.unit_no, i.item_size, i.measure_flag, coalesce(p.sale_price, i.sale_price) as sale_price";

        private static DataTable BarcodeStock(string where, params object[] args)
        {
            return PosDb.Query("select " + BarcodeColumns + @" from t_im_barcode_stock s
 inner join t_bd_item_info i on i.item_no=s.item_no
 left join t_pc_branch_price p on p.item_no=s.item_no and p.branch_no=s.branch_no
 where s.branch_no=@branch_no and s.item_no=@item_no " + where, args);
        }

        /// <summary>
        /// The item's batch barcodes at the branch (one barcode when given): with stock only unless blEmpty,
        /// unexpired only when blValid; soonest expiry first.
        /// </summary>
        public DataTable GetItemBarCodeInfo(string itemNo, string itemBarCode, string branchNo, bool blEmpty, bool blValid)
        {
            return BarcodeStock(@"and (@barcode='' or s.item_barcode=@barcode) and (@empty=1 or coalesce(s.stock_qty,0)>0)
 and (@valid=0 or s.valid_date is null or s.valid_date>=@today) order by s.valid_date, s.item_barcode",
                "@branch_no", branchNo, "@item_no", itemNo, "@barcode", itemBarCode ?? string.Empty, "@empty", blEmpty ? 1 : 0,
                "@valid", blValid ? 1 : 0, "@today", DateTime.Today);
        }

        /// <summary>The item's batch barcodes that carry an expiry date, soonest first (with stock only unless blEmpty).</summary>
        public DataTable GetItemBarCodeInfoValidDate(string itemNo, string itemBarCode, string branchNo, bool blEmpty)
        {
            return BarcodeStock(@"and (@barcode='' or s.item_barcode=@barcode) and (@empty=1 or coalesce(s.stock_qty,0)>0)
 and s.valid_date is not null order by s.valid_date, s.item_barcode",
                "@branch_no", branchNo, "@item_no", itemNo, "@barcode", itemBarCode ?? string.Empty, "@empty", blEmpty ? 1 : 0);
        }

        /// <summary>
        /// What "PWT" asks of the batch barcodes is named nowhere in the program (the service client names only the
        /// operation), so this server does not make it up.
        /// </summary>
        public DataTable GetItemBarCodeInfoPWT(string itemNo, string itemBarCode, string branchNo, bool blEmpty)
        {
            throw new NotSupportedException("GetItemBarCodeInfoPWT: this barcode query is not known to this server.");
        }

        /// <summary>The item's batch barcodes for the scales (see GetItemBarCodeInfo).</summary>
        public DataTable GetItemBarCodeInfoForWeight(string itemNo, string itemBarCode, string branchNo, bool blEmpty, bool blValid)
        {
            return GetItemBarCodeInfo(itemNo, itemBarCode, branchNo, blEmpty, blValid);
        }

        /// <summary>The item's batches produced on the day of produceDate.</summary>
        public DataTable GetItemBarCodeInfoForWeightOfproduceDate(string itemNo, DateTime produceDate, string branchNo)
        {
            return BarcodeStock("and s.produce_date>=@from and s.produce_date<@to order by s.item_barcode",
                "@branch_no", branchNo, "@item_no", itemNo, "@from", produceDate.Date, "@to", produceDate.Date.AddDays(1));
        }

        /// <summary>The item's batches expiring on the day of validDate.</summary>
        public DataTable GetItemBarCodeInfoForWeightOfvalidDate(string itemNo, DateTime validDate, string branchNo)
        {
            return BarcodeStock("and s.valid_date>=@from and s.valid_date<@to order by s.item_barcode",
                "@branch_no", branchNo, "@item_no", itemNo, "@from", validDate.Date, "@to", validDate.Date.AddDays(1));
        }

        /// <summary>The item's stock at the branch.</summary>
        public decimal GetItemStockQtyForWeight(string branchNo, string itemNo)
        {
            return PosDb.Dec(PosDb.Scalar("select sum(coalesce(stock_qty,0)) from t_im_branch_stock where branch_no=@branch_no and item_no=@item_no",
                "@branch_no", branchNo, "@item_no", itemNo));
        }

        /// <summary>The stock of one batch barcode of the item at the branch.</summary>
        public decimal GetItemBarcodeStockQtyForWeight(string branchNo, string itemNo, string barcode)
        {
            return PosDb.Dec(PosDb.Scalar("select sum(coalesce(stock_qty,0)) from t_im_barcode_stock where branch_no=@branch_no and item_no=@item_no and item_barcode=@barcode",
                "@branch_no", branchNo, "@item_no", itemNo, "@barcode", barcode));
        }

        /// <summary>The main item an item is split from automatically (combine_sta "6"); "" when none.</summary>
        public string ItemConvert(string itemNo)
        {
            return PosDb.Str(PosDb.Scalar(@"select b.item_no from t_bd_item_combsplit a inner join t_bd_item_info b on a.comb_item_no=b.item_no
 where a.item_no=@item_no and b.combine_sta='6'", "@item_no", itemNo));
        }

        #region 积分兑换

        /// <summary>The goods a member with vipNum points may take at the branch (need_acc not above vipNum).</summary>
        public DataTable GetGoodsByVipForWeight(string branchNo, decimal vipNum, string cashierNo)
        {
            return PosDb.Query(@"select g.item_no, i.item_name, i.item_subno, i.unit_no, i.item_size, g.need_acc, coalesce(p.sale_price, i.sale_price) as sale_price
 from t_rm_vip_goods g inner join t_bd_item_info i on i.item_no=g.item_no
 left join t_pc_branch_price p on p.item_no=g.item_no and p.branch_no=@branch_no
 where (g.branch_no=@branch_no or g.branch_no='ALL' or coalesce(g.branch_no,'')='') and g.need_acc<=@vip_num order by g.need_acc, g.item_no",
                "@branch_no", branchNo, "@vip_num", vipNum);
        }

        /// <summary>
        /// A member takes goods for adAcc points: the goods rows (item_no, qty or sale_qnty, item_barcode) are
        /// recorded, the points taken off the member and the stock off the branch (a combined good's stock off
        /// its part, dicComb: item_no -> comb_item_no and "item_no#comb_item_no" -> part qty; for the weighing
        /// edition "A" the batch barcode's stock too). The count of goods rows; 0 when the member lacks the points.
        /// </summary>
        public int InserGoodsFlowForWeight(string tradeVersions, DataTable dt, Dictionary<string, string> dicComb, string branchNo,
            string card_id, string operId, decimal adAcc, string memo)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return 0;
            }
            int count = 0;
            string flowNo = branchNo + DateTime.Now.ToString("yyMMddHHmmssfff");
            bool ok = PosDb.InTransaction((conn, tran) =>
            {
                decimal points = PosDb.Dec(PosDb.Scalar(conn, tran, "select coalesce(now_acc_num,0) from t_rm_vip_info where card_id=@card_id", "@card_id", card_id));
                if (points < adAcc)
                {
                    return false;
                }
                DateTime now = DateTime.Now;
                PosDb.Execute(conn, tran, "update t_rm_vip_info set now_acc_num=coalesce(now_acc_num,0)-@acc, dec_num=coalesce(dec_num,0)+@acc where card_id=@card_id",
                    "@acc", adAcc, "@card_id", card_id);
                PosDb.Execute(conn, tran, "insert into t_rm_vip_acclist(card_id,branch_no,flow_no,oper_type,acc_num,oper_id,ope_date,memo) values(@card_id,@branch_no,@flow_no,'E',@acc,@oper_id,@now,@memo)",
                    "@card_id", card_id, "@branch_no", branchNo, "@flow_no", flowNo, "@acc", -adAcc, "@oper_id", operId, "@now", now, "@memo", memo);
                foreach (DataRow r in dt.Rows)
                {
                    string itemNo = PosDb.Str(r["item_no"]);
                    decimal qty = dt.Columns.Contains("qty") ? PosDb.Dec(r["qty"]) : dt.Columns.Contains("sale_qnty") ? PosDb.Dec(r["sale_qnty"]) : 1m;
                    string barcode = Col(r, "item_barcode");
                    PosDb.Execute(conn, tran, "insert into t_rm_vip_goods_flow(flow_no,card_id,branch_no,item_no,item_barcode,qty,acc_num,oper_id,oper_date,memo) values(@flow_no,@card_id,@branch_no,@item_no,@barcode,@qty,@acc,@oper_id,@now,@memo)",
                        "@flow_no", flowNo, "@card_id", card_id, "@branch_no", branchNo, "@item_no", itemNo, "@barcode", barcode, "@qty", qty,
                        "@acc", dt.Columns.Contains("need_acc") ? PosDb.Dec(r["need_acc"]) : 0m, "@oper_id", operId, "@now", now, "@memo", memo);
                    foreach (var part in StockParts(itemNo, qty, dicComb))
                    {
                        TakeStock(conn, tran, branchNo, part.Key, part.Value);
                    }
                    if (tradeVersions == "A" && barcode.Length > 0)
                    {
                        PosDb.Execute(conn, tran, "update t_im_barcode_stock set stock_qty=coalesce(stock_qty,0)-@qty where branch_no=@branch_no and item_no=@item_no and item_barcode=@barcode",
                            "@qty", qty, "@branch_no", branchNo, "@item_no", itemNo, "@barcode", barcode);
                    }
                    count++;
                }
                return true;
            });
            return ok ? count : 0;
        }

        /// <summary>The same for the eShop5 edition (no batch stock).</summary>
        public int InserGoodsFlowForEshop5(string tradeVersions, DataTable dt, Dictionary<string, string> dicComb, string branchNo,
            string card_id, string operId, decimal adAcc, string memo)
        {
            return InserGoodsFlowForWeight(tradeVersions, dt, dicComb, branchNo, card_id, operId, adAcc, memo);
        }

        /// <summary>Whose stock a good takes: its part (qty times the part qty) when combined, else itself.</summary>
        internal static Dictionary<string, decimal> StockParts(string itemNo, decimal qty, Dictionary<string, string> dicComb)
        {
            var parts = new Dictionary<string, decimal>();
            string comb;
            if (dicComb != null && dicComb.TryGetValue(itemNo, out comb) && !string.IsNullOrEmpty(comb))
            {
                string partQty;
                decimal pq;
                if (!dicComb.TryGetValue(itemNo + "#" + comb, out partQty) || !decimal.TryParse(partQty, out pq))
                {
                    pq = 1m;
                }
                parts[comb] = qty * pq;
            }
            else
            {
                parts[itemNo] = qty;
            }
            return parts;
        }

        private static void TakeStock(IDbConnection conn, IDbTransaction tran, string branchNo, string itemNo, decimal qty)
        {
            if (PosDb.Execute(conn, tran, "update t_im_branch_stock set stock_qty=coalesce(stock_qty,0)-@qty where branch_no=@branch_no and item_no=@item_no",
                "@qty", qty, "@branch_no", branchNo, "@item_no", itemNo) == 0)
            {
                PosDb.Execute(conn, tran, "insert into t_im_branch_stock(branch_no,item_no,stock_qty) values(@branch_no,@item_no,@qty)",
                    "@branch_no", branchNo, "@item_no", itemNo, "@qty", -qty);
            }
        }

        #endregion
    }
}
