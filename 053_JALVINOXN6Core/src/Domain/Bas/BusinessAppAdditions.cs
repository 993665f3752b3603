using System.Collections.Generic;
using System.Linq;
using Dapper;
using JALVINO.XN6.Domain.Common.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Domain.Bas.Contract
{
    /// <summary>An item's stock at one branch.</summary>
    public class ItemBranchStockDTO
    {
        public string branch_no { get; set; }
        public string branch_name { get; set; }
        public decimal? stock_qty { get; set; }
    }

    /// <summary>
    /// Items (t_bd_item_info) with their stock and prices.
    /// </summary>
    public interface IItemService
    {
        List<t_bd_item_info> GetItemsByItemNo(List<string> itemNos);

        /// <summary>The combination item (combine_sta '4') a split item belongs to, else the item itself.</summary>
        string GetItemNoForComb4(string itemNo);

        List<ItemBranchStockDTO> GetItemStock(string itemNo);

        ReferenceInfoDTO GetItemStockPrice(string itemNo, string branchNo);

        /// <summary>As GetItemStockPrice; allBranches sums the stock of every branch.</summary>
        ReferenceInfoDTO GetItemStockPrice(string itemNo, string branchNo, bool allBranches);
    }

    /// <summary>
    /// Suppliers (t_bd_supcust_info).
    /// </summary>
    public interface ISupplyService
    {
        t_bd_supcust_info GetSupply(string supNo);
    }

    public static class BranchServiceExtensions
    {
        /// <summary>The item's stock at the branch (t_im_branch_stock), null when there is no row.</summary>
        public static decimal? GetBranchStock(this IBranchService srv, string itemNo, string branchNo)
        {
            using (var conn = XN6Db.Open())
            {
                // Rows of the item and branch are summed. sum over no rows is null, hence null
                // when there is no row.
                return conn.QueryFirstOrDefault<decimal?>("select sum(stock_qty) from t_im_branch_stock where item_no=@item_no and branch_no=@branch_no",
                    new { item_no = itemNo, branch_no = branchNo });
            }
        }
    }
}

namespace JALVINO.XN6.Domain.Bas.Implement
{
    using JALVINO.XN6.Domain.Bas.Contract;

    public class ItemService : IItemService
    {
        public List<t_bd_item_info> GetItemsByItemNo(List<string> itemNos)
        {
            using (var conn = XN6Db.Open())
            {
                // Item numbers with no row are left out, and the query sets no order.
                return conn.Query<t_bd_item_info>("select * from t_bd_item_info where item_no in @item_nos", new { item_nos = itemNos }).ToList();
            }
        }

        public string GetItemNoForComb4(string itemNo)
        {
            using (var conn = XN6Db.Open())
            {
                // Only a combination of combine_sta '4' counts; a split item of any other
                // combination returns itself. With several, the first row is taken.
                var comb = conn.QueryFirstOrDefault<string>(
                    "select s.comb_item_no from t_bd_item_combsplit s inner join t_bd_item_info i on i.item_no=s.comb_item_no and i.combine_sta='4' where s.item_no=@item_no",
                    new { item_no = itemNo });
                // null or empty means no such combination, so the item itself is used.
                return string.IsNullOrEmpty(comb) ? itemNo : comb;
            }
        }

        public List<ItemBranchStockDTO> GetItemStock(string itemNo)
        {
            using (var conn = XN6Db.Open())
            {
                // One row per branch with stock rows. A branch missing from t_bd_branch_info keeps
                // its row with a null branch_name.
                return conn.Query<ItemBranchStockDTO>(
                    "select s.branch_no, b.branch_name, sum(s.stock_qty) as stock_qty from t_im_branch_stock s " +
                    "left join t_bd_branch_info b on b.branch_no=s.branch_no where s.item_no=@item_no group by s.branch_no, b.branch_name",
                    new { item_no = itemNo }).ToList();
            }
        }

        public ReferenceInfoDTO GetItemStockPrice(string itemNo, string branchNo)
        {
            return GetItemStockPrice(itemNo, branchNo, false);
        }

        public ReferenceInfoDTO GetItemStockPrice(string itemNo, string branchNo, bool allBranches)
        {
            using (var conn = XN6Db.Open())
            {
                // Each branch price replaces the item price only where it is not null. An unknown
                // item gives an empty DTO, and its stock is still read.
                var dto = conn.QueryFirstOrDefault<ReferenceInfoDTO>(
                    "select i.main_supcust, coalesce(bp.price,i.price) as price, coalesce(bp.sale_price,i.sale_price) as sale_price, " +
                    "coalesce(bp.scheme_price,i.scheme_price) as scheme_price, coalesce(bp.base_price,i.base_price) as base_price " +
                    "from t_bd_item_info i left join t_pc_branch_price bp on bp.item_no=i.item_no and bp.branch_no=@branch_no where i.item_no=@item_no",
                    new { item_no = itemNo, branch_no = branchNo }) ?? new ReferenceInfoDTO();
                // null when no stock row matches.
                dto.stock_qty = conn.QueryFirstOrDefault<decimal?>(
                    allBranches
                        ? "select sum(stock_qty) from t_im_branch_stock where item_no=@item_no"
                        : "select sum(stock_qty) from t_im_branch_stock where item_no=@item_no and branch_no like @branch",
                    new { item_no = itemNo, branch = (branchNo ?? string.Empty) + "%" });
                return dto;
            }
        }
    }

    public class SupplyService : ISupplyService
    {
        public t_bd_supcust_info GetSupply(string supNo)
        {
            using (var conn = XN6Db.Open())
            {
                // Only the first of several rows is used; null when the supplier does not exist.
                return conn.QueryFirstOrDefault<t_bd_supcust_info>("select * from t_bd_supcust_info where supcust_no=@supcust_no",
                    new { supcust_no = supNo });
            }
        }
    }
}
