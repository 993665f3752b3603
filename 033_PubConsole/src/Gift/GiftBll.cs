using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace PubConsole.Gift
{
    /// <summary>
    /// 礼券业务（表 t_pub_gift_*，过程 pr_Pub_Gift*，由 InitSQL_Gift 建立）
    /// </summary>
    public class GiftBll
    {
        private readonly DBHelper _helper;

        public GiftBll(DBHelper helper)
        {
            _helper = helper;
        }

        private static SqlParameter P(string name, object value)
        {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        private static string InList(string prefix, string[] values, List<SqlParameter> parms)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < values.Length; i++)
            {
                names.Add(prefix + i);
                parms.Add(P(prefix + i, values[i]));
            }
            return "(" + (names.Count == 0 ? "''" : string.Join(",", names)) + ")";
        }

        #region 查询

        /// <summary>会员在本门店可用的礼券（状态 1、在有效期内、类型允许本门店使用），gift_type_flag 为类型的券类型（0 代金券 1 折扣券）</summary>
        public DataTable GetVipValidGiftData(string cardId, string branchNo)
        {
            string sql = @"select a.giftcert_no,a.gift_type,a.gift_money,a.begin_date,a.end_date,gift_type_flag=b.gift_type,b.gift_type_name,a.memo
                           from t_pub_gift_certificate a inner join t_pub_gift_type b on a.gift_type=b.gift_type_id
                           where a.card_id=@card_id and a.status='1' and getdate() between a.begin_date and a.end_date
                             and (not exists(select 1 from t_pub_gift_type_branch c where c.gift_type_id=a.gift_type)
                                  or exists(select 1 from t_pub_gift_type_branch c where c.gift_type_id=a.gift_type and c.use_branch=@branch_no))
                           order by a.end_date,a.giftcert_no";
            return _helper.GetData(sql, new SqlParameter[] { P("@card_id", cardId ?? ""), P("@branch_no", branchNo ?? "") });
        }

        /// <summary>礼券类型，不存在时为 null</summary>
        public t_rm_gift_type GetGiftType(string typeId)
        {
            DataTable dt = _helper.GetData("exec pr_Pub_GiftType_query @gift_type_id", new SqlParameter[] { P("@gift_type_id", (typeId ?? "").Trim()) });
            if (string.IsNullOrEmpty((typeId ?? "").Trim()) || dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            return new t_rm_gift_type()
            {
                gift_type_id = SISString.TryStr(dr["gift_type_id"]).Trim(),
                gift_type_name = SISString.TryStr(dr["gift_type_name"]).Trim(),
                type_flag = SISString.TryStr(dr["type_flag"]).Trim(),
                gift_range = SISString.TryStr(dr["gift_range"]).Trim(),
                Gift_cond = SISString.TryStr(dr["Gift_cond"]).Trim(),
                Gift_sum = SISString.TryDec(dr["Gift_sum"]),
                not_giftflag = SISString.TryStr(dr["not_giftflag"]).Trim(),
                gift_type = SISString.TryStr(dr["gift_type"]).Trim()
            };
        }

        /// <summary>所有礼券类型（维护界面）</summary>
        public DataTable GetGiftTypeData()
        {
            return _helper.GetData("exec pr_Pub_GiftType_query ''");
        }

        /// <summary>礼券类别</summary>
        public DataTable GetGiftClassData()
        {
            return _helper.GetData("exec pr_Pub_GiftClass_query ''");
        }

        private t_rm_gift_certificate ToCert(DataTable dt)
        {
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            return new t_rm_gift_certificate()
            {
                giftcert_no = SISString.TryStr(dr["giftcert_no"]).Trim(),
                gift_type = SISString.TryStr(dr["gift_type"]).Trim(),
                gift_money = dr["gift_money"] == DBNull.Value ? null : SISString.TryDec(dr["gift_money"]),
                status = SISString.TryStr(dr["status"]).Trim(),
                begin_date = SISString.TryDateTime(dr["begin_date"]),
                end_date = SISString.TryDateTime(dr["end_date"]),
                card_id = SISString.TryStr(dr["card_id"]).Trim(),
                send_branch = SISString.TryStr(dr["send_branch"]).Trim()
            };
        }

        /// <summary>在有效期内的礼券，没有时为 null</summary>
        public t_rm_gift_certificate GetCertificate(string giftcertNo)
        {
            return ToCert(_helper.GetData("select * from t_pub_gift_certificate where giftcert_no=@giftcert_no and getdate() between begin_date and end_date",
                new SqlParameter[] { P("@giftcert_no", giftcertNo ?? "") }));
        }

        /// <summary>礼券（不看有效期），没有时为 null</summary>
        public t_rm_gift_certificate GetCertificateStatus(string giftcertNo)
        {
            return ToCert(_helper.GetData("select * from t_pub_gift_certificate where giftcert_no=@giftcert_no",
                new SqlParameter[] { P("@giftcert_no", giftcertNo ?? "") }));
        }

        public DataTable GetGiftinfo(string giftcertNo)
        {
            return _helper.GetData(@"select a.*,b.gift_type_name from t_pub_gift_certificate a left join t_pub_gift_type b on a.gift_type=b.gift_type_id
                                     where a.giftcert_no=@giftcert_no", new SqlParameter[] { P("@giftcert_no", giftcertNo ?? "") });
        }

        /// <summary>类型的使用门店</summary>
        public DataTable GetGiftTypeBranch(params string[] typeIds)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            return _helper.GetData("select gift_type_id,use_branch from t_pub_gift_type_branch where gift_type_id in " + InList("@t", typeIds ?? new string[0], parms), parms.ToArray());
        }

        /// <summary>类型的不参与商品</summary>
        public DataTable GetGiftTypeExtItem(params string[] typeIds)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            return _helper.GetData("select gift_type_id,item_no from t_pub_gift_type_extitem where gift_type_id in " + InList("@t", typeIds ?? new string[0], parms), parms.ToArray());
        }

        /// <summary>单张礼券的使用门店（t_pub_gift_branch），没有设置时为空表</summary>
        public DataTable GetGiftBranch(string giftcertNo)
        {
            return _helper.GetData("select Use_branch from t_pub_gift_branch where Gift_no=@giftcert_no", new SqlParameter[] { P("@giftcert_no", giftcertNo ?? "") });
        }

        /// <summary>小票赠送的礼券号（多张以 | 分隔），没有时为空串</summary>
        public string GetFlowNoGift(string flowNo)
        {
            DataTable dt = _helper.GetData("select giftcert_no from t_pub_gift_certificate where sale_flow_no=@flow_no order by giftcert_no",
                new SqlParameter[] { P("@flow_no", flowNo ?? "") });
            return string.Join("|", dt.Rows.Cast<DataRow>().Select(r => SISString.TryStr(r["giftcert_no"]).Trim()));
        }

        public bool ExistsGiftCertNo(string giftcertNo)
        {
            return SISString.TryInt(_helper.GetSingle("select count(1) from t_pub_gift_certificate where giftcert_no=@giftcert_no",
                new SqlParameter[] { P("@giftcert_no", giftcertNo ?? "") })) > 0;
        }

        public bool ExistsGiftTypeId(string typeId)
        {
            return SISString.TryInt(_helper.GetSingle("select count(1) from t_pub_gift_type where gift_type_id=@gift_type_id",
                new SqlParameter[] { P("@gift_type_id", typeId ?? "") })) > 0;
        }

        #endregion

        #region 更新

        private static bool ReadResult(DataTable dt, out string errMsg)
        {
            errMsg = string.Empty;
            if (dt == null || dt.Rows.Count == 0)
            {
                errMsg = "过程没有返回结果！";
                return false;
            }
            errMsg = SISString.TryStr(dt.Rows[0]["message"]);
            return SISString.TryStr(dt.Rows[0]["result"]) == "1";
        }

        /// <summary>更新券状态（pr_Pub_GiftCertUse：0 使用 1 作废储值送券 2 恢复可用）</summary>
        public bool GiftCertUse(string optType, string giftcertNo, string flowNo, string payOper, string payBranch, string memo, out string errMsg)
        {
            DataTable dt = _helper.GetData("exec pr_Pub_GiftCertUse @optType,@giftcert_no,@flow_no,@pay_oper,@pay_branch,@memo", new SqlParameter[] {
                P("@optType", optType ?? ""), P("@giftcert_no", giftcertNo ?? ""), P("@flow_no", flowNo ?? ""),
                P("@pay_oper", payOper ?? ""), P("@pay_branch", payBranch ?? ""), P("@memo", memo ?? "") });
            return ReadResult(dt, out errMsg);
        }

        private static SqlParameter[] AddParms(G_CertAdd gca)
        {
            return new SqlParameter[] {
                P("@giftcert_no", gca.giftcert_no), P("@gift_type", gca.gift_type), P("@gift_money", gca.gift_money), P("@oper_id", gca.oper_id),
                P("@begin_date", gca.begin_date), P("@end_date", gca.end_date), P("@send_branch", gca.send_branch), P("@card_id", gca.card_id),
                P("@vmplan_no", gca.vmplan_no), P("@sale_flow_no", gca.sale_flow_no), P("@bag_no", gca.bag_no),
                P("@Savelist_flowno", gca.Savelist_flowno), P("@memo", gca.memo) };
        }

        private const string AddProc = "exec pr_Pub_GiftCertAdd @giftcert_no,@gift_type,@gift_money,@oper_id,@begin_date,@end_date,@send_branch,@card_id,@vmplan_no,@sale_flow_no,@bag_no,@Savelist_flowno,@memo";

        /// <summary>新增一张礼券</summary>
        public bool GiftCertAdd(G_CertAdd gca)
        {
            string errMsg;
            return ReadResult(_helper.GetData(AddProc, AddParms(gca)), out errMsg);
        }

        /// <summary>在一个事务中新增一批礼券，任一张失败则全部回滚</summary>
        public bool GiftCertAdd(List<G_CertAdd> list, out string errMsg)
        {
            errMsg = string.Empty;
            SqlTransaction trans = _helper.BeginSQLTrans();
            SqlConnection conn = trans.Connection;
            try
            {
                foreach (G_CertAdd gca in list)
                {
                    DataTable dt = new DataTable();
                    using (SqlCommand cmd = new SqlCommand(AddProc, conn, trans))
                    {
                        cmd.Parameters.AddRange(AddParms(gca));
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            da.Fill(dt);
                    }
                    if (!ReadResult(dt, out errMsg))
                    {
                        trans.Rollback();
                        return false;
                    }
                }
                trans.Commit();
                errMsg = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                errMsg = ex.Message;
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>保存礼券类型（有则改，无则增）</summary>
        public void SaveGiftType(DataRow dr)
        {
            string sql = @"if exists(select 1 from t_pub_gift_type where gift_type_id=@gift_type_id)
                             update t_pub_gift_type set gift_type_name=@gift_type_name,type_flag=@type_flag,gift_range=@gift_range,Gift_cond=@Gift_cond,
                                    Gift_sum=@Gift_sum,not_giftflag=@not_giftflag,gift_class_id=@gift_class_id,gift_type=@gift_type
                             where gift_type_id=@gift_type_id
                           else
                             insert into t_pub_gift_type(gift_type_id,gift_type_name,type_flag,gift_range,Gift_cond,Gift_sum,not_giftflag,gift_class_id,gift_type,keep_send_lqorgift)
                             values(@gift_type_id,@gift_type_name,@type_flag,@gift_range,@Gift_cond,@Gift_sum,@not_giftflag,@gift_class_id,@gift_type,'0')";
            _helper.ExecuteSql(sql, new SqlParameter[] {
                P("@gift_type_id", SISString.TryStr(dr["gift_type_id"]).Trim()), P("@gift_type_name", SISString.TryStr(dr["gift_type_name"]).Trim()),
                P("@type_flag", SISString.TryStr(dr["type_flag"], "0")), P("@gift_range", SISString.TryStr(dr["gift_range"])),
                P("@Gift_cond", SISString.TryStr(dr["Gift_cond"], "1")), P("@Gift_sum", SISString.TryDec(dr["Gift_sum"])),
                P("@not_giftflag", SISString.TryStr(dr["not_giftflag"], "0")), P("@gift_class_id", SISString.TryStr(dr["gift_class_id"])),
                P("@gift_type", SISString.TryStr(dr["gift_type"], "0")) });
        }

        /// <summary>删除礼券类型（已有礼券的类型不能删）</summary>
        public bool DeleteGiftType(string typeId, out string errMsg)
        {
            errMsg = string.Empty;
            if (SISString.TryInt(_helper.GetSingle("select count(1) from t_pub_gift_certificate where gift_type=@id", new SqlParameter[] { P("@id", typeId) })) > 0)
            {
                errMsg = "礼券类型[" + typeId + "]已有礼券，不能删除！";
                return false;
            }
            _helper.ExecuteSql(@"delete from t_pub_gift_type_branch where gift_type_id=@id;delete from t_pub_gift_type_extitem where gift_type_id=@id;
                                 delete from t_pub_gift_type_cnotgift where gift_type_id=@id;delete from t_pub_gift_type where gift_type_id=@id",
                new SqlParameter[] { P("@id", typeId) });
            return true;
        }

        /// <summary>作废可用的礼券（状态 1 改为 4）</summary>
        public bool CancelCert(string giftcertNo, string memo)
        {
            return _helper.ExecuteSql("update t_pub_gift_certificate set status='4',memo=@memo where giftcert_no=@giftcert_no and status='1'",
                new SqlParameter[] { P("@giftcert_no", giftcertNo), P("@memo", memo ?? "") }) > 0;
        }

        /// <summary>
        /// 礼券转换：把可用的旧券作废（状态 4），按新类型和旧券余下的面值、有效期、会员生成新券
        /// </summary>
        public bool ConvertCert(string oldNo, string newNo, string newType, string operId, string branchNo, out string errMsg)
        {
            errMsg = string.Empty;
            t_rm_gift_certificate old = GetCertificate(oldNo);
            if (old == null || old.status != "1")
            {
                errMsg = string.Format("礼券[{0}]不存在、不可用或不在有效期内！", oldNo);
                return false;
            }
            if (ExistsGiftCertNo(newNo))
            {
                errMsg = string.Format("礼券号码[{0}]已经存在！", newNo);
                return false;
            }
            if (!ExistsGiftTypeId(newType))
            {
                errMsg = string.Format("礼券类型[{0}]不存在！", newType);
                return false;
            }
            string sql = @"set xact_abort on
                           begin tran
                           update t_pub_gift_certificate set status='4',memo=@memo_old where giftcert_no=@old_no and status='1'
                           if @@rowcount=0 begin rollback tran select '0' as result,'礼券状态已变化' as message return end
                           insert into t_pub_gift_certificate(giftcert_no,gift_type,gift_money,oper_id,oper_date,status,begin_date,end_date,send_branch,card_id,memo)
                           select @new_no,@new_type,gift_money,@oper_id,getdate(),'1',begin_date,end_date,@branch_no,card_id,@memo_new
                           from t_pub_gift_certificate where giftcert_no=@old_no
                           commit tran
                           select '1' as result,'' as message";
            DataTable dt = _helper.GetData(sql, new SqlParameter[] {
                P("@old_no", oldNo), P("@new_no", newNo), P("@new_type", newType), P("@oper_id", operId ?? ""), P("@branch_no", branchNo ?? ""),
                P("@memo_old", "转换为[" + newNo + "]"), P("@memo_new", "由[" + oldNo + "]转换") });
            return ReadResult(dt, out errMsg);
        }

        #endregion

        #region 前台使用

        /// <summary>
        /// 核销：输入了券号时校验并抵用这张券；没有券号、有会员且设置了付款显示礼券列表时，
        /// 弹出会员可用礼券列表，逐张抵用选中的券。抵用的券加入付款列表和本单礼券列表（bsFlag 为 "1" 时不加入礼券列表）。
        /// </summary>
        public bool StartUseCert(G_giftuse gift, SpContext spCont)
        {
            List<string> certNos = new List<string>();
            if (!string.IsNullOrEmpty(gift.giftcert_no))
            {
                certNos.Add(gift.giftcert_no.Trim());
            }
            else if (!string.IsNullOrEmpty(gift.card_id) && spCont.SGiftParam.ShowPosPayGiftList)
            {
                DataTable dt = GetVipValidGiftData(gift.card_id, spCont.SGiftParam.BranchNo);
                if (dt.Rows.Count == 0)
                {
                    gift.result.ErrorMessage = "无当前会员可用礼券!";
                    return false;
                }
                using (FrmGiftCerfList frm = new FrmGiftCerfList(dt, 0))
                {
                    if (frm.ShowDialog() != DialogResult.OK || frm.SelectedCertNos.Count == 0)
                    {
                        gift.result.ErrorMessage = "未选择礼券！";
                        return false;
                    }
                    certNos.AddRange(frm.SelectedCertNos);
                }
            }
            else
            {
                gift.result.ErrorMessage = "请输入礼券号码！";
                return false;
            }

            decimal total = 0;
            foreach (string no in certNos)
            {
                if (!UseGift(spCont, gift, no))
                    return false;
                total += gift.use_amt;
            }
            gift.use_amt = total;
            return true;
        }

        /// <summary>抵用一张券（InputGift），通过时加入付款列表，bsFlag 不为 "1" 时也加入本单礼券列表</summary>
        public bool UseGift(SpContext spCont, G_giftuse gift, string no)
        {
            gift.giftcert_no = no;
            if (!InputGift(spCont, gift))
                return false;
            gift.listPay.Add(new G_payflow() { card_no = no, pay_way = "SHP" });
            if (gift.bsFlag != "1")
                gift.listGift.Add(new G_giftInfo() { giftcert_no = no, giftcert_amt = gift.use_amt, memo = gift.giftmemo });
            return true;
        }

        /// <summary>
        /// 校验一张券能否用于本单并计算抵用额：券须存在、可用、在有效期内、属于本会员（发给会员的券）、允许本门店使用；
        /// 类型须存在且为代金券；按类型范围（通用/品类/品牌/单品）取参与的销售行（去掉不参与商品），须满足买满金额/数量；
        /// 遵守一单一张、一单一种类型、不可与其他券同用。抵用额为面值、参与金额（范围券）与剩余应付中最小者。
        /// 通过时更新 use_amt、needPayAmt、UsedGiftList 并在参与的销售行记下券号；不通过时 result.ErrorMessage 为原因。
        /// </summary>
        public bool InputGift(SpContext spCont, G_giftuse gift)
        {
            GGiftParm parm = spCont.SGiftParam;
            string no = (gift.giftcert_no ?? "").Trim();
            gift.use_amt = 0;
            List<string> used = (gift.UsedGiftList ?? "").Split('|').Select(t => t.Trim()).Where(t => t.Length > 0).ToList();
            Func<string, bool> fail = msg => { gift.result.ErrorMessage = msg; return false; };

            if (no.Length == 0)
                return fail("请输入礼券号码！");
            if (used.Contains(no))
                return fail(string.Format("礼券[{0}]已在本单使用！", no));
            t_rm_gift_certificate cert = GetCertificateStatus(no);
            if (cert == null)
                return fail(string.Format("礼券[{0}]不存在！", no));
            if (cert.status != "1")
                return fail(string.Format("礼券[{0}]已使用或已作废！", no));
            DateTime today = DateTime.Today;
            if ((cert.begin_date.HasValue && cert.begin_date.Value.Date > today) || (cert.end_date.HasValue && cert.end_date.Value.Date < today))
                return fail(string.Format("礼券[{0}]不在使用有效期内！", no));
            if (cert.card_id.Length > 0 && cert.card_id != (gift.card_id ?? "").Trim())
                return fail(string.Format("礼券[{0}]不属于此会员！", no));
            if (cert.gift_money == null)
                return fail(string.Format("礼券[{0}]的面值为空!", no));

            DataTable certBranch = GetGiftBranch(no);
            if (certBranch.Rows.Count > 0 && !certBranch.Rows.Cast<DataRow>().Any(r => { string b = SISString.TryStr(r["Use_branch"]).Trim(); return b == parm.BranchNo || b == "ALL"; }))
                return fail("该门店没有此礼券的使用权限！");

            t_rm_gift_type type = GetGiftType(cert.gift_type);
            if (type == null)
                return fail("礼券的券类别不存在！");
            if (type.gift_type == "1")
                return fail("暂无法使用折扣券！");
            DataTable typeBranch = GetGiftTypeBranch(type.gift_type_id);
            if (typeBranch.Rows.Count > 0 && !typeBranch.Rows.Cast<DataRow>().Any(r => SISString.TryStr(r["use_branch"]).Trim() == parm.BranchNo))
                return fail("该门店没有此礼券的使用权限！");

            if (used.Count > 0)
            {
                if (parm.Sale_Use_OneCoupons)
                    return fail("一单只能使用一张礼券！");
                if (type.not_giftflag == "1")
                    return fail(string.Format("礼券[{0}]不可与其他礼券同时使用！", no));
                foreach (string usedNo in used)
                {
                    t_rm_gift_certificate usedCert = GetCertificateStatus(usedNo);
                    if (usedCert == null)
                        continue;
                    if (parm.PosUseOneTypeGiftPerSale && usedCert.gift_type != cert.gift_type)
                        return fail("一单只能使用一种类型的礼券！");
                    t_rm_gift_type usedType = GetGiftType(usedCert.gift_type);
                    if (usedType != null && usedType.not_giftflag == "1")
                        return fail(string.Format("礼券[{0}]不可与其他礼券同时使用！", usedNo));
                }
            }

            HashSet<string> extItems = new HashSet<string>(GetGiftTypeExtItem(type.gift_type_id).Rows.Cast<DataRow>().Select(r => SISString.TryStr(r["item_no"]).Trim()));
            string[] range = type.gift_range.Split(',').Select(t => t.Trim()).Where(t => t.Length > 0).ToArray();
            List<t_rm_saleflow> lines = (gift.listSaleFlow ?? new List<t_rm_saleflow>())
                .Where(sf => sf.sell_way == "A" && !extItems.Contains(sf.item_no))
                .Where(sf =>
                {
                    switch (type.type_flag)
                    {
                        case "1": return range.Any(r => sf.item_clsno.StartsWith(r));
                        case "2": return range.Any(r => sf.item_brand.StartsWith(r));
                        case "3": return range.Contains(sf.item_no);
                        default: return true;
                    }
                }).ToList();
            bool rangeGift = type.type_flag == "1" || type.type_flag == "2" || type.type_flag == "3";
            if (rangeGift && lines.Count == 0)
                return fail("不满足礼券使用条件！");
            decimal sumAmt = lines.Sum(sf => sf.sale_money);
            decimal sumQty = lines.Sum(sf => sf.sale_qnty);
            if (type.Gift_sum > 0 && (type.Gift_cond == "1" ? sumAmt : sumQty) < type.Gift_sum)
                return fail("不满足礼券使用条件！");
            if (gift.needPayAmt <= 0)
                return fail("本单已无需付款！");

            decimal useAmt = Math.Min(cert.gift_money.Value, gift.needPayAmt);
            if (rangeGift)
                useAmt = Math.Min(useAmt, sumAmt);
            gift.use_amt = useAmt;
            gift.needPayAmt -= useAmt;
            used.Add(no);
            gift.UsedGiftList = string.Join("|", used);
            foreach (t_rm_saleflow sf in lines.Where(sf => string.IsNullOrEmpty(sf.giftcert_no)))
            {
                sf.giftcert_no = no;
                sf.update_flag = "1";
            }
            gift.update_flag = "1";
            return true;
        }

        #endregion
    }
}
