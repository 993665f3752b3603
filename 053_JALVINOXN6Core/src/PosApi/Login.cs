using System;
using System.Linq;
using Dapper;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.PublicComponent;

namespace JALVINO.XN6.Domain.Admin.Contract
{
    /// <summary>The signed-in user of the back office, with the licence it runs under.</summary>
    public class LoginUser
    {
        public string OperId { get; set; }
        public string OperName { get; set; }
        public string BranchNo { get; set; }
        /// <summary>The machine (MAC address) the user signed in from.</summary>
        public string LocalMac { get; set; }
        public string TradeVersion { get; set; }
        public string LockKey { get; set; }
        public string LockSerialNo { get; set; }
        /// <summary>The lock's user information, tab-separated (customer, agent, area, purchase date, register date, "", client number, branch number).</summary>
        public string LockUserMessage { get; set; }
    }

    public class AuthenticationResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public LoginUser LoginUser { get; set; }
    }
}

namespace JALVINO.XN6.Domain.Admin.Implement
{
    public class LoginService
    {
        /// <summary>
        /// Signs in an administrator by operator number (no password: the server's own sign-in): the operator's
        /// t_sys_operator row; a missing operator fails.
        /// </summary>
        public AuthenticationResult AuthenticationForAdmLogin(string operId)
        {
            t_sys_operator oper = new OperService().GetOperator(operId);
            if (oper == null)
            {
                return new AuthenticationResult { Success = false, Message = "操作员不存在:" + operId };
            }
            return new AuthenticationResult
            {
                Success = true,
                LoginUser = new LoginUser { OperId = oper.oper_id, OperName = oper.oper_name, BranchNo = oper.branch_no }
            };
        }
    }
}

namespace JALVINO.XN6.Application.Adm
{
    public class LogInAppService
    {
        /// <summary>
        /// Binds the signed-in user to the machine it signs in from; a failed sign-in stops here.
        /// </summary>
        public AuthenticationResult CheckMac(AuthenticationResult result, string mac)
        {
            if (result == null || !result.Success || result.LoginUser == null)
            {
                throw new InvalidOperationException(result?.Message ?? "登录失败");
            }
            result.LoginUser.LocalMac = mac;
            return result;
        }

        /// <summary>The product versions the database holds (system value TradeVersions).</summary>
        public string GetTradeVersions()
        {
            return new SysSettingService().TradeVersions();
        }
    }
}

namespace JALVINO.XN6.WebApi.Adm
{
    public class LoginController
    {
        /// <summary>The global variables of a signed-in user (ArrLockUser: the lock's user information, split).</summary>
        public GlobalVar CreateGvar(LoginUser user)
        {
            return new GlobalVar
            {
                OperId = user.OperId,
                BranchNo = user.BranchNo,
                TradeVersion = user.TradeVersion,
                LockKey = user.LockKey,
                LockSerialNo = user.LockSerialNo,
                ArrLockUser = user.LockUserMessage?.Split('\t')
            };
        }
    }
}

namespace JALVINO.XN6.PublicComponent
{
    public partial class GlobalVar
    {
        public string OperId { get; set; }
        public string BranchNo { get; set; }
        /// <summary>加密锁号</summary>
        public string LockKey { get; set; }
        /// <summary>加密锁序列号</summary>
        public string LockSerialNo { get; set; }
        /// <summary>The lock's user information; [6] = licensed user count.</summary>
        public string[] ArrLockUser { get; set; }
        /// <summary>The product's code in upgrade requests.</summary>
        public string ProductCode { get; set; }
    }
}

namespace JALVINO.XN6.WebApi
{
    /// <summary>The answer of a query for one object.</summary>
    public class QueryOneResponseDTO<T>
    {
        public bool success { get; set; } = true;
        public string message { get; set; } = string.Empty;
        public T data { get; set; }
    }
}
