namespace EVMETOR.Common
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// 加密 for the eShop tools' settings form (DbPass in eShopConfig.ini): the inverse of SIString.DESDecrypt,
    /// with the same DesKey setting.
    /// </summary>
    public static class SICrypt
    {
        /// <summary>
        /// DES-CBC, Base64 text; "" for empty text or when DesKey is not set (as DESDecrypt gives "" then).
        /// </summary>
        public static string DESEncrypt(this string plainValue)
        {
            if (string.IsNullOrEmpty(plainValue)) return "";
            string key = Gfunc.GetConfigValue("DesKey", "");
            if (key == "") return "";
            key = (key + "12345678").Substring(0, 8);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = Encoding.UTF8.GetBytes(key);
                byte[] buffer = Encoding.UTF8.GetBytes(plainValue);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(buffer, 0, buffer.Length);
                        cs.FlushFinalBlock();
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
    }

    /// <summary>
    /// 按配置文件连接 a DbHelper: the eShopConfig.ini [DBSet] connection keys, as the tools program connects
    /// DBCommon.db (for a tool started on its own, e.g. the inspection program).
    /// </summary>
    public static class DbHelperConfig
    {
        public static bool ConnectFromConfig(this DbHelper db)
        {
            return db.dbConnect(Gfunc.GetConfigValue("DbServer", ""),
                Gfunc.GetConfigValue("DbPort", ""),
                Gfunc.GetConfigValue("DbName", ""),
                Gfunc.GetConfigValue("DbUser", ""),
                SIString.DESDecrypt(Gfunc.GetConfigValue("DbPass", "")),
                Gfunc.GetConfigValue("Version", ""),
                true);
        }
    }
}
