/*
 * Web API controller that serves licence and lock details to electronic scale clients and lets
 * them trigger a SQL download. Each controller instance builds its own GlobalVar in the
 * constructor. GetGvar authenticates user "1001", checks the local MAC, requests a lock grant and
 * hands the resulting login user to LoginController.CreateGvar. GetLicenseInfo decodes the posted
 * payload and accepts it only if its "dt" timestamp is within one hour of server time. It then
 * returns fields read from that GlobalVar. UpdateElectronicScaleSql passes the same GlobalVar to
 * UpgradeCheck.DownloadSql.
 */
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Application;
using JALVINO.XN6.Application.Adm;
using JALVINO.XN6.Common;
using JALVINO.XN6.Common.Models;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.WebApi;
using JALVINO.XN6.WebApi.Adm;
using System;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Web.Http;


namespace JALVINO.XN6.PosApi
{
    public class ElectronicScaleController: POSControllerBase
    {
        /// <summary>
        /// Built once per controller instance; if GetGvar returned null, member access in the
        /// endpoints throws and their catch blocks report failure.
        /// </summary>
        GlobalVar Gvar;

        private LogInAppService _logInAppSRV = new LogInAppService();
        public ElectronicScaleController()
        {
            if (Gvar == null)
            {
                Gvar = GetGvar();
            }
        }

        /// <summary>
        /// 获取许可证信息
        /// </summary>
        /// <param name="data">数据</param>
        [HttpPost]
        public QueryOneResponseDTO<LicenseInfo> GetLicenseInfo([FromBody] JObject data)
        {
            try
            {
                if (data == null || data["data"] == null)
                {
                    Logger.Error($"/ElectronicScale/GetLicenseInfo:缺少参数");
                    return new QueryOneResponseDTO<LicenseInfo> { success = false, message = $"缺少参数" };
                }
                string msg = $"{data["data"]}";
                // The decoded text must be JSON with a string "dt"; if "dt" is absent, ToObject
                // throws and the request ends in the generic error reply.
                string decStr = SIString.Decode(msg, true);
                var json = JObject.Parse(decStr);
                var dt = json["dt"].ToObject<string>().Trim();
                //1,日期格式全名化
                var culture = CultureInfo.GetCultureInfo("zh-CN");
                var date = DateTime.MinValue;
                // Only the exact pattern with seconds and a space separator parses; anything else,
                // such as a "T" separator, is rejected.
                if (!DateTime.TryParseExact(dt, "yyyy-MM-dd HH:mm:ss", culture, DateTimeStyles.AssumeLocal, out date))
                {
                    return new QueryOneResponseDTO<LicenseInfo> { success = false, message = "参数dt非法异常" };
                }

                // Absolute difference, so timestamps in the past and the future are both checked:
                // a gap of 90 minutes gives 1.5 hours and is rejected, while 59 minutes passes.
                if (Math.Abs(DateTime.Now.Subtract(date).TotalHours) > 1)
                {
                    return new QueryOneResponseDTO<LicenseInfo> { success = false, message = "参数dt越界" };
                }

                //1,获取锁序列号
                var lockKey = Gvar.LockKey;
                var lockSerialNo = Gvar.LockSerialNo;
                var productVerNo = Gvar.TradeVersion;
                // Element 6 of the lock user array is passed through as the user count string.
                var userNum = Gvar.ArrLockUser[6].ToString();
                // Falls back to an empty string when the system setting is absent.
                var electronicScaleSqlVersion = bll.GetSystemValue("ElectronicScaleSqlVersion", "");

                LicenseInfo licenseInfo = new LicenseInfo {ElectronicScaleSqlVersion = electronicScaleSqlVersion, KeyId = lockKey, ProductId = 65, ProductName = $"eShop小牛云商6", UserNum = userNum, SerialNo = lockSerialNo, ProductVerNo = productVerNo };

                return new QueryOneResponseDTO<LicenseInfo>() { data = licenseInfo };
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return new QueryOneResponseDTO<LicenseInfo>() { success = false, message = "错误:500" };
            }
        }

        #region private
        /// <summary>
        /// 构造gvar
        /// </summary>
        /// <returns></returns>
        private GlobalVar GetGvar()
        {
            try
            {
                var opers = new LocalMacOper();
                var sv = new JALVINO.XN6.Domain.Admin.Implement.LoginService();
                var result = sv.AuthenticationForAdmLogin("1001");
                // The MAC check result supplies the LoginUser that the later steps fill in before
                // CreateGvar.
                var authResult = _logInAppSRV.CheckMac(result, opers.GetCurrentMac());
                //处理交易版本
                string curVer = _logInAppSRV.GetTradeVersions();
                // TradeVersion is taken from the database version, while curVer from
                // GetTradeVersions is what the lock request receives.
                authResult.LoginUser.TradeVersion = _sysSetSrv.DataBaseVersion();

                //新加锁授权申请逻辑不动
                var api = new LoginController();
                // Any exception in the lock request is caught, so the gvar is still created, with
                // the lock fields left unset.
                try
                {
                    //锁申请
                    string name = null;
                    var info = new LockOperResult<LockGrantResultData>();
                    // The grant result is returned through the ref parameter info, whose Data
                    // supplies the lock number, serial number and customer fields.
                    string s1 = LockOper.GrantInfoSoftV2("1001", "0000", curVer, ref info, ref name);
                    authResult.LoginUser.LockKey = info.Data.LockNo;
                    authResult.LoginUser.LockSerialNo = info.Data.SerialNo;
                    // Eight tab-separated fields; the sixth is always empty.
                    authResult.LoginUser.LockUserMessage = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}",
                        info.Data.Customer, info.Data.Agent, info.Data.Area, info.Data.PurchaseDate, info.Data.RegisterDate,
                        "", info.Data.ClientNumber, info.Data.BranchNumber);
                }
                catch (Exception ex)
                {
                }

                var g = api.CreateGvar(authResult.LoginUser);
                return g;
            }
            catch (Exception ex)
            {
                Logger.Error($"ElectronicScaleController.GetGvar异常{ex.ToString()}");
                return null;
            }
        }
        #endregion

        [HttpGet, HttpPost]
        public QueryOneResponseDTO<string> UpdateElectronicScaleSql()
        {
            var response = new QueryOneResponseDTO<string>();
            try
            {
                // The boolean from DownloadSql becomes success directly; an exception instead sets
                // success to false and returns its message.
                response.success= UpgradeCheck.DownloadSql(Gvar.ProductCode, Gvar);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                response.success = false;
                response.message = ex.Message;
            }
            return response;
        }

    }
}
