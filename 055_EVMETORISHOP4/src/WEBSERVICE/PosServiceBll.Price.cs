using System;
using System.Data;
using EVMETOR.ISHOP4.BLL;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 调价: a price change at the POS becomes an approved PX sheet (t_pc_price_flow_master / detail, the source the
    /// label printing fetches from) and the branch's price (t_pc_branch_price).
    /// </summary>
    public partial class PosServiceBll
    {
        /// <summary>Why the change cannot be made ("" when it can): a price not above 0, or the price changed meanwhile.</summary>
        internal static string CheckPriceChange(decimal currentPrice, decimal oldSalePrice, decimal newSalePrice)
        {
            if (newSalePrice <= 0) return "新售价必须大于0";
            if (currentPrice != oldSalePrice) return string.Format("当前售价{0}与原售价{1}不符，价格已被修改", currentPrice, oldSalePrice);
            return string.Empty;
        }

        /// <summary>
        /// Changes the item's sale price at the branch (and the member price of vipType when given): an approved PX
        /// sheet records it for the label printing of computerName. message: the sheet number, or why not.
        /// </summary>
        public bool ChangeSalePrice(string itemNo, string branchNo, string operID, decimal oldSalePrice, decimal newSalePrice, string computerName,
            string vipType, decimal oldVipPrice, decimal newVipPrice, out string message)
        {
            var cur = PosDb.Query(@"select i.sale_price, p.sale_price as branch_price, coalesce(p.vip_price, i.vip_price) as vip_price from t_bd_item_info i
 left join t_pc_branch_price p on p.item_no=i.item_no and p.branch_no=@branch_no where i.item_no=@item_no", "@branch_no", branchNo, "@item_no", itemNo);
            if (cur.Rows.Count == 0)
            {
                message = string.Format("商品[{0}]不存在", itemNo);
                return false;
            }
            var r = cur.Rows[0];
            bool hasBranchPrice = r["branch_price"] != DBNull.Value;
            message = CheckPriceChange(PosDb.Dec(hasBranchPrice ? r["branch_price"] : r["sale_price"]), oldSalePrice, newSalePrice);
            if (message.Length > 0)
            {
                return false;
            }
            bool vip = !string.IsNullOrEmpty(vipType) && newVipPrice > 0;
            string sheetNo = CommonBLL.GetSheetNo("PX", branchNo);
            PosDb.InTransaction((conn, tran) =>
            {
                DateTime now = DateTime.Now;
                PosDb.Execute(conn, tran, @"insert into t_pc_price_flow_master(sheet_no,trans_no,branch_no,oper_id,oper_date,approve_flag,confirm_man,work_date,valid_flag,valid_date,memo)
 values(@sheet_no,'PX',@branch_no,@oper_id,@now,'1',@oper_id,@now,'1',@now,@memo)",
                    "@sheet_no", sheetNo, "@branch_no", branchNo, "@oper_id", operID, "@now", now, "@memo", computerName);
                PosDb.Execute(conn, tran, @"insert into t_pc_price_flow_detail(sheet_no,item_no,branch_no,old_price,new_price,old_vip_price,new_vip_price,other1)
 values(@sheet_no,@item_no,@branch_no,@old_price,@new_price,@old_vip,@new_vip,@vip_type)",
                    "@sheet_no", sheetNo, "@item_no", itemNo, "@branch_no", branchNo, "@old_price", oldSalePrice, "@new_price", newSalePrice,
                    "@old_vip", vip ? oldVipPrice : (decimal?)null, "@new_vip", vip ? newVipPrice : (decimal?)null, "@vip_type", vipType);
                if (hasBranchPrice)
                {
                    PosDb.Execute(conn, tran, "update t_pc_branch_price set sale_price=@price, vip_price=case when @vip=1 then @vip_price else vip_price end, modify_date=@now where branch_no=@branch_no and item_no=@item_no",
                        "@price", newSalePrice, "@vip", vip ? 1 : 0, "@vip_price", newVipPrice, "@now", now, "@branch_no", branchNo, "@item_no", itemNo);
                }
                else
                {
                    PosDb.Execute(conn, tran, "insert into t_pc_branch_price(branch_no,item_no,sale_price,vip_price,modify_date) values(@branch_no,@item_no,@price,@vip_price,@now)",
                        "@branch_no", branchNo, "@item_no", itemNo, "@price", newSalePrice, "@vip_price", vip ? newVipPrice : PosDb.Dec(r["vip_price"]), "@now", now);
                }
                return true;
            });
            message = sheetNo;
            return true;
        }

        /// <summary>
        /// Purchase cost sharing by contract price tiers: the program names only a table
        /// (basdict_scm_purchaec_price) and no columns or rules, so this server does not make them up.
        /// </summary>
        public DataTable GetPurchasePrice(DataTable condition, DataTable items)
        {
            throw new NotSupportedException("GetPurchasePrice: the contract price rules are not known to this server.");
        }

        /// <summary>The quantity tiers of the purchase cost sharing: not known to this server (see GetPurchasePrice).</summary>
        public DataTable GetPurchaseCombineSta4Item(DataTable condition, DataTable items)
        {
            throw new NotSupportedException("GetPurchaseCombineSta4Item: the quantity tiers are not known to this server.");
        }
    }
}
