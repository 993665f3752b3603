/*
 * Looks up batch barcode stock rows for an item at a branch, reading filters from the request
 * context and querying the t_im_barcode_stock table with Dapper. Two lookup entry points read
 * different request keys (item_barcode/itemNos versus query/itemNo) and feed one private query
 * that matches item and branch exactly and the barcode by substring. They report zero, one or many
 * matches through the returned count and set the out DTO only for a single match. A separate
 * listing path builds a filtered query, then sorts the rows in memory and pages them when asked.
 */
using Dapper;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.PosModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    public class DefaultQueryBarcodeService : BaseAppService, IQueryBarcodeService
    {
        /// <summary>
        /// Returns 0 with msg set when nothing matches, 1 with itemDTO set to the single match, or
        /// the match count with itemDTO left null, so callers can tell an ambiguous result by any
        /// value above 1.
        /// </summary>
        public virtual int GetBarcodeInfo(BusinessContext context, string stockNo, out ItemBarcodeDTO itemDTO, ref string msg)
        {
            itemDTO = null;
            var itemNos = context.GetRequestValue("itemNos", "");
            var barcodes = GetLikeQueryableBarcodesPhone(context, stockNo);
            List<ItemBarcodeDTO> list = barcodes.ToList();
            var count = list.Count();
            if (count == 0)
            {
                msg = "没有找到该批次信息!";
                return 0;
            }
            else if (count == 1)
            {
                var find = list.First();
                itemDTO = find;
                return 1;
            }
            else
            {
                return list.Count;
            }
        }

        /// <summary>
        /// Same return contract as GetBarcodeInfo, but the filters come from the query and itemNo
        /// request keys.
        /// </summary>
        public virtual int GetBarcodes(BusinessContext context, string stockNo, out ItemBarcodeDTO itemDTO, ref string msg)
        {
            itemDTO = null;
            var itemNo = context.GetRequestValue("itemNo", "");
            var barcodes = GetLikeQueryableBarcodes(context, stockNo);
            List<ItemBarcodeDTO> list = barcodes.ToList();
            var count = list.Count();
            if (count == 0)
            {
                msg = "没有找到该批次信息!";
                return 0;
            }
            else if (count == 1)
            {
                var find = list.First();
                itemDTO = find;
                return 1;
            }
            else
            {
                return list.Count;
            }
        }

        public virtual List<t_im_barcode_stock> LoadBarcodeStock(BusinessContext context, int? pageIndex, int? pageSize, out int total)
        {
            var branchNo = context.GetRequestValue("branchNo", "");
            // A four-character branch number gets "01" appended, so "0001" becomes "000101"; empty
            // values and other lengths pass through unchanged.
            branchNo = branchNo != "" && branchNo.Length == 4 ? branchNo + "01" : branchNo;
            var results = LoadBarcodeStockInner(context, branchNo);
            // total counts every filtered row before paging, so a pager can show the full size.
            total = results.Count();
            if (pageIndex != null && pageSize != null)
            {
                // pageIndex is 1-based: pageIndex 3 with pageSize 20 skips 40 rows and takes 20,
                // ordered by barcode.
                var query = results.OrderBy(i => i.item_barcode).Skip(pageSize.Value * (pageIndex.Value - 1)).Take(pageSize.Value);
                return query.ToList();
            }
            // Without both paging values, the whole list is returned in date-descending order
            // instead of barcode order.
            results = results.OrderByDescending(e => e.produce_date).OrderByDescending(e => e.valid_date).ToList();
            return results;
        }

        protected virtual List<t_im_barcode_stock> LoadBarcodeStockInner(BusinessContext context, string stockNo)
        {
            var itemNo = context.GetRequestValue("itemNo", "");
            var query = context.GetRequestValue("query", "");
            StringBuilder sb_sql_where = new StringBuilder();
            if (!string.IsNullOrEmpty(query))
            {
                // Each optional filter appends a fixed SQL fragment, and the request values go in
                // as Dapper parameters through the anonymous object below.
                sb_sql_where.Append(" and charindex(@query,item_barcode)>0 ");
            }
            if (!string.IsNullOrEmpty(itemNo))
            {
                sb_sql_where.Append(" and  item_no=@item_no ");
            }
            // When the checked flag is true, only rows with positive stock remain.
            var bChecked = context.GetRequestValue("checked", false);
            if (bChecked)
            {
                sb_sql_where.Append(" and  stock_qty>0 ");
            }
            var sql = @"select * from t_im_barcode_stock where branch_no=@branch_no {0}";
            var strSql_W = string.Format(sql, sb_sql_where.ToString());
            var results = Connection.Query<t_im_barcode_stock>(strSql_W, new
            {
                item_no = itemNo,
                branch_no = stockNo,
                query = query
            })
            .ToList();

            return results;
        }

        protected virtual List<ItemBarcodeDTO> GetLikeQueryableBarcodesPhone(BusinessContext context, string stockNo)
        {
            var query = context.GetRequestValue("item_barcode", "");
            var itemNos = context.GetRequestValue("itemNos", "");
            return GetLikeQueryableBarcodes(query, itemNos, stockNo);
        }

        protected virtual List<ItemBarcodeDTO> GetLikeQueryableBarcodes(BusinessContext context, string stockNo)
        {
            var query = context.GetRequestValue("query", "");
            var itemNo = context.GetRequestValue("itemNo", "");
            return GetLikeQueryableBarcodes(query, itemNo, stockNo);
        }

        //模糊查询
        private List<ItemBarcodeDTO> GetLikeQueryableBarcodes(string query, string item_no, string stock_no)
        {
            string likeBarcodeStr = "";
            var sql = @"
                select item_no,item_barcode,produce_date,valid_date,branch_no from t_im_barcode_stock
                where item_no=@item_no and branch_no=@branch_no 
               {0}
                order by item_barcode asc
            ";
            // A blank or whitespace-only query adds no barcode filter; otherwise the untrimmed
            // query is matched as a substring with CHARINDEX.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                likeBarcodeStr = " and CHARINDEX(@query,item_barcode)>0";
            }
            var resultSql = string.Format(sql, likeBarcodeStr);
            var list = Connection.Query<ItemBarcodeDTO>(resultSql, new
            {
                branch_no = stock_no,
                item_no = item_no,
                query = query
            })
            .ToList();

            return list;
        }
    }
}
