// The picking/stocktake tools service (JalviNo.eShop.Tools.Picking.Services), of which the first commit holds only
// the DTOs: ToolsController.PickingToolsApi calls it by service name with the request body as JSON (ServiceFactory).
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using JalviNo.eShop.Tools.Picking.Services.Dto;
using JALVINO.XN6.Infrastructure;

namespace JalviNo.eShop.Tools.Picking.Services
{
    /// <summary>
    /// One call per request DTO, on the store database (XN6Db): items with the branch's price and stock
    /// (t_bd_item_info, t_pc_branch_price, t_rm_spec_price, t_im_branch_stock, t_bd_supcust_info, t_bd_item_cls,
    /// t_bd_item_brand; for GetItemInfo also the branch's first shelf place, t_im_stock_target / t_bd_item_place, as 040's
    /// DefaultQueryItemInfoService reads it), stocktake sheets (t_im_check_master / t_im_check_detail) and picking sheet
    /// lines with their boxes (t_jh_sheet_detail; its flow_id and item_state as 032's PickingVoucherDetail names them).
    /// The first commit names no source for ItemInfoDTO's split price texts, multiple unit, other1, direct, min/max_qty,
    /// plus_price, unit_box and disuse_flag, nor a column for a box label's print_flag: they stay empty.
    /// </summary>
    public class PickingToolService
    {
        public static PickingToolService Instance { get; } = new PickingToolService();

        private const string ItemColumns = @"i.item_no, i.item_subno, i.item_name, i.item_subname, i.item_size, i.unit_no, i.product_area,
 i.measure_flag, i.purchase_spec, i.stock_type, i.memo, i.valid_days, i.item_supcust, i.vip_acc_flag, i.vip_acc_num, i.pro_code1, i.pro_code2,
 i.pro_code3, i.pro_code4, i.pro_code5, i.pro_code6, coalesce(p.sale_price, i.sale_price) as sale_price, coalesce(p.vip_price, i.vip_price) as vip_price,
 (select min(sp.spe_price) from t_rm_spec_price sp where sp.item_no=i.item_no and (sp.branch_no=@branch_no or sp.branch_no='ALL')
 and sp.spe_price>0 and sp.start_date<=@now and sp.end_date>=@now) as spec_price, s.stock_qty, i.main_supcust as supcust_no,
 sup.sup_name as supcust_name, i.item_clsno, c.item_clsname, i.item_brand, b.item_brandname";

        private const string ItemJoins = @" left join t_pc_branch_price p on p.item_no=i.item_no and p.branch_no=@branch_no
 left join t_im_branch_stock s on s.item_no=i.item_no and s.branch_no=@branch_no left join t_bd_supcust_info sup on sup.supcust_no=i.main_supcust
 left join t_bd_item_cls c on c.item_clsno=i.item_clsno left join t_bd_item_brand b on b.item_brand=i.item_brand";

        /// <summary>
        /// The items of item_nos (a comma list; quotes around a number are dropped) with the branch's prices and stock.
        /// The first commit gives no use of oper_id for them.
        /// </summary>
        public List<ItemInfoDTO> GetItemInfo(ItemInfoRequestDto request)
        {
            var itemNos = (request.item_nos ?? "").Split(',').Select(s => s.Trim().Trim('\'').Trim()).Where(s => s.Length > 0).ToList();
            using (var conn = XN6Db.Open())
            {
                return conn.Query<ItemInfoDTO>("select " + ItemColumns + @", coalesce(i.pro_code7,'') as pro_code7, coalesce(i.pro_code8,'') as pro_code8,
 coalesce(i.pro_code9,'') as pro_code9, i.build_date, pl.place_no, pl.place_name from t_bd_item_info i" + ItemJoins + @" left join (select st.item_no, st.place_no,
 ip.place_name, row_number() over(partition by st.item_no order by ip.place_name, ip.status desc) as row_num from t_im_stock_target st
 inner join t_bd_item_place ip on ip.place_no=st.place_no where st.branch_no=@branch_no) pl on pl.item_no=i.item_no and pl.row_num=1
 where i.item_no in @item_nos order by i.item_no",
                    new { request.branch_no, now = DateTime.Now, item_nos = itemNos }).ToList();
            }
        }

        /// <summary>Saves the counted quantities and state of one picking line; false when there is no line flow_id.</summary>
        public bool RealTimeSaveItem(RealTimeSaveItemDto request)
        {
            using (var conn = XN6Db.Open())
            {
                return conn.Execute("update t_jh_sheet_detail set real_qty=@real_qty, large_qty=@large_qty, item_state=@item_state where flow_id=@flow_id", request) > 0;
            }
        }

        /// <summary>
        /// Price tags for the lines of stocktake sheet sheetNo (only the items of nos when given; only counted ones for
        /// realQtyGtZero; only those counted above the book stock for realQtyGtOrg), priced at the sheet's branch, with
        /// real_qty × rate tags each (rounded up). The first commit gives no meaning to itemType.
        /// </summary>
        public List<ItemInfoDTO> GetTagInfo(GetTagInfoRequest request)
        {
            using (var conn = XN6Db.Open())
            {
                string branchNo = conn.ExecuteScalar<string>("select branch_no from t_im_check_master where sheet_no=@sheetNo", new { request.sheetNo });
                string sql = "select " + ItemColumns + ", d.row_id, d.real_qty from t_im_check_detail d inner join t_bd_item_info i on i.item_no=d.item_no" + ItemJoins
                    + " where d.sheet_no=@sheetNo" + (request.nos != null && request.nos.Count > 0 ? " and d.item_no in @nos" : "")
                    + (request.realQtyGtZero ? " and d.real_qty>0" : "") + (request.realQtyGtOrg ? " and coalesce(d.real_qty,0)>coalesce(d.stock_qty,0)" : "") + " order by d.row_id";
                var tags = conn.Query<ItemInfoDTO>(sql, new { request.sheetNo, request.nos, branch_no = branchNo, now = DateTime.Now }).ToList();
                tags.ForEach(t => t.print_num = (int)Math.Ceiling((t.real_qty ?? 0) * request.rate));
                return tags;
            }
        }

        /// <summary>Puts the item of the original voucher on the picking sheet into box package_no; false when there is no such line.</summary>
        public bool UploadPackage(UploadPackageDto request)
        {
            using (var conn = XN6Db.Open())
            {
                return conn.Execute("update t_jh_sheet_detail set package_no=@package_no where sheet_no=@sheet_no and voucher_no=@voucher_no and item_no=@item_no", request) > 0;
            }
        }

        /// <summary>
        /// is_create: puts the picking sheet's lines (by flow_id) into box package_no, or when none is given into a new box
        /// numbered after the sheet (sheet_no and a three-digit count; the first commit gives no format). Else takes the
        /// lines out of their box. The lines come back with their box.
        /// </summary>
        public List<JHDetailItemDto> CreateOnePackageNo(CreateOnePackageNoDto request)
        {
            using (var conn = XN6Db.Open())
            using (var tran = conn.BeginTransaction())
            {
                string packageNo = "";
                if (request.is_create)
                {
                    packageNo = request.package_no;
                    if (string.IsNullOrEmpty(packageNo))
                    {
                        string last = conn.ExecuteScalar<string>("select max(package_no) from t_jh_sheet_detail where sheet_no=@sheet_no and package_no like @prefix",
                            new { request.sheet_no, prefix = request.sheet_no + "%" }, tran);
                        int.TryParse(last?.Substring(request.sheet_no.Length), out int n);
                        packageNo = request.sheet_no + (n + 1).ToString("000");
                    }
                }
                var items = request.items ?? new List<JHDetailItemDto>();
                items.ForEach(x => x.package_no = packageNo);
                conn.Execute("update t_jh_sheet_detail set package_no=@package_no where sheet_no=@sheet_no and flow_id=@flow_id",
                    items.Select(x => new { x.package_no, request.sheet_no, x.flow_id }), tran);
                tran.Commit();
                return items;
            }
        }

        /// <summary>The box label rows of the picking sheet: the lines of box package_no, or of all its boxes when none is given.</summary>
        public List<SheetPackagePrintDto> GetSheetPackagePrint(UploadPackageDto request)
        {
            using (var conn = XN6Db.Open())
            {
                return conn.Query<SheetPackagePrintDto>(@"select d.flow_id, d.package_no, d.voucher_no, d.d_branch_no as branch_no, d.item_no, i.item_name, d.org_real_qty, d.real_qty
 from t_jh_sheet_detail d left join t_bd_item_info i on i.item_no=d.item_no
 where d.sheet_no=@sheet_no and coalesce(d.package_no,'')<>'' and (coalesce(@package_no,'')='' or d.package_no=@package_no) order by d.package_no, d.flow_id",
                    new { request.sheet_no, request.package_no }).ToList();
            }
        }
    }
}
