using Dapper;
using Jalvino.eShop.TakeOutApi.Common;
using Jalvino.eShop.TakeOutApi.Dto;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TaskOutLib.Dto.WMDto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Jalvino.eShop.TakeOutApi.Service
{
    /// <summary>
    /// 外卖后台: 中台参数, 门店映射, 菜品映射
    /// </summary>
    public class TakeOutAppService : AppBaseService
    {
        /// <summary>
        /// pos取外卖参数: 中台密钥/店铺号/域名, 本门店在各平台绑定的poiId
        /// </summary>
        public wm_params_dto GetParams(string branch_no)
        {
            // One query per platform; a platform the branch is not bound on leaves its poiId null.
            var dto = new wm_params_dto();
            dto.wm_SecretKey = GetSysValue("wm_SecretKey");
            dto.wm_SecretOffset = GetSysValue("wm_SecretOffset");
            dto.wmshopid = GetSysValue("wmshopid");
            dto.wmplatform = GetSysValue("wmplatform");
            dto.mt_poiId = GetBranchBindPoiId(branch_no, (int)WMTypeEnum.WM);
            dto.elm_poiId = GetBranchBindPoiId(branch_no, (int)WMTypeEnum.ELM);
            dto.mtr_poiId = GetBranchBindPoiId(branch_no, (int)WMTypeEnum.MTR);
            dto.ele_poiId = GetBranchBindPoiId(branch_no, (int)WMTypeEnum.ELM1);
            dto.dy_poiId = GetBranchBindPoiId(branch_no, (int)WMTypeEnum.DY);
            dto.jd_poiId = GetBranchBindPoiId(branch_no, (int)WMTypeEnum.JD);
            return dto;
        }

        /// <summary>
        /// 保存中台注册信息
        /// </summary>
        public bool SaveConfig(string shopId, string key, string offset)
        {
            // && stops at the first write that fails; values already written are not undone here.
            return SetSysValue("wmshopid", shopId) && SetSysValue("wm_SecretKey", key) && SetSysValue("wm_SecretOffset", offset);
        }

        /// <summary>
        /// 门店及其在平台的映射(未映射的门店也列出)
        /// </summary>
        public List<TakeAwayBranchSettingDto> GetBranchSettingInfo(string branchNo, int takeawayType, RequestContext context)
        {
            // The left join from the branch table lists every branch. Unmapped ones get null
            // settings, Status and isSyncStock 0, and TakeawayType from the parameter.
            string sql = @"select s.Id, b.branch_no as BranchNo, s.TakeawayTenantId, s.TakeawayBranchId, s.TakeawayBranchName, @takeawayType as TakeawayType,
                    s.AuthorizeCode, s.EquityAccount, s.EquityAccountName, isnull(s.Status,0) as Status, s.OperId, s.OperDate, s.LastOperId, s.LastOperDate,
                    isnull(s.isSyncStock,0) as isSyncStock, s.SyncStockNo, s.LastSyncStockDate, convert(varchar(19),s.ValidDate,120) as ValidDate,
                    convert(varchar(10),s.ValidDate,120) as ValidDateStr, s.TakeawayBranchId as BranchId, s.TakeawayTenantId as TenantId,
                    b.branch_name as BranchName, b.address as BranchAddress
                from t_bd_branch_info b left join t_takeaway_branch_settings s on s.BranchNo=b.branch_no and s.TakeawayType=@takeawayType
                where (@branchNo='' or b.branch_no=@branchNo)";
            // A null branchNo becomes "", which the where clause reads as all branches.
            var param = new { branchNo = branchNo ?? "", takeawayType };
            // The total is counted on the unpaged query, before PageQuery cuts one page.
            context.Total = GetTotal(sql, param);
            return Connection.Query<TakeAwayBranchSettingDto>(PageQuery(sql, context.PageIndex, context.PageSize, "BranchNo", context.IsAsc), param).ToList();
        }

        /// <summary>
        /// 更新门店同步库存设置
        /// </summary>
        public bool UpdateBranchSyncStock(List<TakeAwayBranchSettingDto> details, out string msg)
        {
            msg = "";
            string sql = "update t_takeaway_branch_settings set isSyncStock=@isSyncStock, SyncStockNo=@SyncStockNo where BranchNo=@BranchNo and TakeawayType=@TakeawayType";
            using (var conn = GetConnection())
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    // All updates share one transaction: any failure rolls back every row and
                    // returns the message. Rows with no matching setting update nothing and still
                    // count as success.
                    try
                    {
                        foreach (var item in details)
                        {
                            conn.Execute(sql, new { item.isSyncStock, item.SyncStockNo, item.BranchNo, item.TakeawayType }, trans);
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        msg = ex.Message;
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 门店在平台绑定的poiId,未绑定为null
        /// </summary>
        public string GetBranchBindPoiId(string branchNo, int takeawayType)
        {
            // With several bindings, the newest row by Id that has a non-empty TakeawayBranchId
            // wins.
            string sql = "select top 1 TakeawayBranchId from t_takeaway_branch_settings where BranchNo=@branchNo and TakeawayType=@takeawayType and isnull(TakeawayBranchId,'')<>'' order by Id desc";
            return Connection.QueryFirstOrDefault<string>(sql, new { branchNo, takeawayType });
        }

        public List<ItemClssDto> QueryItemClsInfo(string clsNo)
        {
            // The class code is a prefix match, so "" lists every class.
            string sql = "select item_clsno, item_clsname from t_bd_item_cls where (@cls_no='' or item_clsno like @cls_no+'%') order by item_clsno";
            return Connection.Query<ItemClssDto>(sql, new { cls_no = clsNo ?? "" }).ToList();
        }

        /// <summary>
        /// 本系统商品,外卖价取门店售价(与pos取外卖单价格一致)
        /// </summary>
        public List<ItemInfoDto> QueryItemInfo(string branchNo, string clsNo, string search, RequestContext context)
        {
            // The branch price overrides the item's sale price when the branch has one.
            string sql = @"select i.item_no, i.item_name, i.item_size, i.unit_no, i.sale_price, i.vip_price, isnull(bp.sale_price,i.sale_price) as takeaway_price
                from t_bd_item_info i left join t_pc_branch_price bp on bp.item_no=i.item_no and bp.branch_no=@branch_no
                where (@cls_no='' or i.item_clsno like @cls_no+'%')
                  and (@search='' or i.item_no like '%'+@search+'%' or i.item_subno like '%'+@search+'%' or i.item_name like '%'+@search+'%')";
            var param = new { branch_no = branchNo, cls_no = clsNo ?? "", search = search ?? "" };
            context.Total = GetTotal(sql, param);
            return Connection.Query<ItemInfoDto>(PageQuery(sql, context.PageIndex, context.PageSize, "item_no", context.IsAsc), param).ToList();
        }

        /// <summary>
        /// 菜品映射列表; itemRange: "1"已绑定 "2"未绑定 其他全部
        /// </summary>
        public List<ItemMappingDto> QueryItemMappingList(string branchNo, int bindType, string itemRange, string itemName, RequestContext context)
        {
            // Only these fixed fragments are concatenated; user text goes in as parameters.
            string range = itemRange == "1" ? " and isnull(t.ItemNo,'')<>''" : itemRange == "2" ? " and isnull(t.ItemNo,'')=''" : "";
            string sql = @"select t.Id, t.EItemId, t.EItemName, t.ESpecId, t.ESpecName, t.Sku_upc, t.ItemNo as item_no, i.item_name, i.item_size,
                    isnull(bp.sale_price,i.sale_price) as sale_price
                from t_takeaway_items t left join t_bd_item_info i on i.item_no=t.ItemNo
                left join t_pc_branch_price bp on bp.item_no=t.ItemNo and bp.branch_no=t.BranchNo
                where t.BranchNo=@branch_no and t.Type=@bind_type" + range + @"
                  and (@item_name='' or t.EItemName like '%'+@item_name+'%' or i.item_name like '%'+@item_name+'%')";
            var param = new { branch_no = branchNo, bind_type = bindType, item_name = itemName ?? "" };
            context.Total = GetTotal(sql, param);
            return Connection.Query<ItemMappingDto>(PageQuery(sql, context.PageIndex, context.PageSize, "Id", context.IsAsc), param).ToList();
        }

        public string GetBranchNoByPoiId(string poiId, int bindType)
        {
            // When several rows share a poiId, the newest by Id decides the branch.
            string sql = "select top 1 BranchNo from t_takeaway_branch_settings where TakeawayBranchId=@poiId and TakeawayType=@bindType order by Id desc";
            return Connection.QueryFirstOrDefault<string>(sql, new { poiId, bindType });
        }

        /// <summary>
        /// 平台商品(每个规格一行)写入映射表,已有的刷新名称; 返回新增行数
        /// </summary>
        public int InsertOnlineItemInfo(string branchNo, int bindType, List<ItemResponse> items)
        {
            // An empty branchNo writes nothing and returns 0.
            if (string.IsNullOrEmpty(branchNo))
                return 0;
            var rows = new List<ItemSku>();
            foreach (var item in items)
            {
                // Each retail spec becomes its own row. An item without specs gives one row from
                // its own fields, with upc used when sku_upc is null.
                if (item.retailsku != null && item.retailsku.Count > 0)
                    rows.AddRange(item.retailsku.Select(s => new ItemSku { EItemId = item.custom_sku_id, EItemName = item.name, ESpecId = s.sku_spec_id, ESpecName = s.spec_name, Sku_upc = s.sku_upc }));
                else
                    rows.Add(new ItemSku { EItemId = item.custom_sku_id, EItemName = item.name, ESpecId = item.sku_spec_id, ESpecName = item.spec_name, Sku_upc = item.sku_upc ?? SIString.TryStr(item.upc) });
            }
            // Rows match on branch, type, EItemId and spec, with a null spec equal to "". Existing
            // rows only get names and upc refreshed, so their ItemNo binding survives. New rows
            // start unbound with ItemNo "".
            string sql = @"if exists(select 1 from t_takeaway_items where BranchNo=@BranchNo and Type=@Type and EItemId=@EItemId and isnull(ESpecId,'')=isnull(@ESpecId,''))
                begin
                    update t_takeaway_items set EItemName=@EItemName, ESpecName=@ESpecName, Sku_upc=@Sku_upc, LastOperDate=getdate()
                    where BranchNo=@BranchNo and Type=@Type and EItemId=@EItemId and isnull(ESpecId,'')=isnull(@ESpecId,'')
                    select 0
                end
                else
                begin
                    insert into t_takeaway_items(BranchNo,EItemId,EItemName,ItemNo,Type,OperDate,LastOperDate,ESpecId,ESpecName,Sku_upc)
                    values(@BranchNo,@EItemId,@EItemName,'',@Type,getdate(),getdate(),@ESpecId,@ESpecName,@Sku_upc)
                    select 1
                end";
            int count = 0;
            using (var conn = GetConnection())
            {
                conn.Open();
                // There is no catch here. An exception leaves the transaction uncommitted, and
                // disposing it rolls back every row.
                using (var trans = conn.BeginTransaction())
                {
                    foreach (var row in rows)
                    {
                        // The statement selects 1 only for an insert, so the sum is the number of
                        // new rows.
                        count += conn.QueryFirstOrDefault<int>(sql, new { BranchNo = branchNo, Type = bindType, row.EItemId, row.EItemName, row.ESpecId, row.ESpecName, row.Sku_upc }, trans);
                    }
                    trans.Commit();
                }
            }
            return count;
        }

        public bool BindItem(long id, string itemNo)
        {
            string sql = "update t_takeaway_items set ItemNo=@itemNo, LastOperDate=getdate() where Id=@id";
            return Connection.Execute(sql, new { id, itemNo }) > 0;
        }

        /// <summary>
        /// 批量绑定: 未绑定的平台商品按条码(sku_upc)对本系统商品编码/自编码/多条码
        /// </summary>
        public int BindTotalItem(int bindType, string branchNo)
        {
            // The first pass matches item_no or item_subno. The second tries the barcode table
            // only for rows still unbound. The result is the rows changed by both statements
            // together.
            string sql = @"update t set t.ItemNo=i.item_no, t.LastOperDate=getdate()
                from t_takeaway_items t inner join t_bd_item_info i on i.item_no=t.Sku_upc or i.item_subno=t.Sku_upc
                where t.BranchNo=@branchNo and t.Type=@bindType and isnull(t.ItemNo,'')='' and isnull(t.Sku_upc,'')<>'';
                update t set t.ItemNo=c.item_no, t.LastOperDate=getdate()
                from t_takeaway_items t inner join t_bd_item_barcode c on c.item_barcode=t.Sku_upc
                where t.BranchNo=@branchNo and t.Type=@bindType and isnull(t.ItemNo,'')='' and isnull(t.Sku_upc,'')<>'';";
            return Connection.Execute(sql, new { branchNo, bindType });
        }

        /// <summary>
        /// Excel导入绑定: 第1列平台菜品ID, 第2列本系统商品编码(须存在); 返回绑定行数
        /// </summary>
        public int BindItemByExcel(int bindType, string branchNo, DataTable table)
        {
            // The exists check makes an unknown item number bind nothing. Every spec row with that
            // EItemId is bound.
            string sql = @"update t_takeaway_items set ItemNo=@itemNo, LastOperDate=getdate()
                where BranchNo=@branchNo and Type=@bindType and EItemId=@eItemId and exists(select 1 from t_bd_item_info where item_no=@itemNo)";
            int count = 0;
            using (var conn = GetConnection())
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    foreach (DataRow row in table.Rows)
                    {
                        string eItemId = SIString.TryStr(row[0]).Trim();
                        string itemNo = SIString.TryStr(row[1]).Trim();
                        // Rows with either column blank are skipped, not counted.
                        if (eItemId == "" || itemNo == "")
                            continue;
                        count += conn.Execute(sql, new { itemNo, branchNo, bindType, eItemId }, trans);
                    }
                    trans.Commit();
                }
            }
            return count;
        }

        public bool DeleteItem(List<long> ids)
        {
            // The empty check runs first because Dapper would expand an empty list into "in ()",
            // which SQL Server rejects.
            if (ids == null || ids.Count == 0)
                return false;
            return Connection.Execute("delete from t_takeaway_items where Id in @ids", new { ids }) > 0;
        }

        /// <summary>
        /// 已有门店绑定的外卖平台
        /// </summary>
        public List<TakeawayPlatformDto> GetTakeawayPlatform()
        {
            string sql = "select distinct TakeawayType from t_takeaway_branch_settings where isnull(TakeawayBranchId,'')<>'' order by TakeawayType";
            // The label is the PlatformType member name. A number with no member shows as the
            // number itself.
            return Connection.Query<int>(sql).Select(t => new TakeawayPlatformDto { value = t, label = ((PlatformType)t).ToString() }).ToList();
        }

        /// <summary>
        /// 同一平台已绑定的其他门店
        /// </summary>
        public List<BranchInfoDto> GetMappingBranch(string branchNo, int takeawayType)
        {
            string sql = @"select distinct b.branch_no, b.branch_name from t_takeaway_branch_settings s inner join t_bd_branch_info b on b.branch_no=s.BranchNo
                where s.TakeawayType=@takeawayType and isnull(s.TakeawayBranchId,'')<>'' and s.BranchNo<>@branchNo order by b.branch_no";
            return Connection.Query<BranchInfoDto>(sql, new { branchNo = branchNo ?? "", takeawayType }).ToList();
        }

        /// <summary>
        /// 按平台菜品ID+规格把来源门店的绑定复制到目标门店; 返回复制行数
        /// </summary>
        public int CopyItemMapping(int type, string fromBranchNo, string toBranchNo)
        {
            // Target rows take the source binding by EItemId and spec, replacing any binding they
            // had. Targets with no bound source match are left unchanged.
            string sql = @"update t set t.ItemNo=f.ItemNo, t.LastOperDate=getdate()
                from t_takeaway_items t inner join t_takeaway_items f on f.EItemId=t.EItemId and isnull(f.ESpecId,'')=isnull(t.ESpecId,'')
                    and f.BranchNo=@fromBranchNo and f.Type=@type and isnull(f.ItemNo,'')<>''
                where t.BranchNo=@toBranchNo and t.Type=@type";
            return Connection.Execute(sql, new { type, fromBranchNo, toBranchNo });
        }
    }
}
