using System;
using System.IO;
using EVMETOR.Common;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 云会员商户配置
    /// </summary>
    public class CloudVipConfigDTO
    {
        /// <summary>商户id</summary>
        public string MerchantId { get; set; }
        /// <summary>AES密钥 (16 bytes)</summary>
        public string MerchantKey { get; set; }
        /// <summary>AES偏移量 (16 bytes)</summary>
        public string SecretOffset { get; set; }
        /// <summary>云会员接口地址 (scheme and host)</summary>
        public string ServerUrl { get; set; }
        /// <summary>会员积分储值查询路径</summary>
        public string ScoreSavInfoPath { get; set; }
        /// <summary>费用订单查询路径</summary>
        public string FinanceOrderPath { get; set; }
    }

    /// <summary>
    /// 云会员配置: section [CloudVip] of eShopConfig.ini beside the program.
    /// </summary>
    public class CloudVipConfig
    {
        public const string Section = "CloudVip";

        private static string _configFile;

        /// <summary>
        /// 配置文件 (eShopConfig.ini beside the program unless Main.Init names another)
        /// </summary>
        public static string ConfigFile
        {
            get { return string.IsNullOrEmpty(_configFile) ? Gfunc.ConfigFile : _configFile; }
            set { _configFile = value; }
        }

        /// <summary>
        /// 读取云会员配置; empty values where a key is missing
        /// </summary>
        public static CloudVipConfigDTO GetCloudVipConfig()
        {
            Func<string, string> read = key => FileOper.GetLocalSysParam(Section, key, "", ConfigFile);
            return new CloudVipConfigDTO
            {
                MerchantId = read("MerchantId"),
                MerchantKey = read("MerchantKey"),
                SecretOffset = read("SecretOffset"),
                ServerUrl = read("ServerUrl").TrimEnd('/'),
                ScoreSavInfoPath = read("ScoreSavInfoPath"),
                FinanceOrderPath = read("FinanceOrderPath")
            };
        }
    }

    /// <summary>
    /// 工具
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// 分转元 (the cloud sends amounts in fen)
        /// </summary>
        public static decimal Amount2Decimal(object obj)
        {
            return EVMETOR.Common.Common.CloudMemberService.Amount2Decimal(obj);
        }
    }
}
