/*
 * Maps loosely typed string dictionaries onto typed settings objects. FaceInitInfo carries store,
 * payment and database settings as strings, and its static helpers return the key names for each
 * group, which are the same keys the two converters look up. DicToInitData and DicToSettingData
 * each build a new object and copy across every expected key the dictionary holds; a key that is
 * absent leaves its property unassigned. Key spellings in the name lists and in the converters
 * must stay in step, because a key that does not match is skipped without any error.
 */
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// Every property is a string with no validation, so ports and identifiers keep whatever text
    /// the dictionary held.
    /// </summary>
    public class FaceInitInfo
    {
        /// <summary>
        /// 微信appid
        /// </summary>
        public string wzf_appid { get; set; }

        /// <summary>
        /// 微信商户号
        /// </summary>
        public string wzf_mch_id { get; set; }

        /// <summary>
        /// 微信支付子商户号
        /// </summary>
        public string wzf_sub_mch_id { get; set; }

        /// <summary>
        /// 微信支付密钥
        /// </summary>
        public string wzf_paternerkey { get; set; }

        /// <summary>
        /// 微信代理服务器IP
        /// </summary>
        public string wzf_wxpay_serverip { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string branchNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string branchName { get; set; }

        /// <summary>
        /// 门店设备编号
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// 数据库IP
        /// </summary>
        public string dbHost { get; set; }

        /// <summary>
        /// 数据库端口号
        /// </summary>
        public string dbPort { get; set; }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string dbName { get; set; }

        /// <summary>
        /// 数据库账户
        /// </summary>
        public string dbUser { get; set; }

        /// <summary>
        /// 数据库密码
        /// </summary>
        public string dbPwd { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string computer_name { get; set; }

        /// <summary>
        /// 软件版本号
        /// </summary>
        public string app_version { get; set; }

        /// <summary>
        /// 软加密ID
        /// </summary>
        public string lockNum { get; set; }

        /// <summary>
        /// 授予人
        /// </summary>
        public string GrantUser { get; set; }

        /// <summary>
        /// 软件用到的服务器支付ID
        /// </summary>
        public string evmetor_pay_id { get; set; }

        /// <summary>
        /// 微信用来初始化的APPID，主要是普通商户可以设置的支付场景
        /// </summary>
        public string pay_sub_appid { get; set; }

        /// <summary>
        /// 获取设备类型的名称列表
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetDeviceType()
        {
            // Returns a one-element list holding only the DeviceType key name; a fresh list is
            // built on each call, so a caller may change it freely.
            return new List<string> { "DeviceType" };
        }

        /// <summary>
        /// 获取参数名称集合
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetSettingParamName()
        {
            // Returns the seven key names for device settings; DicToSettingData reads these seven
            // and also ComPort, which this list does not include.
            return new List<string> { "DeviceType", "ipAddress", "appid", "SN", "memberTemplateId", "bossHelperMerchantId", "pid" };
        }

        /// <summary>
        /// 获取初始化参数集合
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetFrogParamName()
        {
            // Returns the nineteen key names for FaceInitInfo, in the same order and spelling
            // DicToInitData reads them; adding a property means adding its key here and a matching
            // branch there.
            return new List<string> { "wzf_appid", "wzf_mch_id", "wzf_sub_mch_id", "wzf_paternerkey", "wzf_wxpay_serverip", "branchNo", "branchName",
                "posId", "dbHost", "dbPort", "dbName", "dbUser", "dbPwd", "computer_name", "app_version", "lockNum", "GrantUser","evmetor_pay_id",
                "pay_sub_appid"};
        }

        /// <summary>
        /// 获取初始化参数集合
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetDragonflyParamName()
        {
            // Returns three names that are a subset of the nineteen in GetFrogParamName: posId,
            // lockNum and GrantUser.
            return new List<string> { "posId", "lockNum", "GrantUser" };
        }

        /// <summary>
        /// 把字典数据转换成实体类
        /// </summary>
        /// <param name="paramDic"></param>
        /// <returns></returns>
        internal static FaceInitInfo DicToInitData(Dictionary<string, string> paramDic)
        {
            // Built before the checks, so a null or empty dictionary still yields an object, with
            // every property left null.
            FaceInitInfo frogInitInfo = new FaceInitInfo();
            // The Count check only saves work; an empty dictionary would match no keys anyway.
            if (paramDic != null && paramDic.Count > 0)
            {
                string val = string.Empty;
                // TryGetValue returns false for a missing key, and the property then keeps its
                // null default; a key that is present is copied even when its value is null or
                // empty. Matching uses the dictionary's own comparer, so with the default comparer
                // wzf_appid and WZF_APPID count as different keys.
                if(paramDic.TryGetValue("wzf_appid",out val))
                {
                    frogInitInfo.wzf_appid = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("wzf_mch_id", out val))
                {
                    frogInitInfo.wzf_mch_id = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("wzf_sub_mch_id", out val))
                {
                    frogInitInfo.wzf_sub_mch_id = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("wzf_paternerkey", out val))
                {
                    frogInitInfo.wzf_paternerkey = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("wzf_wxpay_serverip", out val))
                {
                    frogInitInfo.wzf_wxpay_serverip = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("branchNo", out val))
                {
                    frogInitInfo.branchNo = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("branchName", out val))
                {
                    frogInitInfo.branchName = val;
                }

                // The same lookup pattern repeats for each remaining key through pay_sub_appid;
                // each key is read once, so the dictionary's single value for that key is what
                // lands in the property.
                val = string.Empty;
                if (paramDic.TryGetValue("posId", out val))
                {
                    frogInitInfo.posId = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("dbHost", out val))
                {
                    frogInitInfo.dbHost = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("dbPort", out val))
                {
                    frogInitInfo.dbPort = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("dbName", out val))
                {
                    frogInitInfo.dbName = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("dbUser", out val))
                {
                    frogInitInfo.dbUser = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("dbPwd", out val))
                {
                    frogInitInfo.dbPwd = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("computer_name", out val))
                {
                    frogInitInfo.computer_name = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("app_version", out val))
                {
                    frogInitInfo.app_version = val;
                }
                val = string.Empty;
                // lockNum, GrantUser and posId are also the keys GetDragonflyParamName lists, so a
                // dictionary filled from that shorter list fills only those three properties.
                if (paramDic.TryGetValue("lockNum", out val))
                {
                    frogInitInfo.lockNum = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("GrantUser", out val))
                {
                    frogInitInfo.GrantUser = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("evmetor_pay_id", out val))
                {
                    frogInitInfo.evmetor_pay_id = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("pay_sub_appid", out val))
                {
                    frogInitInfo.pay_sub_appid = val;
                }
            }
            // Example: a dictionary holding only posId="01" and dbPort="3306" returns an object
            // whose posId and dbPort are those strings and whose other seventeen properties are
            // null.
            return frogInitInfo;
        }

        /// <summary>
        /// 把字典数据转换成实体类
        /// </summary>
        /// <param name="paramDic"></param>
        /// <returns></returns>
        internal static SettingDataNew DicToSettingData(Dictionary<string, string> paramDic)
        {
            // Works the same way as DicToInitData but targets SettingDataNew; a null or empty
            // dictionary returns a new SettingDataNew without assigning any of its properties.
            SettingDataNew settingDataNew = new SettingDataNew();
            if (paramDic != null && paramDic.Count > 0)
            {
                string val = string.Empty;
                // Dictionary keys and property names differ in places: SN goes to Sn, appid to
                // AppId, memberTemplateId to MemberTemplateId, bossHelperMerchantId to
                // BossHelperMerchantId and pid to Pid, so renaming either side needs both updated.
                if (paramDic.TryGetValue("DeviceType", out val))
                {
                    settingDataNew.DeviceType = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("ipAddress", out val))
                {
                    settingDataNew.ipAddress = val;
                }

                val = string.Empty;
                // ComPort is read here even though GetSettingParamName does not return it, so it
                // is filled only when the caller's dictionary happens to include that key.
                if (paramDic.TryGetValue("ComPort", out val))
                {
                    settingDataNew.ComPort = val;
                }

                val = string.Empty;
                if (paramDic.TryGetValue("SN", out val))
                {
                    settingDataNew.Sn = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("memberTemplateId", out val))
                {
                    settingDataNew.MemberTemplateId = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("appid", out val))
                {
                    settingDataNew.AppId = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("bossHelperMerchantId", out val))
                {
                    settingDataNew.BossHelperMerchantId = val;
                }
                val = string.Empty;
                if (paramDic.TryGetValue("pid", out val))
                {
                    settingDataNew.Pid = val;
                }
            }
            // Example: {"DeviceType":"1", "SN":"A"} sets DeviceType to "1" and Sn to "A" and
            // assigns nothing else.
            return settingDataNew;
        }
    }
}
