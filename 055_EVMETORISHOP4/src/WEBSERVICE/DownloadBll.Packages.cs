using System;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// The packages, one method per download of the API (see DownloadBll for the three kinds). The branch's rows:
    /// branch_no the branch or "ALL"; the promotions: plans of the branch (t_rm_plan_branch) not ended.
    /// </summary>
    public partial class DownloadBll
    {
        private const string OfBranch = "(a.branch_no=@branch_no or a.branch_no='ALL')";
        private const string PlansOfBranch = "a.plan_no in (select m.plan_no from t_rm_plan_master m where m.approve_flag='1' and m.end_date>=@today"
            + " and m.plan_no in (select plan_no from t_rm_plan_branch where branch_no=@branch_no or branch_no='ALL'))";

        #region 按数据日志 (isGetAll, minFlowId) - base64

        /// <summary>收银机: the branch's terminals (t_sys_pos_status) and the POS function keys (t_rm_function type 1).</summary>
        public string GetPosInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // Terminals are filtered strictly by branch (no ALL rows); function keys go to every
            // branch.
            return FlowPackage("PosInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_sys_pos_status", "a.branch_no=@branch_no", "a.pos_id"), Src("t_rm_function", "a.type='1'", "a.func_id"));
        }

        /// <summary>收银员: the branch's cashiers (t_sys_operator cashier_flag 1, and 1001) and salesmen (t_rm_saleman).</summary>
        public string GetCashierInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // The parentheses keep the three ORs together, so cashier_flag 1 applies to operator
            // 1001 as well, whatever its branch.
            return FlowPackage("CashierInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_sys_operator", "(a.branch_no=@branch_no or a.branch_no='ALL' or a.oper_id='1001') and a.cashier_flag='1'", "a.oper_id"),
                Src("t_rm_saleman", OfBranch, "a.sale_id"));
        }

        /// <summary>门店: all branches (t_bd_branch_info) and the branch's options (t_sys_branch_option).</summary>
        public string GetBranchInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // Every branch's info is sent, but options only for this branch.
            return FlowPackage("BranchInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_bd_branch_info", "1=1", "a.branch_no"), Src("t_sys_branch_option", "a.branch_no=@branch_no", "a.var_id"));
        }

        /// <summary>系统参数 (t_sys_system: sys_var_id, sys_var_value).</summary>
        public string GetSysParam(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // Built as a full Source with its own select, so only these two columns are read.
            return FlowPackage("SysParam", branchNo, posId, isGetAll, filePath, minFlowId,
                new Source("t_sys_system", "select a.sys_var_id, a.sys_var_value from t_sys_system a where 1=1", "a.sys_var_id"));
        }

        /// <summary>基础代码 (t_bd_base_code).</summary>
        public string GetBaseCode(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("BaseCode", branchNo, posId, isGetAll, filePath, minFlowId, Src("t_bd_base_code", "1=1", "a.code_id"));
        }

        /// <summary>商品类别与品牌 (t_bd_item_cls, t_bd_item_brand).</summary>
        public string GetItemCls(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("ItemCls", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_bd_item_cls", "1=1", "a.item_clsno"), Src("t_bd_item_brand", "1=1", "a.item_brand"));
        }

        /// <summary>商品档案: the items the branches may sell (t_bd_item_info branch_sale not 0).</summary>
        public string GetItemInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // A null branch_sale counts as sellable; only '0' is left out.
            return FlowPackage("ItemInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_bd_item_info", "coalesce(a.branch_sale,'1')<>'0'", "a.item_no"));
        }

        /// <summary>商品厨打设置 (t_bd_item_kitchen_print) of the branch.</summary>
        public string GetZipItemKitchenPrintInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("ItemKitchenPrint", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_bd_item_kitchen_print", OfBranch, "a.item_no"));
        }

        /// <summary>商品条码 (t_bd_item_barcode).</summary>
        public string GetItemBarCode(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("ItemBarCode", branchNo, posId, isGetAll, filePath, minFlowId, Src("t_bd_item_barcode", "1=1", "a.item_no"));
        }

        /// <summary>组合拆分商品 (t_bd_item_combsplit).</summary>
        public string GetItemComb(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("ItemComb", branchNo, posId, isGetAll, filePath, minFlowId, Src("t_bd_item_combsplit", "1=1", "a.comb_item_no"));
        }

        /// <summary>商品成分 (t_bd_item_element).</summary>
        public string GetItemElement(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("ItemElement", branchNo, posId, isGetAll, filePath, minFlowId, Src("t_bd_item_element", "1=1", "a.item_no"));
        }

        /// <summary>条码库存: the branch's batch stock (t_im_barcode_stock).</summary>
        public string GetBarcodeStock(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // Strictly this branch; rows marked ALL are not included.
            return FlowPackage("BarcodeStock", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_im_barcode_stock", "a.branch_no=@branch_no", "a.item_no"));
        }

        /// <summary>付款方式: those the POS takes (t_bd_payment_info pay_flag 0 or 1).</summary>
        public string GetPayMentInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("PayMentInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_bd_payment_info", "(a.pay_flag='0' or a.pay_flag='1')", "a.pay_way"));
        }

        /// <summary>付款方式 of the weighing edition (TradeVersions A): every payment way (t_bd_payment_info).</summary>
        public string GetPayMentInfoByWeight(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // Same package name as GetPayMentInfo; only the filter differs, with no pay_flag
            // limit.
            return FlowPackage("PayMentInfo", branchNo, posId, isGetAll, filePath, minFlowId, Src("t_bd_payment_info", "1=1", "a.pay_way"));
        }

        /// <summary>促销: the branch's running plans (t_rm_plan_master, t_rm_plan_detail) and the plan rules (t_rm_plan_rule).</summary>
        public string GetZipPromotionInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // Master and detail go through the same plan filter so details never arrive without
            // their plan; rules are sent whole.
            return FlowPackage("PromotionInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_rm_plan_master", PlansOfBranch, "a.plan_no"), Src("t_rm_plan_detail", PlansOfBranch, "a.plan_no"),
                Src("t_rm_plan_rule", "1=1", "a.rule_no"));
        }

        /// <summary>会员类别与类别折扣 (t_rm_vip_type, t_rm_vip_type_dis).</summary>
        public string GetVipTypeInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("VipTypeInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_rm_vip_type", "1=1", "a.type_id"), Src("t_rm_vip_type_dis", "1=1", "a.type_id"));
        }

        /// <summary>会员档案 (t_rm_vip_info).</summary>
        public string GetVipInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("VipInfo", branchNo, posId, isGetAll, filePath, minFlowId, Src("t_rm_vip_info", "1=1", "a.card_id"));
        }

        /// <summary>多单位商品 (t_bd_item_multi_unit).</summary>
        public string GetMultiUnitInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            return FlowPackage("MultiUnitInfo", branchNo, posId, isGetAll, filePath, minFlowId, Src("t_bd_item_multi_unit", "1=1", "a.item_no"));
        }

        /// <summary>信息发送: messages to every branch (msg_branch empty) or naming this one (t_sys_mailmsg_info).</summary>
        public string GetMailMsgInfo(string branchNo, string posId, bool isGetAll, string filePath, long minFlowId)
        {
            // A null msg_branch counts as every branch, like an empty one.
            return FlowPackage("MailMsgInfo", branchNo, posId, isGetAll, filePath, minFlowId,
                Src("t_sys_mailmsg_info", "(coalesce(a.msg_branch,'')='' or a.msg_branch like @branch_like)", "a.flow_id"));
        }

        /// <summary>商品图片: the item pictures (t_bd_item_pic: item_no, pic file); minFlowId 0 takes them all.</summary>
        public string GetDataPic(string filePath, string branchNo, string posId, long minFlowId)
        {
            // isGetAll follows from minFlowId, so 0 or a negative value takes every picture.
            // filePath comes first here, unlike the other packages.
            return FlowPackage("DataPic", branchNo, posId, minFlowId <= 0, filePath, minFlowId, Src("t_bd_item_pic", "1=1", "a.item_no"));
        }

        #endregion

        #region 按修改日期 (isGetAll, bakDate) - base64

        /// <summary>门店售价 (t_pc_branch_price of the branch, changed after bakDate by modify_date).</summary>
        public string GetBranchPriceSqlLite(string branchNo, string posId, bool isGetAll, string filePath, DateTime bakDate)
        {
            return DatePackage("BranchPrice", branchNo, posId, isGetAll, filePath, bakDate,
                Src("t_pc_branch_price", "a.branch_no=@branch_no", "a.item_no", "a.modify_date"));
        }

        /// <summary>
        /// 会员生日方案 (t_rm_vip_birthday_plan, t_rm_vip_birthday_plan_detail) of the branch; planNo picks one
        /// plan ("" all).
        /// </summary>
        public string GetVipBirthdayPlanMasterAndDetails(string branchNo, string posId, bool isGetAll, string filePath, DateTime bakDate, string planNo)
        {
            // Without a planNo the filter is only the branch's plans.
            string plans = OfBranch + (string.IsNullOrEmpty(planNo) ? string.Empty : " and a.plan_no=@plan_no");
            var master = Src("t_rm_vip_birthday_plan", plans);
            // The inner select reuses alias a, so the OfBranch text in plans applies to the
            // birthday plan master. Detail rows follow the plans chosen there.
            var detail = Src("t_rm_vip_birthday_plan_detail", "a.plan_no in (select a.plan_no from t_rm_vip_birthday_plan a where " + plans + ")");
            // Both sources share one argument array, and @plan_no is always passed; a null planNo
            // goes as "".
            master.Args = detail.Args = new object[] { "@plan_no", planNo ?? string.Empty };
            return DatePackage("VipBirthdayPlan", branchNo, posId, isGetAll, filePath, bakDate, master, detail);
        }

        /// <summary>会员特价方案 (t_rm_vip_specprice_master, t_rm_vip_specprice_detail) of the branch.</summary>
        public string GetVipSpecPriceMasterAndDetails(string branchNo, string posId, bool isGetAll, string filePath, DateTime bakDate)
        {
            return DatePackage("VipSpecPrice", branchNo, posId, isGetAll, filePath, bakDate,
                Src("t_rm_vip_specprice_master", OfBranch),
                Src("t_rm_vip_specprice_detail", "a.sheet_no in (select a.sheet_no from t_rm_vip_specprice_master a where " + OfBranch + ")"));
        }

        /// <summary>门店收银界面风格 (t_sys_branch_cashier_style).</summary>
        public string GetSysBranchCashierStyle(string branchNo, string posId, bool isGetAll, string filePath, DateTime bakDate)
        {
            return DatePackage("BranchCashierStyle", branchNo, posId, isGetAll, filePath, bakDate, Src("t_sys_branch_cashier_style", OfBranch));
        }

        /// <summary>门店业态支持 (t_sys_branch_format_support).</summary>
        public string GetSysBranchFormatSupport(string branchNo, string posId, bool isGetAll, string filePath, DateTime bakDate)
        {
            return DatePackage("BranchFormatSupport", branchNo, posId, isGetAll, filePath, bakDate, Src("t_sys_branch_format_support", OfBranch));
        }

        /// <summary>微商城奖品 (t_rm_wxshop_award) of the branch.</summary>
        public string GetWxShopAwardInfo(string branchNo, string posId, bool isGetAll, string filePath, DateTime bakDate)
        {
            return DatePackage("WxShopAward", branchNo, posId, isGetAll, filePath, bakDate, Src("t_rm_wxshop_award", OfBranch));
        }

        #endregion

        #region 按时间戳 (oldTS, targetTS) - zip file name

        /// <summary>
        /// 操作员数据权限 (t_sys_oper_data_grant), every changed row.
        /// </summary>
        public string GetOper_Data_Grant(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("OperDataGrant", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_sys_oper_data_grant"));
        }

        /// <summary>数据日志 (t_sys_cm_data).</summary>
        public string GetCM_Data_New(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("CmData", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_sys_cm_data"));
        }

        public string GetVipInfo_New(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("VipInfo", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_rm_vip_info"));
        }

        public string GetMultiUnitInfo_New(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("MultiUnitInfo", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_bd_item_multi_unit"));
        }

        /// <summary>母婴会员附加资料 (t_rm_vip_info_spec_mombaby).</summary>
        public string GetVipInfoSpecMombaby_New(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("VipInfoSpecMombaby", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_rm_vip_info_spec_mombaby"));
        }

        /// <summary>商品档案, every changed item (also those stopped, so the terminal drops them).</summary>
        public string GetItemInfo_New(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("ItemInfo", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_bd_item_info"));
        }

        /// <summary>门店售价 of the branch: changed by time stamp, or by modify_date after modifyBreakPoint.</summary>
        public string GetBranchPrice_Ts(string branchNo, string posId, string oldTS, string targetTS, DateTime modifyBreakPoint, string filePath, string deleteZipFileName)
        {
            // The terminal's old zip is deleted before reading, so it is gone even if the new
            // build throws.
            DownloadPackage.DeleteOld(filePath, deleteZipFileName);
            var price = Src("t_pc_branch_price", "a.branch_no=@branch_no");
            // Rows whose modify_date is after @bak_date are also taken, even when their time stamp
            // lies outside the range.
            price.OrChanged = "a.modify_date>@bak_date";
            // isGetAll is always false here; modifyBreakPoint takes the slot that the other
            // callers leave null.
            return AsFile(ReadByTs("BranchPrice", branchNo, posId, false, oldTS, targetTS, modifyBreakPoint, price), filePath, branchNo, posId, null);
        }

        /// <summary>促销排除商品 (t_rm_plan_exceptgoods) of the branch's running plans; isGetAll takes them whatever their stamp.</summary>
        public string GetTrmplanexceptgoods(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string filePath, string deleteZipFileName)
        {
            // Removes the terminal's old zip first, as in GetBranchPrice_Ts.
            DownloadPackage.DeleteOld(filePath, deleteZipFileName);
            return AsFile(ReadByTs("PlanExceptGoods", branchNo, posId, isGetAll, minTS, maxTS, null, Src("t_rm_plan_exceptgoods", PlansOfBranch)),
                filePath, branchNo, posId, null);
        }

        /// <summary>
        /// 促销方案 of the branch (master, detail, excepted goods, branches, rules), running today, or at fixdate for a
        /// study terminal: then the tables are named t_*_study, the POS's study copies.
        /// </summary>
        public string GetZipPromotionInfo_New(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string filePath, string deleteZipFileName, string fixdate)
        {
            // The package name also gets _study, so a study zip is named apart from the regular
            // one.
            string suffix = string.IsNullOrEmpty(fixdate) ? string.Empty : "_study";
            return Promotion("PromotionInfo" + suffix, branchNo, posId, isGetAll, minTS, maxTS, filePath, deleteZipFileName,
                Study(Src("t_rm_plan_master", PlansOfBranch), suffix, fixdate), Study(Src("t_rm_plan_detail", PlansOfBranch), suffix, fixdate),
                Study(Src("t_rm_plan_exceptgoods", PlansOfBranch), suffix, fixdate),
                Study(Src("t_rm_plan_branch", PlansOfBranch + " and (a.branch_no=@branch_no or a.branch_no='ALL')"), string.Empty, fixdate),
                Src("t_rm_plan_rule"));
        }

        /// <summary>DM 调价单 of the branch (t_dm_sheet_master / t_dm_sheet_detail) not ended; study copies as above.</summary>
        public string GetZipDMPromotionInfo(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string filePath, string deleteZipFileName, string fixdate)
        {
            string suffix = string.IsNullOrEmpty(fixdate) ? string.Empty : "_study";
            // Branch and date are tested on the DM master (alias m), so details follow their
            // sheet.
            string sheets = "a.sheet_no in (select m.sheet_no from t_dm_sheet_master m where m.approve_flag='1' and m.end_date>=@today"
                + " and (m.branch_no=@branch_no or m.branch_no='ALL'))";
            return Promotion("DMPromotionInfo" + suffix, branchNo, posId, isGetAll, minTS, maxTS, filePath, deleteZipFileName,
                Study(Src("t_dm_sheet_master", sheets), suffix, fixdate), Study(Src("t_dm_sheet_detail", sheets), suffix, fixdate));
        }

        /// <summary>
        /// Shared by the promotion packages: delete the old zip, read by stamp with no modify break
        /// point, write the file.
        /// </summary>
        private string Promotion(string package, string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string filePath, string deleteZipFileName, params Source[] sources)
        {
            DownloadPackage.DeleteOld(filePath, deleteZipFileName);
            return AsFile(ReadByTs(package, branchNo, posId, isGetAll, minTS, maxTS, null, sources), filePath, branchNo, posId, null);
        }

        /// <summary>A study copy: the table named t_*_study, the plans running at fixdate (@fix_date) instead of today.</summary>
        private static Source Study(Source s, string suffix, string fixdate)
        {
            // Always appended; an empty suffix leaves the name as it is.
            s.Name += suffix;
            DateTime d;
            // If fixdate is given but does not parse, the name still gets _study while the SQL
            // keeps @today, so today's plans are read.
            if (!string.IsNullOrEmpty(fixdate) && DateTime.TryParse(fixdate, out d))
            {
                s.Sql = s.Sql.Replace("@today", "@fix_date");
                // Replaces any earlier Args; .Date drops the time, so a plan ending on that day
                // still counts.
                s.Args = new object[] { "@fix_date", d.Date };
            }
            return s;
        }

        /// <summary>
        /// 门店组 (t_bd_branch_group), every changed row.
        /// </summary>
        public string GetBranchGroup(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("BranchGroup", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_bd_branch_group"));
        }

        /// <summary>
        /// 门店组明细 (t_bd_branch_group_info), every changed row.
        /// </summary>
        public string GetBranchGroupInfo(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("BranchGroupInfo", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_bd_branch_group_info"));
        }

        /// <summary>PLUS 会员 (t_rm_vip_plusinfo).</summary>
        public string GetVipPlusIno(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("VipPlusInfo", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_rm_vip_plusinfo"));
        }

        /// <summary>PLUS 会员价商品 (t_rm_vip_plus_item).</summary>
        public string GetVipPlusItemInfo(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("VipPlusItem", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_rm_vip_plus_item"));
        }

        /// <summary>会员储值支付设置 (t_rm_vip_savepay_set).</summary>
        public string GetVipSavePaySet(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("VipSavePaySet", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_rm_vip_savepay_set"));
        }

        /// <summary>税组付款设置 (t_bd_tax_group_payset).</summary>
        public string GetTaxGroupPaySet(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("TaxGroupPaySet", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_bd_tax_group_payset"));
        }

        /// <summary>收银机参数 of the branch (t_sys_pos_setting_value).</summary>
        public string GetPosSysSettingValue(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("PosSysSettingValue", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_sys_pos_setting_value", OfBranch));
        }

        #endregion

        #region 条码秤 (oldTS, targetTS) - zip file name

        /// <summary>条码秤 of the branch (t_cm_scale_info).</summary>
        public string GetDataScaleInfo(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            // Strictly this branch's scales; rows marked ALL are not included, unlike OfBranch.
            return TsPackage("ScaleInfo", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_cm_scale_info", "a.branch_no=@branch_no"));
        }

        /// <summary>秤商品类别 (t_cm_scale_cls).</summary>
        public string GetDataScaleCls(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("ScaleCls", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_cm_scale_cls"));
        }

        /// <summary>秤预置商品 (t_cm_scale_preitem) of the branch.</summary>
        public string GetDataScalePreitem(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("ScalePreitem", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_cm_scale_preitem", OfBranch));
        }

        /// <summary>传秤任务 (t_cm_scale_trans_task) of the branch.</summary>
        public string GetDataScaleTask(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            // Strictly this branch's tasks, with no ALL rows.
            return TsPackage("ScaleTask", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_cm_scale_trans_task", "a.branch_no=@branch_no"));
        }

        /// <summary>皮重 (t_cm_tare_info).</summary>
        public string GetDataTareInfo(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("TareInfo", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_cm_tare_info"));
        }

        /// <summary>服务费 (t_bd_service_fee) of the branch.</summary>
        public string GetDataServiceFee(string branchNo, string posId, string oldTS, string targetTS, string filePath, string deleteZipFileName)
        {
            return TsPackage("ServiceFee", branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName, Src("t_bd_service_fee", OfBranch));
        }

        #endregion
    }
}
