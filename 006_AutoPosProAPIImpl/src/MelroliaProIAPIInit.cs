using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosProAPIImpl.BLL;
using AutoPosProAPIImpl.Common;
using AutoPosProAPIImpl.Dal;
using AutoPosProAPIImpl.DAL.DALHelper;
using AutoPosProAPIImpl.Models;
using Microsoft.Win32;

namespace AutoPosProAPIImpl
{
    /// <summary>
    /// Start-up, install settings, login and settings loaders of the plug-in. InitBaseData picks
    /// the product version (AutoPosInitParam.ProductVersion, an enumProductVersion name with or
    /// without its "Product" prefix) and fills RetailGlobal; the demo version (ProductEvmetor)
    /// works without a database on the item list below, every other version on the store's SQL
    /// Server database.
    /// </summary>
    public class MelroliaProIAPIInit : IAPIInit
    {
        private static melroliaProDal _Dal = new melroliaProDal();
        // The cashier given at start-up; the demo version checks logins against it.
        private static string _loginUser = string.Empty;
        private static string _loginPass = string.Empty;
        private static string _grantUser = string.Empty;

        private static bool IsDemo
        {
            get { return AppContext.CurrentProductVer == enumProductVersion.ProductEvmetor; }
        }

        public Dictionary<string, string[]> GetAPIName()
        {
            // These enum names are the values InitBaseData accepts as ProductVersion.
            return new Dictionary<string, string[]>()
            {
                { "AutoPosProAPIImpl", Enum.GetNames(typeof(enumProductVersion)) }
            };
        }

        public List<InstallParam> GetAPIInstallParams(string apiId, string regeditPath)
        {
            List<InstallParam> list = new List<InstallParam>();
            list.Add(new InstallParam() { Id = "DbServer", Title = "数据库地址:", Value = "127.0.0.1" });
            list.Add(new InstallParam() { Id = "DbPort", Title = "数据库端口:", Value = "1433", Validate = @"^\d+$", FailedMsg = "数据库端口错误" });
            list.Add(new InstallParam() { Id = "DbName", Title = "数据库名称:", Value = string.Empty });
            list.Add(new InstallParam() { Id = "DbUser", Title = "账号:", Value = "sa" });
            list.Add(new InstallParam() { Id = "DbPass", Title = "密码:", Value = string.Empty, IsPassword = true });
            // Values saved before (SaveAPIInstallParams) replace the defaults.
            if (!string.IsNullOrEmpty(regeditPath))
            {
                // OpenSubKey returns null when the key has never been saved, and the defaults are
                // kept.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regeditPath))
                {
                    if (key != null)
                    {
                        foreach (InstallParam p in list)
                        {
                            // A value missing from the key keeps its default.
                            object v = key.GetValue(p.Id);
                            if (v != null)
                            {
                                p.Value = v.ToString();
                            }
                        }
                    }
                }
            }
            return list;
        }

        public FuncResult<string, InitResult> InitBaseData(AutoPosInitParam param)
        {
            if (param == null)
            {
                return new FuncResult<string, InitResult>() { Status = InitResult.ERROR, Msg = "初始化参数为空" };
            }
            enumProductVersion ver = enumProductVersion.ProductMelroLiaPro;
            // An empty version keeps the default ProductMelroLiaPro. Otherwise the name is tried
            // as given, then with "Product" in front, both ignoring case, so "Evmetor", "evmetor"
            // and "ProductEvmetor" all select the demo version.
            if (!string.IsNullOrEmpty(param.ProductVersion)
                && !Enum.TryParse(param.ProductVersion, true, out ver)
                && !Enum.TryParse("Product" + param.ProductVersion, true, out ver))
            {
                return new FuncResult<string, InitResult>() { Status = InitResult.ERROR, Msg = "不支持的产品版本:" + param.ProductVersion };
            }
            // This must be set before the IsDemo test below, because IsDemo reads it. Every later
            // call follows the version chosen here until the next InitBaseData.
            AppContext.CurrentProductVer = ver;
            RetailGlobal.AppServerName = param.DbServer ?? string.Empty;
            // An empty port falls back to 1433.
            RetailGlobal.ServerPort = string.IsNullOrEmpty(param.DbPort) ? "1433" : param.DbPort;
            RetailGlobal.AppDBName = param.DbName ?? string.Empty;
            RetailGlobal.AppDBUser = param.DbUser ?? string.Empty;
            RetailGlobal.AppDBPass = param.DbPass ?? string.Empty;
            RetailGlobal.BranchNo = param.BranchNo ?? string.Empty;
            // StoreNo falls back to the branch number when none is given.
            RetailGlobal.StoreNo = string.IsNullOrEmpty(param.StoreNo) ? RetailGlobal.BranchNo : param.StoreNo;
            RetailGlobal.CashNo = param.PosId ?? string.Empty;
            _loginUser = param.LoginUser ?? string.Empty;
            _loginPass = param.LoginPass ?? string.Empty;
            _grantUser = param.GrantUser ?? string.Empty;
            // The sale and payment flows are emptied so that a new InitBaseData starts with no
            // lines from an earlier sale.
            RetailGlobal.ListSaleFlow.Clear();
            RetailGlobal.ListPayFlow.Clear();
            Logger.WriteLogFile("InitBaseData: " + ver + " 门店:" + RetailGlobal.BranchNo + " 机号:" + RetailGlobal.CashNo);

            if (IsDemo)
            {
                RetailGlobal.iteminfolist = new List<iteminfo>()
                {
                    new iteminfo() { item_no = "6920523300552", item_name = "日记本", sale_price = 5.00m, vip_price = 4.50m },
                    new iteminfo() { item_no = "6901028075831", item_name = "矿泉水", sale_price = 2.00m, vip_price = 1.80m },
                    new iteminfo() { item_no = "6925303773038", item_name = "方便面", sale_price = 4.50m, vip_price = 4.00m }
                };
                return new FuncResult<string, InitResult>() { Status = InitResult.SUCCESS };
            }

            try
            {
                DataSet ds = BllPosServer.GetBranchInfo(null);
                // With no result table, the list is empty and the store counts as not found.
                List<t_bd_branch_info> branches = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Cast<DataRow>().Select(r => new t_bd_branch_info()
                {
                    branch_no = SIString.TryStr(r["branch_no"]).Trim(),
                    branch_name = SIString.TryStr(r["branch_name"]).Trim()
                }).ToList() : new List<t_bd_branch_info>();
                // BranchNo is compared exactly as given. Only the database values are trimmed, so
                // a padded BranchNo finds no branch.
                t_bd_branch_info branch = branches.FirstOrDefault(b => b.branch_no == RetailGlobal.BranchNo);
                if (branch == null)
                {
                    // NO marks a branch that is missing from the branch list; ERROR is kept for a
                    // bad parameter or a failed connection.
                    return new FuncResult<string, InitResult>() { Status = InitResult.NO, Msg = "门店[" + RetailGlobal.BranchNo + "]不存在或已停用" };
                }
                RetailGlobal.BranchName = branch.branch_name;
                RetailGlobal.Title = branch.branch_name;
                return new FuncResult<string, InitResult>() { Status = InitResult.SUCCESS };
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("InitBaseData: 连接数据库失败 " + ex.Message);
                return new FuncResult<string, InitResult>() { Status = InitResult.ERROR, Msg = "连接数据库失败:" + ex.Message };
            }
        }

        /// <summary>
        /// The cashier's record from the till login procedure (pr_auto_pos_controller_posinfo);
        /// in the demo version the cashier given at start-up.
        /// </summary>
        private static t_rm_cashier ReadCashier(PosInfo posInfo)
        {
            if (IsDemo)
            {
                // In the demo, an empty account is always refused, so no one can log in when
                // LoginUser was not given at start-up. A null password counts as empty.
                bool ok = !string.IsNullOrEmpty(posInfo.Acc) && posInfo.Acc == _loginUser && (posInfo.Pwd ?? string.Empty) == _loginPass;
                return new t_rm_cashier()
                {
                    result = ok ? "Y" : "N",
                    message = ok ? string.Empty : "收银员账号或密码错误！",
                    Cashier_id = posInfo.Acc,
                    Cashier_name = posInfo.Acc,
                    Cashier_grant = _grantUser,
                    Cashier_AccountGrant = "0"
                };
            }
            DataSet ds = BllPosServer.GetPosidInfo(null,
                DbHelper.Param("@branch_no", posInfo.BranchNo), DbHelper.Param("@posid", posInfo.PosId),
                DbHelper.Param("@oper_id", posInfo.Acc), DbHelper.Param("@oper_pw", posInfo.Pwd));
            // No row at all is treated as a wrong account or password.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return new t_rm_cashier() { result = "N", message = "收银员账号或密码错误！" };
            }
            DataRow r = ds.Tables[0].Rows[0];
            // A column the procedure does not return reads as an empty string instead of throwing.
            // A missing "result" column therefore fails the login at the "Y" test.
            Func<string, string> col = name => r.Table.Columns.Contains(name) ? SIString.TryStr(r[name]).Trim() : string.Empty;
            return new t_rm_cashier()
            {
                result = col("result"),
                message = col("message"),
                Cashier_id = col("cashier_id"),
                Cashier_name = col("cashier_name"),
                Cashier_grant = col("cashier_grant"),
                Wx_shopid = col("wx_shopid"),
                Cashier_AccountGrant = col("cashier_accountgrant")
            };
        }

        public FuncResult<PosInfo, bool> Login(PosInfo posInfo)
        {
            FuncResult<PosInfo, bool> res = CheckLoginInfo(posInfo);
            if (res.Status)
            {
                // The cashier globals change only on a successful check. CashierName was filled in
                // by CheckLoginInfo.
                RetailGlobal.CashierNo = posInfo.Acc;
                RetailGlobal.CashierName = posInfo.CashierName;
            }
            return res;
        }

        public FuncResult<PosInfo, bool> CheckLoginInfo(PosInfo posInfo)
        {
            if (posInfo == null)
            {
                return new FuncResult<PosInfo, bool>() { Status = false, Msg = "登录信息为空" };
            }
            try
            {
                t_rm_cashier cashier = ReadCashier(posInfo);
                // Only an exact "Y" passes; any other value, including an empty one, is a refusal.
                // The procedure's own message is shown when it gives one.
                if (cashier.result != "Y")
                {
                    return new FuncResult<PosInfo, bool>() { Data = posInfo, Status = false, Msg = string.IsNullOrEmpty(cashier.message) ? "登录失败！" : cashier.message };
                }
                // With no name on record, the account is shown as the name.
                posInfo.CashierName = string.IsNullOrEmpty(cashier.Cashier_name) ? posInfo.Acc : cashier.Cashier_name;
                posInfo.WxShopid = cashier.Wx_shopid;
                posInfo.Cashier_AccountGrant = cashier.Cashier_AccountGrant;
                // BranchName is set by InitBaseData from the database; in the demo it stays as it
                // was.
                posInfo.BranchName = RetailGlobal.BranchName;
                return new FuncResult<PosInfo, bool>() { Data = posInfo, Status = true };
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("Login:" + ex.Message);
                return new FuncResult<PosInfo, bool>() { Data = posInfo, Status = false, Msg = "登录异常，请检查网络是否连接！" };
            }
        }

        /// <summary>
        /// No licence key is available to the plug-in, so the soft-key check refuses.
        /// </summary>
        public FuncResult<PosInfo, bool> eShopCheckSoftKey(PosInfo posInfo)
        {
            return new FuncResult<PosInfo, bool>() { Data = posInfo, Status = false, Msg = "未检测到软件授权！" };
        }

        public FuncResult<PosInfo, bool> eShopCheckStatus(PosInfo posInfo)
        {
            return new FuncResult<PosInfo, bool>() { Data = posInfo, Status = false, Msg = "未检测到软件授权！" };
        }

        public bool eShopCheckGarnoNixFunc(string DbBranch, string loginid)
        {
            return false;
        }

        /// <summary>
        /// 操作员授权：账号密码正确且有授权（cashier_grant 为 Y）
        /// </summary>
        public FuncResult<string, bool> CheckOperator(PosInfo posInfo)
        {
            try
            {
                t_rm_cashier cashier = ReadCashier(posInfo);
                if (cashier.result != "Y")
                {
                    return new FuncResult<string, bool>() { Status = false, Msg = string.IsNullOrEmpty(cashier.message) ? "授权失败！" : cashier.message };
                }
                // Only an exact "Y" grants. In the demo, Cashier_grant is the start-up GrantUser
                // value, so authorisation there succeeds only when GrantUser was "Y".
                if (cashier.Cashier_grant != "Y")
                {
                    return new FuncResult<string, bool>() { Status = false, Msg = "该操作员没有授权权限！" };
                }
                // On success, Data carries the authorising cashier's id.
                return new FuncResult<string, bool>() { Data = cashier.Cashier_id, Status = true };
            }
            catch (Exception ex)
            {
                return new FuncResult<string, bool>() { Status = false, Msg = "授权异常：" + ex.Message };
            }
        }

        public FuncResult<List<string>, bool> GetPosNo(PosInfo posInfo)
        {
            if (IsDemo)
            {
                // The demo knows only the till number given at start-up.
                return new FuncResult<List<string>, bool>() { Data = new List<string>() { RetailGlobal.CashNo }, Status = true };
            }
            try
            {
                DataSet ds = BllPosServer.GetPosidInfo(null, DbHelper.Param("@branch_no", posInfo.BranchNo));
                List<string> list = new List<string>();
                // If the result has no posid column, the list comes back empty but Status is still
                // true.
                if (ds.Tables.Count > 0 && ds.Tables[0].Columns.Contains("posid"))
                {
                    list = ds.Tables[0].Rows.Cast<DataRow>().Select(r => SIString.TryStr(r["posid"]).Trim()).ToList();
                }
                return new FuncResult<List<string>, bool>() { Data = list, Status = true };
            }
            catch (Exception ex)
            {
                return new FuncResult<List<string>, bool>() { Data = new List<string>(), Status = false, Msg = "获取机号失败：" + ex.Message };
            }
        }

        #region 付款方式参数
        /// <summary>
        /// A payment method's settings from t_rm_paymentinfo. Status true with no Data means the
        /// method is not set up (not found or not enabled); the demo version sets up stored value
        /// only.
        /// </summary>
        private static FuncResult<T, bool> LoadPay<T>(string payWay) where T : PayParam, new()
        {
            if (IsDemo)
            {
                // In the demo, every method but "SAV" comes back as not set up.
                T demo = payWay == "SAV" ? new T() { PayWay = "SAV", PayName = "储值卡", Enabled = true } : null;
                return new FuncResult<T, bool>() { Data = demo, Status = true };
            }
            try
            {
                t_rm_paymentinfo info = _Dal.GetPaymentinfo(RetailGlobal.BranchNo, RetailGlobal.CashNo, payWay);
                // Status true with no Data means "not set up", and Status false means the read
                // failed. A row whose Enable is anything but "1" counts as not set up.
                if (info == null || info.Enable != "1")
                {
                    return new FuncResult<T, bool>() { Status = true };
                }
                // PayWay and PayName come from the stored row, not from the payWay argument.
                return new FuncResult<T, bool>() { Data = new T() { PayWay = info.Pay_way, PayName = info.Pay_name, Enabled = true }, Status = true };
            }
            catch (Exception ex)
            {
                return new FuncResult<T, bool>() { Status = false, Msg = "读取付款方式[" + payWay + "]失败：" + ex.Message };
            }
        }

        public FuncResult<ZFBPayParam, bool> LoadZFBPaySettrings(PosInfo posInfo) { return LoadPay<ZFBPayParam>("ZFB"); }

        public FuncResult<WXPayParam, bool> LoadWXPaySettrings(PosInfo posInfo) { return LoadPay<WXPayParam>("WXZ"); }

        public FuncResult<SZFPayParam, bool> LoadSZFPaySettings(PosInfo posInfo) { return LoadPay<SZFPayParam>("SZF"); }

        public FuncResult<SWXPayParam, bool> LoadSWXPaySettings(PosInfo posInfo) { return LoadPay<SWXPayParam>("SWX"); }

        public FuncResult<SUPPayParam, bool> LoadSUPPaySettings(PosInfo posInfo) { return LoadPay<SUPPayParam>("SUP"); }

        public FuncResult<SAVPayParam, bool> LoadSAVPayStrings(PosInfo posInfo) { return LoadPay<SAVPayParam>("SAV"); }

        public FuncResult<DTPPayParam, bool> LoadDTPPaySettings(PosInfo posInfo) { return LoadPay<DTPPayParam>("DTP"); }

        public FuncResult<FENSANEXPayParam, bool> LoadFENSANEXPaySettings(PosInfo posInfo) { return LoadPay<FENSANEXPayParam>("FENSANEX"); }

        public FuncResult<UnionPayParam, bool> LoadUnionPayStrings(PosInfo posInfo) { return LoadPay<UnionPayParam>("CRD"); }

        public FuncResult<SHPPayParam, bool> LoadSHPPaySettings(PosInfo posInfo) { return LoadPay<SHPPayParam>("SHP"); }

        public FuncResult<List<GarnoNixPayParam>, bool> LoadGarnoNixPaySettings(PosInfo posInfo)
        {
            // One KZP setting is wrapped in a list; "not set up" stays null, not an empty list.
            FuncResult<GarnoNixPayParam, bool> one = LoadPay<GarnoNixPayParam>("KZP");
            return new FuncResult<List<GarnoNixPayParam>, bool>()
            {
                Data = one.Data == null ? null : new List<GarnoNixPayParam>() { one.Data },
                Status = one.Status,
                Msg = one.Msg
            };
        }

        public FuncResult<EcardInfo, bool> LoadEcardStrings()
        {
            return LoadPay<EcardInfo>("OCT");
        }
        #endregion

        public FuncResult<List<string>, bool> CkeckAPIInstallParams(PosInfo posInfo, List<InstallParam> paramList)
        {
            List<string> failed = new List<string>();
            foreach (InstallParam p in paramList ?? new List<InstallParam>())
            {
                // A null value is checked as an empty string. The DbPort rule ^\d+$ accepts "1433"
                // but refuses "14a3" and an empty port.
                if (!string.IsNullOrEmpty(p.Validate) && !Regex.IsMatch(p.Value ?? string.Empty, p.Validate))
                {
                    failed.Add(string.IsNullOrEmpty(p.FailedMsg) ? p.Title + "错误" : p.FailedMsg);
                }
            }
            // Status is true only when no parameter failed. Msg holds one failure message per
            // line.
            return new FuncResult<List<string>, bool>() { Data = failed, Status = failed.Count == 0, Msg = string.Join("\n", failed) };
        }

        public FuncResult<string, bool> SaveAPIInstallParams(string regeditPath, List<InstallParam> paramList)
        {
            try
            {
                // CreateSubKey opens the key or creates it. A null or invalid path throws and is
                // reported through Msg.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regeditPath))
                {
                    foreach (InstallParam p in paramList ?? new List<InstallParam>())
                    {
                        // A null value is stored as an empty string, so it reads back as "" rather
                        // than keeping the default.
                        key.SetValue(p.Id, p.Value ?? string.Empty);
                    }
                }
                return new FuncResult<string, bool>() { Status = true };
            }
            catch (Exception ex)
            {
                return new FuncResult<string, bool>() { Status = false, Msg = "保存安装参数失败：" + ex.Message };
            }
        }

        public FuncResult<string, bool> AppExitOperation(PosInfo posInfo)
        {
            // The payment state is cleared before the cashier is cleared.
            new MelroliaProIPay().clearStatus();
            RetailGlobal.CashierNo = string.Empty;
            RetailGlobal.CashierName = string.Empty;
            return new FuncResult<string, bool>() { Status = true };
        }

        public FuncResult<Dictionary<string, string>, bool> LoadBranchSettings(PosInfo posInfo, List<string> keys)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // In the demo, or with no keys, the result is an empty dictionary with Status true.
            if (IsDemo || keys == null)
            {
                return new FuncResult<Dictionary<string, string>, bool>() { Data = dic, Status = true };
            }
            try
            {
                foreach (string k in keys)
                {
                    // A key read twice keeps its last value. If a read throws, the keys read so
                    // far are still returned, with Status false.
                    dic[k] = _Dal.GetSysValue(k);
                }
                return new FuncResult<Dictionary<string, string>, bool>() { Data = dic, Status = true };
            }
            catch (Exception ex)
            {
                return new FuncResult<Dictionary<string, string>, bool>() { Data = dic, Status = false, Msg = "读取门店参数失败：" + ex.Message };
            }
        }

        public FuncResult<List<ClsNode>, bool> LoadClsData(PosInfo posInfo)
        {
            if (IsDemo)
            {
                return new FuncResult<List<ClsNode>, bool>() { Data = new List<ClsNode>(), Status = true };
            }
            try
            {
                // Blank and null class codes are left out. Classes form a flat list in which the
                // code is both id and name.
                DataSet ds = DbHelper.ExecuteQuery(CommandType.Text, "select distinct item_clsno from t_bd_item_info where isnull(item_clsno,'') <> '' order by item_clsno", null);
                List<ClsNode> nodes = ds.Tables[0].Rows.Cast<DataRow>().Select(r => SIString.TryStr(r["item_clsno"]).Trim())
                    .Select(c => new ClsNode() { ClsId = c, ClsName = c, ChildNodes = new List<ClsNode>() }).ToList();
                return new FuncResult<List<ClsNode>, bool>() { Data = nodes, Status = true };
            }
            catch (Exception ex)
            {
                return new FuncResult<List<ClsNode>, bool>() { Status = false, Msg = "读取商品类别失败：" + ex.Message };
            }
        }

        public FuncResult<List<ItemData>, bool> LoadItemByClsNo(PosInfo posInfo, ClsData clsData)
        {
            if (IsDemo)
            {
                return new FuncResult<List<ItemData>, bool>()
                {
                    Data = RetailGlobal.iteminfolist.Select(i => new ItemData() { item_no = i.item_no, item_name = i.item_name, price = i.sale_price.ToString("0.00") }).ToList(),
                    Status = true
                };
            }
            try
            {
                // This is a prefix match, so class "01" also returns items of "0102". With no
                // clsData the prefix is empty, and every item with a non-null class is returned.
                DataSet ds = DbHelper.ExecuteQuery(CommandType.Text, "select item_no, item_name, unit_no, sale_price from t_bd_item_info where item_clsno like @cls_no + '%'",
                    DbHelper.Param("@cls_no", clsData == null ? string.Empty : clsData.cls_no));
                List<ItemData> items = ds.Tables[0].Rows.Cast<DataRow>().Select(r => new ItemData()
                {
                    item_no = SIString.TryStr(r["item_no"]).Trim(),
                    item_name = SIString.TryStr(r["item_name"]).Trim(),
                    unit = SIString.TryStr(r["unit_no"]).Trim(),
                    price = SIString.TryDec(r["sale_price"]).ToString("0.00")
                }).ToList();
                return new FuncResult<List<ItemData>, bool>() { Data = items, Status = true };
            }
            catch (Exception ex)
            {
                return new FuncResult<List<ItemData>, bool>() { Status = false, Msg = "读取商品失败：" + ex.Message };
            }
        }

        public string GetSysValue(string sysValue)
        {
            if (IsDemo)
            {
                return string.Empty;
            }
            try
            {
                return _Dal.GetSysValue(sysValue);
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("GetSysValue:" + ex.Message);
                // An empty result can mean either an unset value or a failed read; the failure is
                // only logged.
                return string.Empty;
            }
        }

        public void SetPelneRixFunc(Func<AutoPosPelneRixType, object, PelneRixRefData<string>> func)
        {
            // The callback is kept globally and is replaced by each call.
            RetailGlobal.PelneRixFunc = func;
        }
    }
}
