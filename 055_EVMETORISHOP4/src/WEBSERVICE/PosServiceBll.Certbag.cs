using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 券包: the certificate bags members buy (t_vip_certbags_set: certbags_name, certbags_price, status "1" 启用;
    /// t_vip_certbags_set_detail: cert_code, cert_num per bag), the sales of them (t_vip_certbags_flow) and the
    /// certificates each sale gives (t_rm_gift_certificate with certbags_id).
    /// </summary>
    public partial class PosServiceBll
    {
        /// <summary>A bag's certificates (type, number per bag, type name, face value) and whether the branch takes each type.</summary>
        public DataTable GetCertbagsInfoList(string certb_id, string branch_no)
        {
            var dt = PosDb.Query(@"select s.certbags_id, s.certbags_name, s.certbags_price, s.status, d.cert_code, d.cert_num, b.cert_name, b.cert_type, b.gift_money,
 case when not exists(select 1 from t_rm_giftcert_branch u where u.cert_code=d.cert_code and u.branch_type='0')
 or exists(select 1 from t_rm_giftcert_branch u where u.cert_code=d.cert_code and u.branch_type='0' and u.branch_no=@branch_no) then '1' else '0' end as may_use
 from t_vip_certbags_set s inner join t_vip_certbags_set_detail d on d.certbags_id=s.certbags_id
 left join t_rm_giftcert_baseinfo b on b.cert_code=d.cert_code where s.certbags_id=@id order by d.cert_code",
                "@id", certb_id, "@branch_no", branch_no);
            dt.TableName = "GetCertbagsInfoList";
            return dt;
        }

        /// <summary>The bags bought: rows certbags_id, sale_num (1 when missing), certbags_price (the bag's when missing).</summary>
        internal class BagLine
        {
            public string certbags_id;
            public decimal sale_num;
            public decimal? price;
        }

        internal static List<BagLine> ReadBags(string[] certbagsIds, DataTable certDetail)
        {
            var lines = new List<BagLine>();
            if (certDetail != null && certDetail.Columns.Contains("certbags_id"))
            {
                foreach (DataRow r in certDetail.Rows)
                {
                    lines.Add(new BagLine
                    {
                        certbags_id = PosDb.Str(r["certbags_id"]),
                        sale_num = certDetail.Columns.Contains("sale_num") && r["sale_num"] != DBNull.Value ? PosDb.Dec(r["sale_num"]) : 1m,
                        price = certDetail.Columns.Contains("certbags_price") && r["certbags_price"] != DBNull.Value ? PosDb.Dec(r["certbags_price"]) : (decimal?)null
                    });
                }
            }
            else if (certbagsIds != null)
            {
                lines.AddRange(certbagsIds.Where(i => !string.IsNullOrEmpty(i)).Select(i => new BagLine { certbags_id = i.Trim(), sale_num = 1m }));
            }
            return lines;
        }

        /// <summary>
        /// Why the member may not buy the bags ("" when they may): unknown or not normal member (card_status "0"),
        /// no bag, an unknown or stopped bag (status other than "1"), a number not above 0.
        /// </summary>
        internal static string CheckBags(DataRow member, List<BagLine> bags, IDictionary<string, DataRow> sets)
        {
            if (member == null) return "会员不存在";
            if (PosDb.Str(member["card_status"]) != "0") return "会员卡状态不正常";
            if (bags.Count == 0) return "没有券包";
            foreach (var b in bags)
            {
                DataRow set;
                if (!sets.TryGetValue(b.certbags_id, out set)) return string.Format("券包[{0}]不存在", b.certbags_id);
                if (PosDb.Str(set["status"]) != "1") return string.Format("券包[{0}]已停用", b.certbags_id);
                if (b.sale_num <= 0) return string.Format("券包[{0}]数量必须大于0", b.certbags_id);
            }
            return string.Empty;
        }

        private static string ValidateBags(string card_id, List<BagLine> bags, out Dictionary<string, DataRow> sets)
        {
            var member = PosDb.Query("select card_id, card_status from t_rm_vip_info where card_id=@card_id", "@card_id", card_id);
            var args = new List<object>();
            string inList = PosDb.InList(bags.Select(b => b.certbags_id).Distinct(), args);
            sets = PosDb.Query("select * from t_vip_certbags_set where certbags_id in (" + inList + ")", args.ToArray())
                .AsEnumerable().GroupBy(r => PosDb.Str(r["certbags_id"])).ToDictionary(g => g.Key, g => g.First());
            return CheckBags(member.Rows.Count > 0 ? member.Rows[0] : null, bags, sets);
        }

        /// <summary>Whether the member may buy the bags (see CheckBags); message the reason when not.</summary>
        public bool CertbagFlowValidator(string card_id, string[] certbags_ids, DataTable certDetail, out string message)
        {
            Dictionary<string, DataRow> sets;
            message = ValidateBags(card_id, ReadBags(certbags_ids, certDetail), out sets);
            return message.Length == 0;
        }

        /// <summary>
        /// A member buys bags (certDetail rows certbags_id, sale_num, certbags_price) for amt: checked first when
        /// checkdata is "1"; amt must be what the bags cost. Each bag sale is recorded and its certificates sent to the
        /// member (numbers flow_no + serial, status "1", valid from today for the type's valid_days).
        /// </summary>
        public bool InCertbagFlow(string card_id, string flow_no, string oper_id, string sale_man, string branch_no, decimal amt, string pay_way,
            string pay_card, DataTable certDetail, out string err, string checkdata)
        {
            var bags = ReadBags(null, certDetail);
            Dictionary<string, DataRow> sets;
            err = ValidateBags(card_id, bags, out sets);
            if (err.Length > 0 && checkdata == "1")
            {
                return false;
            }
            var missing = bags.FirstOrDefault(b => !sets.ContainsKey(b.certbags_id));
            err = bags.Count == 0 ? "没有券包" : missing != null ? string.Format("券包[{0}]不存在", missing.certbags_id) : string.Empty;
            if (err.Length > 0)
            {
                return false;
            }
            decimal due = bags.Sum(b => b.sale_num * (b.price ?? PosDb.Dec(sets[b.certbags_id]["certbags_price"])));
            if (due != amt)
            {
                err = string.Format("券包金额{0}与支付金额{1}不符", due, amt);
                return false;
            }
            return PosDb.InTransaction((conn, tran) =>
            {
                DateTime now = DateTime.Now;
                int serial = 0;
                foreach (var b in bags)
                {
                    PosDb.Execute(conn, tran, @"insert into t_vip_certbags_flow(card_id,certbags_id,sale_num,certbags_price,flow_no,branch_no,oper_id,oper_date,sale_man,pay_way,pay_card)
 values(@card_id,@id,@num,@price,@flow_no,@branch_no,@oper_id,@now,@sale_man,@pay_way,@pay_card)",
                        "@card_id", card_id, "@id", b.certbags_id, "@num", b.sale_num, "@price", b.price ?? PosDb.Dec(sets[b.certbags_id]["certbags_price"]),
                        "@flow_no", flow_no, "@branch_no", branch_no, "@oper_id", oper_id, "@now", now, "@sale_man", sale_man, "@pay_way", pay_way, "@pay_card", pay_card);
                    var certs = PosDb.Query(conn, tran, @"select d.cert_code, d.cert_num, b.gift_money, b.valid_days from t_vip_certbags_set_detail d
 left join t_rm_giftcert_baseinfo b on b.cert_code=d.cert_code where d.certbags_id=@id", "@id", b.certbags_id);
                    foreach (DataRow c in certs.Rows)
                    {
                        int count = (int)(PosDb.Dec(c["cert_num"]) * b.sale_num);
                        int days = PosDb.Int(c["valid_days"]);
                        for (int i = 0; i < count; i++)
                        {
                            PosDb.Execute(conn, tran, @"insert into t_rm_gift_certificate(giftcert_no,gift_money,oper_id,oper_date,status,begin_date,end_date,send_branch,card_id,cert_code,send_flowno,certbags_id,memo)
 values(@no,@money,@oper_id,@now,@status,@begin,@end,@branch_no,@card_id,@cert_code,@flow_no,@id,'券包赠送')",
                                "@no", flow_no + (++serial).ToString("000"), "@money", PosDb.Dec(c["gift_money"]), "@oper_id", oper_id, "@now", now, "@status", GiftSent,
                                "@begin", now.Date, "@end", days > 0 ? now.Date.AddDays(days - 1) : (DateTime?)null, "@branch_no", branch_no, "@card_id", card_id,
                                "@cert_code", PosDb.Str(c["cert_code"]), "@flow_no", flow_no, "@id", b.certbags_id);
                        }
                    }
                }
                return true;
            });
        }
    }
}
