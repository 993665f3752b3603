/*
 * Turns string dictionaries into two flat settings objects. DicToInitData fills the twenty string
 * properties of FaceInitInfoForPB from the keys that GetFrogParamName lists. DicToSettingData
 * fills the first three properties of SettingDataNew from the keys that GetSettingParamName lists.
 * The static name lists give callers the keys to collect before they call a converter, and each
 * key must match its property name character for character. A key missing from the dictionary
 * leaves its property null, and no value is trimmed, mapped or validated.
 */
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    public class FaceInitInfoForPB
    {
        public string wzf_appid { get; set; }
        public string wzf_mch_id { get; set; }
        public string wzf_sub_mch_id { get; set; }
        public string wzf_paternerkey { get; set; }
        public string wzf_wxpay_serverip { get; set; }

        public string branchNo { get; set; }
        public string branchName { get; set; }
        public string posId { get; set; }
        public string dbHost { get; set; }
        public string dbPort { get; set; }
        public string dbName { get; set; }
        public string dbUser { get; set; }
        public string dbPwd { get; set; }
        public string computer_name { get; set; }
        public string app_version { get; set; }
        public string lockNum { get; set; }
        public string GrantUser { get; set; }

        public string ipAddress { get; set; }
        public string evmetor_pay_id { get; set; }
        public string pay_sub_appid { get; set; }


        /// <summary>
        /// Returns only the DeviceType key, which is also the first name in GetSettingParamName.
        /// </summary>
        internal static List<string> GetDeviceType()
        {
            return new List<string> { "DeviceType" };
        }


        internal static List<string> GetSettingParamName()
        {
            // These three names are the same keys DicToSettingData looks up, in the same order.
            return new List<string> { "DeviceType", "ipAddress", "ComPort" };
        }

        internal static List<string> GetFrogParamName()
        {
            // Each of these twenty names matches a property of this class and a lookup in
            // DicToInitData. Adding a property means adding its name here and a matching lookup
            // there.
            return new List<string> { "wzf_appid", "wzf_mch_id", "wzf_sub_mch_id", "wzf_paternerkey", "wzf_wxpay_serverip", "branchNo", "branchName", "posId", "dbHost", "dbPort", "dbName", "dbUser", "dbPwd", "computer_name", "app_version", "lockNum", "GrantUser", "ipAddress", "evmetor_pay_id", "pay_sub_appid" };
        }

        internal static List<string> GetDragonflyParamName()
        {
            // A subset of the twenty names above. A dictionary built from only these keys makes
            // DicToInitData fill posId, lockNum and GrantUser and leave the rest null.
            return new List<string> { "posId","lockNum","GrantUser" };
        }

        internal static FaceInitInfoForPB DicToInitData(Dictionary<string, string> paramDic)
        {
            FaceInitInfoForPB resultData = new FaceInitInfoForPB();
            // A null or empty dictionary returns an object whose properties are all null.
            if (paramDic != null && paramDic.Count > 0)
            {
                string tempV = string.Empty;

                // Assignment happens only on a hit, so a missing key leaves the property null. A
                // key that is present with a null value also stores null. The same holds for every
                // lookup below.
                if (paramDic.TryGetValue("wzf_appid", out tempV))
                {
                    resultData.wzf_appid = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("wzf_mch_id", out tempV))
                {
                    resultData.wzf_mch_id = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("wzf_sub_mch_id", out tempV))
                {
                    resultData.wzf_sub_mch_id = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("wzf_paternerkey", out tempV))
                {
                    resultData.wzf_paternerkey = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("wzf_wxpay_serverip", out tempV))
                {
                    resultData.wzf_wxpay_serverip = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("branchNo", out tempV))
                {
                    resultData.branchNo = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("branchName", out tempV))
                {
                    resultData.branchName = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("posId", out tempV))
                {
                    resultData.posId = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("dbHost", out tempV))
                {
                    resultData.dbHost = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("dbPort", out tempV))
                {
                    resultData.dbPort = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("dbName", out tempV))
                {
                    resultData.dbName = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("dbUser", out tempV))
                {
                    resultData.dbUser = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("dbPwd", out tempV))
                {
                    resultData.dbPwd = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("computer_name", out tempV))
                {
                    resultData.computer_name = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("app_version", out tempV))
                {
                    resultData.app_version = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("lockNum", out tempV))
                {
                    resultData.lockNum = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("GrantUser", out tempV))
                {
                    resultData.GrantUser = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("ipAddress", out tempV))
                {
                    resultData.ipAddress = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("evmetor_pay_id", out tempV))
                {
                    resultData.evmetor_pay_id = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("pay_sub_appid", out tempV))
                {
                    resultData.pay_sub_appid = tempV;
                }
            }
            return resultData;
        }

        /// <summary>
        /// Shares its name with FaceSettingData.DicToSettingData but returns SettingDataNew. It
        /// copies the three raw strings without trimming or mapping, so DeviceType stays text here
        /// rather than becoming an enum.
        /// </summary>
        internal static SettingDataNew DicToSettingData(Dictionary<string, string> paramDic)
        {
            SettingDataNew resultData = new SettingDataNew();
            if (paramDic != null && paramDic.Count > 0)
            {
                string tempV = string.Empty;

                if (paramDic.TryGetValue("DeviceType", out tempV))
                {
                    resultData.DeviceType = tempV;
                }

                tempV = string.Empty;
                if (paramDic.TryGetValue("ipAddress", out tempV))
                {
                    resultData.ipAddress = tempV;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("ComPort", out tempV))
                {
                    resultData.ComPort = tempV;
                }
            }
            return resultData;
        }


    }

    /// <summary>
    /// Sn, AppId, MemberTemplateId, BossHelperMerchantId and Pid are not read by DicToSettingData,
    /// so they stay null unless assigned elsewhere.
    /// </summary>
    public class SettingDataNew
    {
        public string DeviceType { get; set; }
        public string ipAddress { get; set; }
        public string ComPort { get; set; }


        public string Sn { get; set; }

        public string AppId { get; set; }

        public string MemberTemplateId { get; set; }

        /// <summary>
        /// 助手商户ID
        /// </summary>
        public string BossHelperMerchantId { get; set; }

        /// <summary>
        /// 商户PID
        /// </summary>
        public string Pid { get; set; }
    }
}
