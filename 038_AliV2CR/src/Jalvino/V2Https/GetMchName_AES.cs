using System;
using System.IO;
using System.Reflection;
using AliV2CR;

namespace Jalvino.V2Https
{
    /// <summary>
    /// Encrypts the merchant-name request for the merchant-info service: AES-CBC with the family's IV (as
    /// SPayApply_AES). The key is that service's secret, which the plug-in does not carry: it is read from the setting
    /// mchinfo_aes_key in section [ZalreNo] of ZalreNoCfg.ini beside the plug-in; without it the request is not sent.
    /// </summary>
    public class GetMchName_AES
    {
        public static string Encrypt(string encryptStr)
        {
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            string key = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "mchinfo_aes_key", "", Path.Combine(dir, GParam.CfgIniName));
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException("mchinfo_aes_key is not set in " + GParam.CfgIniName);
            }
            return SPayApply_AES.Encrypt(encryptStr, key);
        }
    }
}
