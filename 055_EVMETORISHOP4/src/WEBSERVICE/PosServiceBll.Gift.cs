using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVMETOR.ISHOP4.MODEL;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 礼券: t_rm_gift_certificate (the certificates; status "0" 已生成未发放, "1" 已发放, "2" 已使用),
    /// t_rm_giftcert_baseinfo (the certificate types, cert_code), t_rm_giftcert_genset (how numbers are made),
    /// t_rm_giftcert_branch (branch_type "0" may use, "1" may send) and t_rm_giftcert_item (limited goods).
    /// </summary>
    public partial class PosServiceBll
    {
        internal const string GiftGenerated = "0", GiftSent = "1", GiftUsed = "2";

        private const string GiftColumns = @"g.giftcert_no, g.gift_type, g.gift_money, g.status, g.begin_date, g.end_date, g.send_branch,
 g.flow_no, g.pay_oper, g.pay_date, g.pay_branch, g.card_id, g.usecard_id, g.cert_code, g.memo, g.plan_no, g.send_flowno, g.certbags_id,
 b.cert_name, b.cert_type, b.consume_amt, b.week, b.limit_num";

        private static DataTable GiftQuery(string where, List<object> args, string table)
        {
            var dt = PosDb.Query("select " + GiftColumns + @" from t_rm_gift_certificate g
 left join t_rm_giftcert_baseinfo b on b.cert_code = g.cert_code where " + where + " order by g.end_date, g.giftcert_no", args.ToArray());
            dt.TableName = table;
            return dt;
        }

        /// <summary>The certificate type (t_rm_giftcert_baseinfo row).</summary>
        public DataTable GetCertBaseInfo(string cert_code)
        {
            return PosDb.Query("select * from t_rm_giftcert_baseinfo where cert_code=@cert_code", "@cert_code", cert_code);
        }

        /// <summary>The types asked for, each with may_use "1" when the branch may take it.</summary>
        public DataTable GetCertBaseInfoLst(List<string> certs, string branchNo)
        {
            var args = new List<object> { "@branch_no", branchNo };
            string inList = PosDb.InList(certs ?? new List<string>(), args);
            var dt = PosDb.Query(@"select b.*, case when not exists(select 1 from t_rm_giftcert_branch u where u.cert_code=b.cert_code and u.branch_type='0')
 or exists(select 1 from t_rm_giftcert_branch u where u.cert_code=b.cert_code and u.branch_type='0' and u.branch_no=@branch_no) then '1' else '0' end as may_use
 from t_rm_giftcert_baseinfo b where b.cert_code in (" + inList + ")", args.ToArray());
            dt.TableName = "GetCertBaseInfoLst";
            return dt;
        }

        /// <summary>The branches that may take the certificate type (none = every branch).</summary>
        public DataTable GetCertUseBranch(string cert_code)
        {
            return PosDb.Query("select branch_no from t_rm_giftcert_branch where cert_code=@cert_code and branch_type='0'", "@cert_code", cert_code);
        }

        /// <summary>true when the type may only be sent by listed branches and branchNo is not one of them.</summary>
        public bool IsLimitSendBranch(string certCode, string branchNo)
        {
            var dt = PosDb.Query("select branch_no from t_rm_giftcert_branch where cert_code=@cert_code and branch_type='1'", "@cert_code", certCode);
            return dt.Rows.Count > 0 && !dt.AsEnumerable().Any(r => PosDb.Str(r["branch_no"]) == (branchNo ?? string.Empty).Trim());
        }

        /// <summary>The goods the certificate type is limited to.</summary>
        public DataTable GetCertLimitGoods(string cert_code)
        {
            return PosDb.Query("select cert_code, item_no from t_rm_giftcert_item where cert_code=@cert_code", "@cert_code", cert_code);
        }

        /// <summary>The limited goods with their names and the branch's sale price.</summary>
        public DataTable GetCertLimitItems(string cert_code, string branch_no)
        {
            return PosDb.Query(@"select l.cert_code, l.item_no, i.item_name, i.item_subno, i.unit_no, i.item_size,
 coalesce(p.sale_price, i.sale_price) as sale_price from t_rm_giftcert_item l
 inner join t_bd_item_info i on i.item_no = l.item_no
 left join t_pc_branch_price p on p.item_no = l.item_no and p.branch_no = @branch_no
 where l.cert_code=@cert_code order by l.item_no", "@cert_code", cert_code, "@branch_no", branch_no);
        }

        /// <summary>How often a member may use the type a day (limit_num; 0 = no limit).</summary>
        public int GetCertLimitNum(string cert_code)
        {
            return PosDb.Int(PosDb.Scalar("select limit_num from t_rm_giftcert_baseinfo where cert_code=@cert_code", "@cert_code", cert_code));
        }

        /// <summary>The type's certificates the member used today.</summary>
        public int GetMemberUsedCertNums(string card_id, string certCode)
        {
            return PosDb.Int(PosDb.Scalar(@"select count(*) from t_rm_gift_certificate where usecard_id=@card_id and cert_code=@cert_code
 and status=@status and pay_date>=@today and pay_date<@tomorrow", "@card_id", card_id, "@cert_code", certCode, "@status", GiftUsed,
                "@today", DateTime.Today, "@tomorrow", DateTime.Today.AddDays(1)));
        }

        /// <summary>The type's certificates the member was given today.</summary>
        public int GetMemberGotCertNums(string card_id, string certCode)
        {
            return PosDb.Int(PosDb.Scalar(@"select count(*) from t_rm_gift_certificate where card_id=@card_id and cert_code=@cert_code
 and status<>@status and oper_date>=@today and oper_date<@tomorrow", "@card_id", card_id, "@cert_code", certCode, "@status", GiftGenerated,
                "@today", DateTime.Today, "@tomorrow", DateTime.Today.AddDays(1)));
        }

        /// <summary>All the type's certificates the member was ever given.</summary>
        public int GetMemberGotCertNumsForAll(string card_id, string certCode)
        {
            return PosDb.Int(PosDb.Scalar("select count(*) from t_rm_gift_certificate where card_id=@card_id and cert_code=@cert_code and status<>@status",
                "@card_id", card_id, "@cert_code", certCode, "@status", GiftGenerated));
        }

        /// <summary>Of the listed certificates, how many of the type are used.</summary>
        public int GetMemberUsedNumFromGift(string certCode, string giftNOs)
        {
            var args = new List<object> { "@cert_code", certCode, "@status", GiftUsed };
            string inList = PosDb.InList(PosDb.SplitList(giftNOs), args);
            return PosDb.Int(PosDb.Scalar("select count(*) from t_rm_gift_certificate where cert_code=@cert_code and status=@status and giftcert_no in (" + inList + ")", args.ToArray()));
        }

        /// <summary>All certificates of the type that were sent out.</summary>
        public int GetSendedGiftNum(string certCode)
        {
            return PosDb.Int(PosDb.Scalar("select count(*) from t_rm_gift_certificate where cert_code=@cert_code and status<>@status",
                "@cert_code", certCode, "@status", GiftGenerated));
        }

        /// <summary>
        /// The type as the POS makes certificates of it: the type's row with its validity from today and the
        /// empty genType/giftCertNo the caller fills per certificate.
        /// </summary>
        public DataTable GetPosCertficateDataTable(string certCode)
        {
            var dt = PosDb.Query("select * from t_rm_giftcert_baseinfo where cert_code=@cert_code", "@cert_code", certCode);
            dt.Columns.Add("genType", typeof(string));
            dt.Columns.Add("giftCertNo", typeof(string));
            foreach (DataRow r in dt.Rows)
            {
                r["genType"] = string.Empty;
                r["giftCertNo"] = string.Empty;
            }
            return dt;
        }

        /// <summary>How numbers of the type are made (gen_type "0" by the server, "1" random, "3" serial; prefix, suffiex, start_no, step ...).</summary>
        public DataTable GetCertGenSetInfo(string certCode)
        {
            return PosDb.Query("select * from t_rm_giftcert_genset where cert_code=@cert_code", "@cert_code", certCode);
        }

        /// <summary>
        /// The highest serial among the certificate numbers like startStr (a LIKE pattern) of length totalLen:
        /// the numLen digits from numStartIndex (1-based); 0 when there is none.
        /// </summary>
        public long GetMaxGiftCertNo(string startStr, int totalLen, int numStartIndex, int numLen)
        {
            var dt = PosDb.Query("select giftcert_no from t_rm_gift_certificate where giftcert_no like @pattern", "@pattern", startStr);
            return MaxSerial(dt.AsEnumerable().Select(r => PosDb.Str(r["giftcert_no"])), totalLen, numStartIndex, numLen);
        }

        internal static long MaxSerial(IEnumerable<string> numbers, int totalLen, int numStartIndex, int numLen)
        {
            long max = 0;
            foreach (var no in numbers)
            {
                long n;
                if (no.Length == totalLen && numStartIndex >= 1 && numStartIndex - 1 + numLen <= no.Length
                    && long.TryParse(no.Substring(numStartIndex - 1, numLen), out n) && n > max)
                {
                    max = n;
                }
            }
            return max;
        }

        /// <summary>
        /// How many more serial numbers the type can make: its numbers run from start_no by step up to numLen
        /// nines (maxSendNum of them), new ones follow the highest already made.
        /// </summary>
        public long GetNumGiftCertNo(string itemCode, string startStr, int totalLen, int numStartIndex, int numLen, ref long maxSendNum)
        {
            var set = GetCertGenSetInfo(itemCode);
            if (set.Rows.Count == 0)
            {
                maxSendNum = 0;
                return 0;
            }
            long start = (long)PosDb.Dec(set.Rows[0]["start_no"]);
            long step = Math.Max(1, (long)PosDb.Dec(set.Rows[0]["step"]));
            long max = GetMaxGiftCertNo(startStr, totalLen, numStartIndex, numLen);
            return SurplusSerials(start, step, numLen, max, out maxSendNum);
        }

        internal static long SurplusSerials(long start, long step, int numLen, long maxMade, out long maxSendNum)
        {
            long last = (long)Math.Pow(10, Math.Min(numLen, 18)) - 1;
            maxSendNum = last < start ? 0 : (last - start) / step + 1;
            if (maxMade >= start && maxMade > 0)
            {
                return Math.Max(0, (last - maxMade) / step);
            }
            return maxSendNum;
        }

        /// <summary>The listed numbers that already stand in t_rm_gift_certificate.</summary>
        public DataTable IsExistGiftCertNo(string giftCertNos)
        {
            var args = new List<object>();
            string inList = PosDb.InList(PosDb.SplitList(giftCertNos), args);
            return PosDb.Query("select giftcert_no from t_rm_gift_certificate where giftcert_no in (" + inList + ")", args.ToArray());
        }

        /// <summary>
        /// Takes the listed numbers for the caller (rows in status "0" until the sale that sends them is
        /// uploaded): the count taken, -1 (nothing taken) when one of them is taken already.
        /// </summary>
        public int SaveGiftCertNo(string strGiftCertNo)
        {
            var numbers = PosDb.SplitList(strGiftCertNo).Distinct().ToList();
            int saved = 0;
            bool ok = PosDb.InTransaction((conn, tran) =>
            {
                foreach (var no in numbers)
                {
                    if (PosDb.Int(PosDb.Scalar(conn, tran, "select count(*) from t_rm_gift_certificate where giftcert_no=@no", "@no", no)) > 0)
                    {
                        return false;
                    }
                    saved += PosDb.Execute(conn, tran, "insert into t_rm_gift_certificate(giftcert_no,status,oper_date) values(@no,@status,@now)",
                        "@no", no, "@status", GiftGenerated, "@now", DateTime.Now);
                }
                return true;
            });
            return ok ? saved : -1;
        }

        /// <summary>Deletes the listed certificates; the count deleted.</summary>
        public int DeleteGiftCertNo(string strGiftCertNo)
        {
            var args = new List<object>();
            string inList = PosDb.InList(PosDb.SplitList(strGiftCertNo), args);
            return PosDb.Execute("delete from t_rm_gift_certificate where giftcert_no in (" + inList + ")", args.ToArray());
        }

        /// <summary>The listed certificates with their types.</summary>
        public DataTable GetGiftCertInfo(string strGiftCertNo)
        {
            var args = new List<object>();
            string inList = PosDb.InList(PosDb.SplitList(strGiftCertNo), args);
            return GiftQuery("g.giftcert_no in (" + inList + ")", args, "GetGiftCertInfo");
        }

        /// <summary>The certificates a sale (send flow) gave the member.</summary>
        public DataTable GetGiftCertInfoList(string flowNo, string cardId)
        {
            return GiftQuery("g.send_flowno=@flow_no and (@card_id='' or g.card_id=@card_id)",
                new List<object> { "@flow_no", flowNo, "@card_id", cardId ?? string.Empty }, "GetGiftCertInfoList");
        }

        /// <summary>The certificates a sale paid with.</summary>
        public DataTable GetGiftCertInfoBySaleFlowNo(string saleFlowNo)
        {
            return GiftQuery("g.flow_no=@flow_no", new List<object> { "@flow_no", saleFlowNo }, "GetGiftCertInfoBySaleFlowNo");
        }

        /// <summary>The member's unused certificates, expired ones too.</summary>
        public DataTable GetVipGiftCertInfo(string cardId)
        {
            return GiftQuery("g.card_id=@card_id and g.status=@status", new List<object> { "@card_id", cardId, "@status", GiftSent }, "GetVipGiftCertInfo");
        }

        /// <summary>The member's unused certificates valid today.</summary>
        public DataTable GetVipGiftCertInfoNew(string cardId)
        {
            return GiftQuery("g.card_id=@card_id and g.status=@status and g.begin_date<@tomorrow and g.end_date>=@today",
                new List<object> { "@card_id", cardId, "@status", GiftSent, "@today", DateTime.Today, "@tomorrow", DateTime.Today.AddDays(1) }, "GetVipGiftCertInfoNew");
        }

        /// <summary>The member's unused certificates not yet expired (valid later ones too).</summary>
        public DataTable GetGiftNewOther(string card_id)
        {
            return GiftQuery("g.card_id=@card_id and g.status=@status and g.end_date>=@today",
                new List<object> { "@card_id", card_id, "@status", GiftSent, "@today", DateTime.Today }, "GetGiftNewOther");
        }

        /// <summary>The member's certificates for the scales: unused and valid today.</summary>
        public DataTable GetVipGiftCertInfoForWeight(string cardId)
        {
            var dt = GetVipGiftCertInfoNew(cardId);
            dt.TableName = "GetVipGiftCertInfoForWeight";
            return dt;
        }

        /// <summary>
        /// The member's certificates valid today that the branch takes and, when the basket (item_no rows) is
        /// given, whose limited goods (if any) are in it.
        /// </summary>
        public DataTable GetVipGiftCertInfoNewEW(string cardId, string branch_no, DataTable items)
        {
            var certs = GetVipGiftCertInfoNew(cardId);
            var basket = items != null && items.Columns.Contains("item_no")
                ? new HashSet<string>(items.AsEnumerable().Select(r => PosDb.Str(r["item_no"])))
                : null;
            var result = certs.Clone();
            foreach (DataRow cert in certs.Rows)
            {
                string code = PosDb.Str(cert["cert_code"]);
                var branches = GetCertUseBranch(code).AsEnumerable().Select(r => PosDb.Str(r["branch_no"])).ToList();
                if (branches.Count > 0 && !branches.Contains((branch_no ?? string.Empty).Trim()))
                    continue;
                if (basket != null)
                {
                    var limited = GetCertLimitGoods(code).AsEnumerable().Select(r => PosDb.Str(r["item_no"])).ToList();
                    if (limited.Count > 0 && !limited.Any(basket.Contains))
                        continue;
                }
                result.ImportRow(cert);
            }
            return result;
        }

        /// <summary>Records the send flow that gave the listed certificates.</summary>
        public int UpdateGiftCertSendFlow(string strGiftCertNo, string sendFlowNo)
        {
            var args = new List<object> { "@send_flowno", sendFlowNo };
            string inList = PosDb.InList(PosDb.SplitList(strGiftCertNo), args);
            return PosDb.Execute("update t_rm_gift_certificate set send_flowno=@send_flowno where giftcert_no in (" + inList + ")", args.ToArray());
        }

        /// <summary>Sets the status of the listed certificates; the count changed.</summary>
        public int UpdateGiftCertStatus(string strGiftCerts, string status)
        {
            var args = new List<object> { "@status", status };
            string inList = PosDb.InList(PosDb.SplitList(strGiftCerts), args);
            return PosDb.Execute("update t_rm_gift_certificate set status=@status where giftcert_no in (" + inList + ")", args.ToArray());
        }

        /// <summary>
        /// A sent, unexpired certificate (of gift_type when given); null when there is none.
        /// </summary>
        public t_rm_gift_certificate GetGiftInfo(string gift_no, string gift_type)
        {
            var dt = PosDb.Query(@"select * from t_rm_gift_certificate where giftcert_no=@giftcert_no and status=@status
 and (@gift_type='' or gift_type=@gift_type) and (end_date is null or end_date>=@today)",
                "@giftcert_no", gift_no, "@status", GiftSent, "@gift_type", gift_type ?? string.Empty, "@today", DateTime.Today);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            var r = dt.Rows[0];
            return new t_rm_gift_certificate
            {
                giftcert_no = PosDb.Str(r["giftcert_no"]),
                gift_type = Col(r, "gift_type"),
                gift_money = r.Table.Columns.Contains("gift_money") && r["gift_money"] != DBNull.Value ? PosDb.Dec(r["gift_money"]) : (decimal?)null,
                status = Col(r, "status"),
                begin_date = Date(r, "begin_date"),
                end_date = Date(r, "end_date"),
                oper_date = Date(r, "oper_date"),
                send_branch = Col(r, "send_branch"),
                card_id = Col(r, "card_id"),
                cert_code = Col(r, "cert_code"),
                memo = Col(r, "memo"),
                plan_no = Col(r, "plan_no"),
                send_flowno = Col(r, "send_flowno"),
                certbags_id = Col(r, "certbags_id")
            };
        }

        internal static string Col(DataRow r, string name)
        {
            return r.Table.Columns.Contains(name) ? PosDb.Str(r[name]) : string.Empty;
        }

        internal static DateTime? Date(DataRow r, string name)
        {
            if (!r.Table.Columns.Contains(name) || r[name] == DBNull.Value) return null;
            DateTime d;
            return r[name] is DateTime dt ? dt : DateTime.TryParse(r[name].ToString(), out d) ? d : (DateTime?)null;
        }

        /// <summary>
        /// 领购券额度支付: takes amount off the member's GWQAmt and records it in t_rm_vip_savelist; false when the
        /// member is unknown or the balance is short.
        /// </summary>
        public bool LGQPay(string card_id, string card_no, decimal GWQAmt, string BranchNo, string flowNo, string cashierNO)
        {
            if (GWQAmt <= 0)
            {
                return false;
            }
            return PosDb.InTransaction((conn, tran) =>
            {
                decimal balance = PosDb.Dec(PosDb.Scalar(conn, tran, "select coalesce(GWQAmt,0) from t_rm_vip_info where card_id=@card_id", "@card_id", card_id));
                if (balance < GWQAmt)
                {
                    return false;
                }
                PosDb.Execute(conn, tran, "update t_rm_vip_info set GWQAmt=coalesce(GWQAmt,0)-@amt where card_id=@card_id", "@amt", GWQAmt, "@card_id", card_id);
                PosDb.Execute(conn, tran, @"insert into t_rm_vip_savelist(card_id,card_no,branch_no,flow_no,oper_type,oper_id,ope_date,consum_amt,GWQAmt,oper_des)
 values(@card_id,@card_no,@branch_no,@flow_no,'L',@oper_id,@now,0,@amt,'领购券支付')",
                    "@card_id", card_id, "@card_no", card_no, "@branch_no", BranchNo, "@flow_no", flowNo, "@oper_id", cashierNO,
                    "@now", DateTime.Now, "@amt", -GWQAmt);
                return true;
            });
        }
    }
}
