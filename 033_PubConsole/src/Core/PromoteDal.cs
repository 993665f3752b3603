using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace PubConsole
{
    /// <summary>
    /// 前台促销数据访问（服务器库或本地库，按构造时给的 DBHelper）
    /// </summary>
    public class PromoteDal
    {
        private readonly DBHelper _helper;

        public PromoteDal(DBHelper helper)
        {
            _helper = helper;
        }

        private static SqlParameter Parm(string name, object value)
        {
            // Null becomes an empty string, so every parameter is sent with a value; the vip_type
            // test in GetPSPrice2 treats an empty @vip_type as a non-member.
            return new SqlParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// 当前时段有效的直接特价（PS）：item_no, plan_no, spec_price, spec_flag
        /// </summary>
        public DataTable GetPSPrice(string branchNo, string itemNo, string time, string vipType)
        {
            return GetPSPrice2(branchNo, itemNo, time, vipType, null);
        }

        /// <summary>
        /// 多个商品的直接特价：itemNo 为空时取 listSaleFlow 中所有商品
        /// </summary>
        public DataTable GetPSPrice2(string branchNo, string itemNo, string time, string vipType = "", List<t_rm_saleflow> listSaleFlow = null)
        {
            List<string> items = new List<string>();
            // A given itemNo takes priority, and listSaleFlow is then ignored. Item numbers from
            // the sale lines are trimmed and de-duplicated before they become parameters.
            if (!string.IsNullOrEmpty(itemNo))
                items.Add(itemNo.Trim());
            else if (listSaleFlow != null)
                items.AddRange(listSaleFlow.Select(a => a.item_no.Trim()).Distinct());

            List<SqlParameter> parms = new List<SqlParameter>() { Parm("@branch_no", branchNo), Parm("@time", time), Parm("@vip_type", SISString.Str2Str(vipType)) };
            List<string> names = new List<string>();
            // Each item gets its own numbered parameter (@item_no0, @item_no1, ...). Only these
            // generated names are joined into the SQL text, never the item values.
            for (int i = 0; i < items.Count; i++)
            {
                names.Add("@item_no" + i);
                parms.Add(Parm("@item_no" + i, items[i]));
            }
            // With no items the list becomes in (''), which keeps the SQL valid.
            if (names.Count == 0)
                names.Add("''");

            // The week test assumes DATEFIRST 7, so dw is 1 on Sunday. m.week is then read
            // Monday-first: Wednesday gives dw 4 and checks position 3, and Sunday checks position
            // 7. Dates are compared as 'yyyy-mm-dd' text. When is_time is '1', @time must lie
            // between time_begin and time_end. vip_type matches on 'ALL', '无', membership in its
            // comma list (',02,' in ',01,02,'), or 'N' for a non-member and 'Y' for any member.
            // Rows are sorted by item and then price, so each item's lowest price comes first.
            string sql = @"select i.rule_val as item_no, m.plan_no, cast(r.rule_val as numeric(16,4)) as spec_price, 'ps' as spec_flag
                from t_pub_plan_master m with(nolock)
                inner join t_pub_plan_detail i with(nolock) on i.plan_no = m.plan_no and i.rule_para = 'ITEM1'
                inner join t_pub_plan_detail r with(nolock) on r.plan_no = i.plan_no and r.row_id = i.row_id and r.rule_para = 'R1'
                where m.rule_no = 'PS' and m.approve_flag = '1'
                  and ((DATEPART(dw, getdate())>1 and substring(m.week, DATEPART(dw, getdate())-1, 1)= '1') OR (DATEPART(dw, getdate())=1 and substring(m.week, 7, 1) = '1'))
                  and (convert(char(10),getdate(),121) between m.begin_date and m.end_date)
                  and (isnull(m.is_time,'0') <> '1' or @time between m.time_begin and m.time_end)
                  and (m.vip_type ='ALL' or m.vip_type = '无' or charindex(','+@vip_type+',',','+isnull(m.vip_type,'')+',') > 0 or m.vip_type = (case when @vip_type='' then 'N' else 'Y' end))
                  and m.plan_no in (select plan_no from t_pub_plan_branch where branch_no=@branch_no)
                  and i.rule_val in (" + string.Join(",", names) + @")
                order by i.rule_val, spec_price";
            return _helper.GetData(sql, parms.ToArray());
        }

        /// <summary>
        /// 会员是否老顾客：有过消费时返回卡号
        /// </summary>
        /// <param name="cardId">卡号</param>
        /// <param name="range">方案范围</param>
        /// <param name="rangeitem">方案号</param>
        public object CheckVipisnew(string cardId, string range, string rangeitem)
        {
            // Any payment row for the card yields its number, so a non-empty result means the card
            // has bought before. range and rangeitem do not affect the query.
            return _helper.GetSingle("select top 1 vip_no from t_rm_payflow with(nolock) where vip_no = @card_id",
                new SqlParameter[] { Parm("@card_id", cardId) });
        }

        /// <summary>
        /// 会员参与方案的次数
        /// </summary>
        /// <param name="range">0:方案期间 1:当天</param>
        public object CheckVipusetime(string cardId, string range, string planno, string item)
        {
            // The join with t_rm_payflow can repeat a sale line once per payment row. Counting
            // distinct flow_no counts each sale once. range '1' limits the count to today from
            // midnight, and any other value applies no date limit.
            string sql = @"select count(distinct a.flow_no) from t_rm_saleflow a with(nolock), t_rm_payflow b with(nolock)
                           where a.flow_no = b.flow_no and b.vip_no = @card_id and a.spec_sheet_no = @plan_no and a.item_no = @item_no
                             and (@range <> '1' or a.oper_date >= convert(char(10),getdate(),121))";
            return _helper.GetSingle(sql, new SqlParameter[] { Parm("@card_id", cardId), Parm("@plan_no", planno), Parm("@item_no", item), Parm("@range", range) });
        }
    }

    /// <summary>
    /// 商品资料及库存
    /// </summary>
    public class ItemBll
    {
        /// <summary>
        /// The context is captured once, but Helper reads SParam.dbHelper on every access, so it
        /// follows any later change to the context.
        /// </summary>
        private readonly SpContext spCont = SpContext.GetMcContext();
        private readonly bool _isItemQLocal;
        private readonly bool _isShowColorSize;

        /// <param name="isItemQLocal">商品资料取本地库</param>
        /// <param name="isShowColorSize">显示颜色尺码</param>
        public ItemBll(bool isItemQLocal, bool isShowColorSize)
        {
            _isItemQLocal = isItemQLocal;
            _isShowColorSize = isShowColorSize;
        }

        private DBHelper Helper
        {
            get { return spCont.SParam.dbHelper; }
        }

        /// <summary>
        /// 取商品资料组成销售行（价格为零售价），本单已有该商品时照搬其商品资料
        /// </summary>
        /// <param name="checkStock">库存不足数量时返回 null</param>
        public t_rm_saleflow GetItemInfo(string branchNo, string itemNo, decimal qty, bool checkStock, List<t_rm_saleflow> listSaleFlow)
        {
            t_rm_saleflow flow = null;
            // The match ignores case and skips lines whose sell_way is "C". sale_price is reset to
            // source_price, so a promotional price on the existing line is not carried into the
            // new one.
            t_rm_saleflow same = listSaleFlow == null ? null : listSaleFlow.Find(a => a.item_no.ToUpper() == SISString.Str2Str(itemNo).ToUpper() && a.sell_way != "C");
            if (same != null)
            {
                flow = new t_rm_saleflow()
                {
                    item_no = same.item_no, item_name = same.item_name, item_subname = same.item_subname, item_clsno = same.item_clsno,
                    item_brand = same.item_brand, source_price = same.source_price, sale_price = same.source_price, vip_price = same.vip_price
                };
            }
            else
            {
                DataTable dt = Helper.GetData("select item_no,item_name,item_subname,item_clsno,item_brand,sale_price,vip_price from t_bd_item_info with(nolock) where item_no=@item_no",
                    new SqlParameter[] { new SqlParameter("@item_no", SISString.Str2Str(itemNo)) });
                // An unknown item and a stock shortfall both return null.
                if (dt.Rows.Count == 0)
                    return null;
                DataRow dr = dt.Rows[0];
                flow = new t_rm_saleflow()
                {
                    item_no = SISString.TryStr(dr["item_no"]).Trim(), item_name = SISString.TryStr(dr["item_name"]).Trim(),
                    item_subname = SISString.TryStr(dr["item_subname"]).Trim(), item_clsno = SISString.TryStr(dr["item_clsno"]).Trim(),
                    item_brand = SISString.TryStr(dr["item_brand"]).Trim(), source_price = SISString.TryDec(dr["sale_price"]),
                    sale_price = SISString.TryDec(dr["sale_price"]), vip_price = SISString.TryDec(dr["vip_price"])
                };
            }
            // Stock is checked against the item number taken from the line or the table, not the
            // raw itemNo argument.
            if (checkStock && GetItemStockQty(branchNo, flow.item_no) < qty)
                return null;
            // Branch and quantity are set before ResetSaleflow, which runs on the finished line.
            flow.branch_no = branchNo;
            flow.sale_qnty = qty;
            PromotionHelper.ResetSaleflow(flow, false);
            return flow;
        }

        /// <summary>
        /// 门店库存
        /// </summary>
        public decimal GetItemStockQty(string branchNo, string itemNo)
        {
            // The stock is summed because a branch may have several stock rows for one item.
            return SISString.TryDec(Helper.GetSingle("select sum(isnull(stock_qty,0)) from t_im_branch_stock with(nolock) where branch_no=@branch_no and item_no=@item_no",
                new SqlParameter[] { new SqlParameter("@branch_no", SISString.Str2Str(branchNo)), new SqlParameter("@item_no", SISString.Str2Str(itemNo)) }));
        }

        /// <summary>
        /// 条码（颜色尺码）库存
        /// </summary>
        public decimal GetItemBarCodeStockQty(string branchNo, string itemNo, string barcode)
        {
            return SISString.TryDec(Helper.GetSingle("select sum(isnull(stock_qty,0)) from t_im_barcode_stock with(nolock) where branch_no=@branch_no and item_no=@item_no and item_barcode=@barcode",
                new SqlParameter[] { new SqlParameter("@branch_no", SISString.Str2Str(branchNo)), new SqlParameter("@item_no", SISString.Str2Str(itemNo)), new SqlParameter("@barcode", SISString.Str2Str(barcode)) }));
        }
    }

    /// <summary>
    /// 前台礼券资料
    /// </summary>
    public class CertificateBll_Pos
    {
        private readonly SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// 礼券类型名称（t_pub_gift_type）
        /// </summary>
        public List<t_rm_gift_type> GetGiftTypes(string[] giftTypeIds)
        {
            List<t_rm_gift_type> list = new List<t_rm_gift_type>();
            // The method always returns a list, never null. The list is empty when there are no
            // ids, no context, or no server connection.
            if (giftTypeIds == null || giftTypeIds.Length == 0 || spCont.SParam == null || !spCont.SParam.SGConn.IsConnectServer)
                return list;
            DBHelper helper = spCont.SParam.dbHelper;
            // The table may be absent from the database, so the query runs only after this check.
            if (!helper.TabExists("t_pub_gift_type"))
                return list;
            List<SqlParameter> parms = new List<SqlParameter>();
            for (int i = 0; i < giftTypeIds.Length; i++)
                parms.Add(new SqlParameter("@id" + i, SISString.Str2Str(giftTypeIds[i])));
            DataTable dt = helper.GetData("select gift_type_id,gift_type_name from t_pub_gift_type with(nolock) where gift_type_id in ("
                + string.Join(",", parms.Select(p => p.ParameterName)) + ")", parms.ToArray());
            foreach (DataRow dr in dt.Rows)
                list.Add(new t_rm_gift_type() { gift_type_id = SISString.TryStr(dr["gift_type_id"]).Trim(), gift_type_name = SISString.TryStr(dr["gift_type_name"]).Trim() });
            return list;
        }
    }
}
