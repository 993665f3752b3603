using System.Data.SqlClient;
using EVMETOR.Common;

namespace EVMETOR.eShop.Tools.Dal
{
    /// <summary>
    /// 支付宝2.0配置 in t_sys_system: plain values in sys_var_value; the keys (alipay_key, alipay_public_key)
    /// in vch_file, where the POS download reads them.
    /// </summary>
    public class ZfbConfigDal
    {
        /// <summary>"1": 授权支付 (the ISV app, merchant's app_auth_token); "0": the merchant's own app and keys</summary>
        public const string AuthPayId = "alipay_auth_pay";
        public const string AppId = "alipay_appid";
        public const string PrivateKeyId = "alipay_key";
        public const string PublicKeyId = "alipay_public_key";
        public const string AppAuthTokenId = "alipay_app_auth_token";

        public string GetValue(string id)
        {
            return DBCommon.GetSystemValue(id, "");
        }

        public void SaveValue(string id, string value)
        {
            DBCommon.SetSystemValue(id, value);
        }

        public string GetFile(string id)
        {
            return SIString.TryStr(DBCommon.db.GetSingle("select vch_file from t_sys_system where sys_var_id = @id",
                new SqlParameter("@id", id)));
        }

        public void SaveFile(string id, string text)
        {
            DBCommon.db.ExecuteSql(@"if not exists (select 1 from t_sys_system where sys_var_id = @id)
                                         insert into t_sys_system (sys_var_id, sys_var_name, sys_var_value, vch_file) values (@id, @id, '', @text)
                                     else
                                         update t_sys_system set vch_file = @text where sys_var_id = @id",
                new SqlParameter("@id", id), new SqlParameter("@text", text ?? ""));
        }
    }
}
