/*
 * Rejects Web API calls whose "sign" and "operId" headers do not check out, by throwing before the
 * action runs. OnActionExecuting reads both headers through GetHeader and passes them to DoAuth.
 * DoAuth compares the sign with an MD5 value derived from the operator's stored password in
 * t_sys_operator. Derived values are kept in a static dictionary shared by every filter instance,
 * so a matching sign skips the database. A missing or mismatched entry always queries the database
 * and refreshes the cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Extension;
using Dapper;
using JALVINO.XN6.Common;

namespace JALVINO.XN6.PosApi.AOP
{
    public class ApiAuthorizeActionFilter: ActionFilterAttribute
    {
        private IDbConnectionFactory factory;

        public ApiAuthorizeActionFilter()
        {
            factory = ObjectContainer.Resolve<IDbConnectionFactory>();
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            string sign = GetHeader(actionContext.Request, "sign");
            string oper_id = GetHeader(actionContext.Request, "operId");
            string method_name = actionContext.ActionDescriptor.ActionName;
            string controller_name = actionContext.ActionDescriptor.ControllerDescriptor.ControllerName;
            // Both headers must be present; the thrown exception is what stops the action, and its
            // text names the controller and action.
            if (sign == null || oper_id == null)
            {
                throw new Exception(string.Format("api权限验证：该接口未被授权使用.请联系管理员或升级产品.{0},{1}", controller_name, method_name));
            }
            bool authFailed = !DoAuth(oper_id, sign);
            if (authFailed)
            {
                throw new Exception(string.Format("api权限验证：该接口权限验证失败.请联系管理员或升级产品.{0},{1}", controller_name, method_name));
            }
        }

        static ConcurrentDictionary<string, string> dic = new ConcurrentDictionary<string, string>();
        private bool DoAuth(string oper_id,string sign)
        {
            string opwd = string.Empty;
            // If a cached value exists but differs, opwd keeps it, which later selects the
            // overwrite branch instead of TryAdd.
            if (dic.ContainsKey(oper_id) && dic.TryGetValue(oper_id, out opwd) && opwd.Trim().ToLower() == sign.Trim().ToLower())
            {
                return true;
            }
            try
            {
                var conn = factory.GetConnection("");
                string sql = "select oper_pw from t_sys_operator where oper_id=@oper_id";
                // QueryFirst throws when no row matches, so an unknown operator ends in the catch
                // below and fails authorization.
                string oper_pw = conn.QueryFirst<string>(sql, new { oper_id = oper_id });
                string md5pwd = SIEntrypt.GetMd5(SIConverter.Decrypt(oper_pw));
                if (string.IsNullOrEmpty(opwd))
                {
                    dic.TryAdd(oper_id, md5pwd);
                }
                else
                {
                    dic[oper_id] = md5pwd;
                }
                return sign.Trim().ToLower() == md5pwd.Trim().ToLower();                
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string GetHeader(HttpRequestMessage request, string key)
        {
            IEnumerable<string> keys = null;
            if (!request.Headers.TryGetValues(key, out keys))
                return null;

            return keys.First();
        }
    }
}
