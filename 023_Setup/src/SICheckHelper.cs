/*
 * Runs pre-install environment checks against the local Windows machine. Each check returns a
 * displayable text and writes a status word to a ref msg parameter: 已通过 (passed), 警告 (warning) or
 * 未通过 (failed). Most checks read HKLM registry keys; others query WMI, the service list, running
 * processes, the IIS metabase or a bundled archive. Registry version strings flow through
 * CompareVersion, which compares dot-separated parts as integers. Two members change the system
 * rather than only reading it: one clears an IE security flag, and CheckIISComponents drives
 * dism.exe to enable missing IIS features while a progress form is shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;
using System.Management;
using System.Configuration.Install;
using System.Collections.Generic;
using System.ServiceProcess;
using System.DirectoryServices;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Threading;
using Ionic.Zip;

namespace Setup
{
    /// <summary>
    /// The class holds no fields, so each check depends only on the machine state at call time and
    /// the checks can run in any order.
    /// </summary>
    public class SICheckHelper
    {
        /// <summary>
        /// 获取当前IIS版本
        /// </summary>
        /// <param name="msg">检测结果</param>
        /// <returns>当前IIS版本</returns>
        public static string GetIISVersion(ref string msg)
        {
            // Any exception, such as lacking read access to the key, is reported as failed with
            // 未安装 (not installed), the same as a missing key.
            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\INetStp");
                if (regKey == null)
                {
                    msg = "未通过";
                    return "未安装";
                }
                // Builds "Major.Minor" from two registry values; if both are absent,
                // Convert.ToString(null) gives empty strings and the result is just ".", which the
                // next test handles.
                string version = Convert.ToString(regKey.GetValue("MajorVersion")) + "." + Convert.ToString(regKey.GetValue("MinorVersion"));
                if (version.Equals("."))
                {
                    msg = "未通过";
                    return "未安装";
                }
                decimal d;
                // Parsing as decimal lets the version be compared exactly with 5.1; for example,
                // major 7 and minor 5 give "7.5", which parses to 7.5.
                bool result = decimal.TryParse(version, out d);
                if (!result)
                {
                    msg = "未通过";
                    return "未安装";
                }
                // IIS above 5.1 passes, exactly 5.1 only warns, and anything lower fails: "7.5"
                // passes, "5.1" warns, "5.0" fails. The returned label keeps the raw text, such as
                // "Internet Information Services V7.5".
                if (decimal.Compare(d, 5.1m) > 0)
                {
                    msg = "已通过";
                }
                else if (decimal.Compare(d, 5.1m) == 0)
                {
                    msg = "警告";
                }
                else
                {
                    msg = "未通过";
                }
                return "Internet Information Services V" + version;
            }
            catch
            {
                msg = "未通过";
                return "未安装";
            }
        }

        /// <summary>
        /// 获取.Net Framework版本
        /// </summary>
        /// <param name="msg">检测结果</param>
        /// <returns>当前.NetFramework版本</returns>
        public static string GetNetFrameworkVersion(ref string msg)
        {
            // versionInfo and releaseKey are filled by the registry scan; releaseKey stays empty
            // unless the v4\Full key reports Version 4.5 or later.
            string versionInfo = "";
            string releaseKey = "";
            string targetVersion = SetupConfig.TargetFrameworkVersion;
            //获取注册表中的版本
            string VersionFromRegistry = GetLastVersionFromRegistry(ref versionInfo, ref releaseKey);

            // If nothing was detected, the version is "". Against a target of "4.5", "" vs "4"
            // counts as equal because "" is not an integer, then the extra part "5" is not "0", so
            // the result is -1 and the check fails.
            int iCompVersion = CompareVersion(VersionFromRegistry, targetVersion);
            if (iCompVersion >= 0)
                msg = "已通过";
            else
            {
                msg = "未通过";
                // A failed version comparison can still pass on the release number when both the
                // configured and detected release keys are present; for example, detected 400000
                // against configured 390000 passes. Both are parsed with Convert.ToInt32, so
                // non-numeric configuration text throws out of this method.
                if (!string.IsNullOrEmpty(SetupConfig.ReleaseKey) && !string.IsNullOrEmpty(releaseKey)&&Convert.ToInt32(releaseKey) >= Convert.ToInt32(SetupConfig.ReleaseKey))
                    msg = "已通过";
            }
            // Returns the readable description built by the scan, not the bare version number.
            return versionInfo;
        }

        /// <summary>
        /// 串行化注册版本
        /// </summary>
        /// <param name="versionInfo">版本详细信息</param>
        /// <param name="rk">版本Realse－Key</param>
        /// <returns>产看注册表最新的版本号</returns>
        private static string GetLastVersionFromRegistry(ref string versionInfo, ref string rk)
        {
            // Scans the .NET Framework setup keys and returns the detected version, passing back a
            // readable description and, for 4.5 and later, the release number through the ref
            // parameters; both stay empty when nothing qualifies.
            string lastVersion = "";
            string strVersionInfo = "";
            // The OS caption from WMI is only tested for the substring "XP", which relaxes the
            // service-pack requirement below.
            string sOSName = SystemInfo.GetValue(new ManagementObjectSearcher("select * from Win32_OperatingSystem"), "Name").ToString();
            // When the v4\Full key is missing, the per-version subkeys under NDP are scanned
            // instead.
            using (RegistryKey libRK = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full"))
            {
                if (libRK == null)
                {
                    using (RegistryKey ndpkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP"))
                    {
                        // Subkeys are visited in registry enumeration order, and each qualifying
                        // one overwrites the previous result, so the last qualifying subkey wins
                        // rather than the highest version. If the NDP key itself is absent, ndpkey
                        // is null and the resulting exception propagates to the caller.
                        foreach (var skey in ndpkey.GetSubKeyNames())
                        {
                            // Only names starting with "v" are treated as version keys; other
                            // subkeys are skipped.
                            if (skey.StartsWith("v"))
                            {
                                var rkey = ndpkey.OpenSubKey(skey);
                                string sVersion = (string)rkey.GetValue("Version", "");
                                string sSP = rkey.GetValue("SP", "").ToString();
                                string sInstall = rkey.GetValue("Install", "").ToString();
                                // Outside XP, a subkey counts only if it has a non-empty SP value
                                // and Install equals "1"; on XP, Install = "1" suffices. For
                                // example, a subkey with Install 1 and no SP value qualifies only
                                // on XP.
                                if ((!sOSName.Contains("XP") && sSP != "" && sInstall == "1") ||
                                    (sOSName.Contains("XP") && sInstall == "1"))
                                {
                                    strVersionInfo = skey + "  " + sVersion + "  SP" + sSP;
                                    lastVersion = sVersion;
                                }
                            }
                        }
                    }
                }
                else
                {
                    string sVersion = (string)libRK.GetValue("Version", "");
                    if (sVersion != "")
                    {
                        // A result above 0 means the installed version is below 4.5: for
                        // "4.0.30319" the parts 4 and 4 tie, then 5 beats 0, giving 1. Such
                        // installs are judged by SP and Install, like the older keys.
                        int a = CompareVersion("4.5", sVersion);
                        if (a > 0)
                        {
                            string sSP = libRK.GetValue("SP", "").ToString();
                            string sInstall = libRK.GetValue("Install", "").ToString();
                            if ((!sOSName.Contains("XP") && sSP != "" && sInstall == "1") ||
                                (sOSName.Contains("XP") && sInstall == "1"))
                            {
                                strVersionInfo = "v4   " + sVersion + "  SP" + sSP;
                                lastVersion = sVersion;
                            }
                        }
                        else
                        {
                            // For 4.5 and later, the Release value picks the version; it is also
                            // handed back as text so GetNetFrameworkVersion can compare it with
                            // the configured release key. A missing value converts to 0.
                            int release = Convert.ToInt32(libRK.GetValue("Release"));
                            rk = release.ToString();
                            // Thresholds are tested from the highest down, so the first match is
                            // the newest version reached; for example, release 394000 is at least
                            // 393295 and maps to "4.6". Below 378389 nothing matches and
                            // lastVersion stays empty.
                            if (release >= 393295)
                            {
                                strVersionInfo = ".Net Framework 4.6以上版本";
                                lastVersion = "4.6";
                            }
                            else if (release >= 379893)
                            {
                                strVersionInfo = ".Net Framework 4.5.2以上版本";
                                lastVersion = "4.5.2";
                            }
                            else if (release >= 378675)
                            {
                                strVersionInfo = ".Net Framework 4.5.1以上版本";
                                lastVersion = "4.5.1";
                            }
                            else if (release >= 378389)
                            {
                                strVersionInfo = ".Net Framework 4.5以上版本";
                                lastVersion = "4.5";
                            }
                        }
                    }
                }

            }
            // The ref parameter is written once at the end, so it receives only the final
            // description.
            versionInfo = strVersionInfo;
            return lastVersion;
        }

        /// <summary>
        /// 比较服务器上.Net Framwork的版本和要求的版本号
        /// 前者大返回1,后者大返回－1,相等返回0
        /// </summary>
        /// <param name="ver1"></param>
        /// <param name="ver2"></param>
        public static int CompareVersion(string ver1, string ver2)
        {
            // Splits both strings on dots and compares them part by part as integers; the first
            // differing part decides the result.
            string[] arrVer1 = ver1.Split('.');
            string[] arrVer2 = ver2.Split('.');
            //格式化数据以:1.0.0.1
            if (arrVer1.Length > 0 && arrVer2.Length > 0)
            {
                for (int i = 0; i < arrVer1.Length; i++)
                {
                    string v1 = arrVer1[i];
                    // When ver1 has more parts than ver2, it is treated as greater at once, even
                    // if its extra parts are zero: "4.5.0" vs "4.5" returns 1, as does "4.5.2" vs
                    // "4.5".
                    if (arrVer2.Length > i)
                    {
                        string v2 = arrVer2[i];
                        int iResult = CompareIntString(v1, v2);
                        if (iResult != 0)
                            return iResult;
                    }
                    else
                        return 1;
                }
                // When ver2 is longer, ver1 is smaller only if some extra part is not the literal
                // "0": "4.5" vs "4.5.0" returns 0, while "4.5" vs "4.5.1" returns -1.
                if (arrVer1.Length < arrVer2.Length)
                {
                    for (int i = arrVer1.Length; i < arrVer2.Length; i++)
                    {
                        if (arrVer2[i] != "0")
                            return -1;
                    }
                }
                return 0;
            }
            throw new ArgumentException("参数数据格式错误！");
        }

        /// <summary>
        /// Comapre An Integer String
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        private static int CompareIntString(string num1, string num2)
        {
            int i1, i2;
            // Each part must parse as an int; if either does not (for example "" or "SP1"), the
            // two parts count as equal and the comparison moves on to the next part.
            bool isInt1 = int.TryParse(num1, out i1);
            bool isInt2 = int.TryParse(num2, out i2);
            if (isInt2 && isInt1)
            {
                if (i1 > i2)
                    return 1;
                else if (i1 < i2)
                    return -1;
                else
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// 获取SQLServer版本
        /// </summary>
        /// <param name="msg">检测结果</param>
        /// <returns>SQLServer版本</returns>
        public static string GetSqlServerVersion(ref string msg)
        {
            try
            {
                // versionVal and editionVal collect the highest instance found; version is the
                // label returned, and it stays empty when no version is found.
                string versionVal = string.Empty;
                string editionVal = string.Empty;
                string version = string.Empty;

                // A missing SQL Server root key is only a warning with 未安装, unlike the outer
                // catch, which reports failure.
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server");
                if (registryKey == null)
                {
                    msg = "警告";
                    return "未安装";
                }

                // Errors inside this block are swallowed so the 64-bit lookup below can still run.
                // This includes a missing InstalledInstances value, where the cast gives null and
                // .Length throws.
                try
                {
                    // InstalledInstances is a multi-string list of instance names; an empty list
                    // falls back to the legacy SQL Server 2000 keys.
                    string[] instanceNames = (string[])registryKey.GetValue("InstalledInstances");
                    if (instanceNames.Length == 0)
                    {
                        GetSqlServer2000Info(ref versionVal, ref editionVal);
                    }
                    else
                    {
                        for (int i = 0; i < instanceNames.Length; i++)
                        {
                            // Instance Names\SQL maps each instance name to the name of its own
                            // subkey under the root, whose Setup subkey holds Version and Edition.
                            // If this key is missing, the legacy 2000 lookup runs instead, once
                            // per instance.
                            RegistryKey instanceRegistryKey = registryKey.OpenSubKey(@"Instance Names\SQL");

                            if (instanceRegistryKey != null)
                            {
                                object objrootDirectory = instanceRegistryKey.GetValue(instanceNames[i]);
                                if (objrootDirectory != null)
                                {
                                    string strrootDirectory = objrootDirectory.ToString();
                                    if (!string.IsNullOrEmpty(strrootDirectory))
                                    {
                                        RegistryKey instanceDetailRoot = registryKey.OpenSubKey(string.Format(@"{0}\Setup", strrootDirectory));
                                        if (instanceDetailRoot != null)
                                        {
                                            // GetValue returns null for a missing value, so
                                            // ToString throws here and the inner catch abandons
                                            // any remaining instances.
                                            string instanceVersion = instanceDetailRoot.GetValue("Version").ToString();
                                            string instanceEdition = instanceDetailRoot.GetValue("Edition").ToString();

                                            //版本比较，返回最高版本数据库信息
                                            if (!string.IsNullOrEmpty(versionVal))
                                            {
                                                // Versions are compared numerically part by part,
                                                // so "10.50" sorts above "9.00".
                                                if (CompareVersion(instanceVersion, versionVal) > 0)
                                                {
                                                    versionVal = instanceVersion;
                                                    editionVal = instanceEdition;
                                                }
                                            }
                                            else
                                            {
                                                versionVal = instanceVersion;
                                                editionVal = instanceEdition;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                GetSqlServer2000Info(ref versionVal, ref editionVal);
                            }
                        }
                    }

                }
                catch { }
                // If the default registry view found nothing, the 64-bit view is searched; this
                // covers a 32-bit process on a 64-bit OS, whose default view is redirected.
                if (string.IsNullOrEmpty(versionVal))
                {
                    GetSqlServerInfoOn64Bit(ref versionVal, ref editionVal);
                }

                if (!string.IsNullOrEmpty(versionVal))
                {
                    // Only the major part selects the product label and status: "10.50.1600.1"
                    // yields "10", shown as SQL Server 2008 with a warning. When no version was
                    // found, the switch is skipped, version stays "" and msg keeps the value the
                    // caller passed in, unless the Express check below applies.
                    string versionFlag = versionVal.Split('.')[0];
                    switch (versionFlag)
                    {
                        case "8":
                            msg = "未通过";
                            version = "Microsoft SQL Server 2000 " + editionVal;
                            break;
                        case "9":
                            msg = "警告";
                            version = "Microsoft SQL Server 2005 " + editionVal;
                            break;
                        case "10":
                            msg = "警告";
                            version = "Microsoft SQL Server 2008 " + editionVal;
                            break;
                        case "11":
                            msg = "已通过";
                            version = "Microsoft SQL Server 2012 " + editionVal;
                            break;
                        case "12":
                            msg = "已通过";
                            version = "Microsoft SQL Server 2014 " + editionVal;
                            break;
                        case "13":
                            msg = "已通过";
                            version = "Microsoft SQL Server 2016 " + editionVal;
                            break;
                        case "14":
                            msg = "已通过";
                            version = "Microsoft SQL Server 2017 " + editionVal;
                            break;
                        case "15":
                            msg = "已通过";
                            version = "Microsoft SQL Server 2019 " + editionVal;
                            break;
                        case "16":
                            msg = "已通过";
                            version = "Microsoft SQL Server 2022 " + editionVal;
                            break;
                        default:
                            msg = "未通过";
                            version = "未知版本SQL！ ";
                            break;
                    }
                }
                //检查是否是Express版本
                if (editionVal.Contains("Express Edition"))
                {
                    msg = "警告";
                }
                return version;
            }
            catch (Exception)
            {
                // Reaching here, for example when the root key cannot be opened, reports failure.
                msg = "未通过";
                return "未安装";
            }
        }

        /// <summary>
        /// 检查SQL Server 2000信息
        /// </summary>
        /// <param name="version"></param>
        /// <param name="edition"></param>
        private static void GetSqlServer2000Info(ref string version, ref string edition)
        {
            // Reads the legacy default-instance keys; values are copied out only when both keys
            // and CurrentVersion exist.
            RegistryKey currentVersionKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\MSSQLServer\MSSQLServer\CurrentVersion");
            if (currentVersionKey != null)
            {
                object oCurrentVersion = currentVersionKey.GetValue("CurrentVersion");
                if (oCurrentVersion != null)
                {
                    string strCurrentVersion = oCurrentVersion.ToString();
                    RegistryKey setupKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\MSSQLServer\Setup");
                    if (setupKey != null)
                    {
                        // A missing Edition value makes ToString throw, which the caller's catch
                        // absorbs.
                        string strEdition = setupKey.GetValue("Edition").ToString();
                        // This is a string comparison, not a numeric one: "8.00.194" sorts after
                        // "8.0" and is accepted, while exactly "8.0" is not.
                        if (string.Compare(strCurrentVersion, "8.0") > 0)
                        {
                            version = strCurrentVersion;
                            edition = strEdition;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 检查64位系统下SQL Server 2005 以上版本信息
        /// </summary>
        /// <param name="version"></param>
        /// <param name="edition"></param>
        private static void GetSqlServerInfoOn64Bit(ref string version, ref string edition)
        {
            // Repeats the instance scan through SIRegHelper.Get64BitRegistryKey, which takes the
            // hive and path as text and returns values as strings; the numbered SILogger entries
            // only mark progress through the lookup.
            string key = @"SOFTWARE\Microsoft\Microsoft SQL Server";
            string hKey = @"HKEY_LOCAL_MACHINE";
            SILogger.WriteLog("1");
            // The multi-string is split on '\n' and each name is trimmed before use, so a stray
            // '\r' or spaces around a name do not break the lookup.
            string[] instanceNames = SIRegHelper.Get64BitRegistryKey(hKey, key, "InstalledInstances").Split('\n');
            SILogger.WriteLog("2");
            if (instanceNames.Length > 0)
            {
                for (int i = 0; i < instanceNames.Length; i++)
                {
                    SILogger.WriteLog("3");
                    SILogger.WriteLog(instanceNames.Length.ToString());
                    string subKeyNames = key + @"\Instance Names\SQL";
                    if (!string.IsNullOrEmpty(subKeyNames))
                    {
                        SILogger.WriteLog("4");
                        SILogger.WriteLog(instanceNames[i]);
                        SILogger.WriteLog("5");
                        var shareDir = SIRegHelper.Get64BitRegistryKey(hKey, subKeyNames, instanceNames[i].Trim());
                        SILogger.WriteLog("6" + subKeyNames);
                        SILogger.WriteLog("7" + shareDir);
                        // Instances whose mapping value is empty are skipped.
                        if (!string.IsNullOrEmpty(shareDir))
                        {
                            string vVal = shareDir.ToString();
                            SILogger.WriteLog("8" + vVal);
                            if (!string.IsNullOrEmpty(vVal))
                            {
                                SILogger.WriteLog("9" + vVal);
                                string subKeyNameOfSetup = key + string.Format(@"\{0}\Setup", vVal);

                                if (!string.IsNullOrEmpty(subKeyNameOfSetup))
                                {
                                    SILogger.WriteLog("10" + subKeyNameOfSetup);
                                    var vValueVersion = SIRegHelper.Get64BitRegistryKey(hKey, subKeyNameOfSetup, "Version");
                                    SILogger.WriteLog("9" + vValueVersion);
                                    var vValueEdition = SIRegHelper.Get64BitRegistryKey(hKey, subKeyNameOfSetup, "Edition");
                                    SILogger.WriteLog("10" + vValueEdition);
                                    // Keeps the highest version, the same rule as the 32-bit scan:
                                    // the first instance found is taken as is, and later ones
                                    // replace it only when CompareVersion says they are greater.
                                    if (!string.IsNullOrEmpty(version))
                                    {
                                        if (CompareVersion(vValueVersion, version) > 0)
                                        {
                                            version = vValueVersion;
                                            edition = vValueEdition;
                                        }
                                    }
                                    else
                                    {
                                        version = vValueVersion;
                                        edition = vValueEdition;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检查系统内存
        /// </summary>
        /// <returns>返回检查结果</returns>
        public static double CheckMemoryInfo()
        {
            // Sums TotalVisibleMemorySize over every Win32_OperatingSystem instance. WMI reports
            // this in kilobytes, so a machine with 8 GB shows roughly 8 million. Returns 0 if no
            // instance is enumerated.
            double totalMemory = 0;
            using (ManagementClass cimobject = new ManagementClass("Win32_OperatingSystem"))
            {
                ManagementObjectCollection moc1 = cimobject.GetInstances();
                foreach (ManagementObject mo in moc1)
                {
                    totalMemory += Convert.ToDouble(mo.Properties["TotalVisibleMemorysize"].Value);
                }
            }
            return totalMemory;
        }

        /// <summary>
        /// 检查金山毒霸是否安装 进程名称[kxetray]
        /// </summary>
        /// <param name="msg">检查结果</param>
        /// <returns>返回检查结果</returns>
        public static string CheckAntiVirusSoftware(ref string msg)
        {
            try
            {
                // A matching running process means failure, with the product label returned. An
                // exception while checking is treated the same as finding the process.
                if (SIRunEXE.CheckExistByProcessName("kxetray"))
                {
                    msg = "未通过";
                    return "金山毒霸";
                }
            }
            catch
            {
                msg = "未通过";
                return "金山毒霸";
            }
            msg = "已通过";
            return "";
        }

        /// <summary>
        /// 检查360是否安装 进程名称[360TRAY]，[KSafeTray]
        /// </summary>
        /// <param name="msg">检查结果</param>
        /// <returns>返回检查结果</returns>
        public static string CheckSecurityProtectedSoftware(ref string msg)
        {
            try
            {
                // Two tray processes are checked in turn, and the first one found decides the
                // label; the second is looked for only when the first is not running.
                if (SIRunEXE.CheckExistByProcessName("360TRAY"))
                {
                    msg = "未通过";
                    return "360安全卫士";
                }
            }
            catch
            {
                msg = "未通过";
                return "360安全卫士";
            }

            try
            {
                if (SIRunEXE.CheckExistByProcessName("KSafeTray"))
                {
                    msg = "未通过";
                    return "金山安全卫士";
                }
            }
            catch
            {
                msg = "未通过";
                return "金山安全卫士";
            }
            msg = "已通过";
            return "";
        }

        /// <summary>
        /// 检查安装VS2015支持库(Microsoft Visual C++ 2015 Redistributable)
        /// 确保程序兼容性,解决部分环境下打印故障的问题
        /// </summary>
        /// <returns>返回检查结果</returns> 
        public static string CheckVC_X86(ref string msg)
        {
            RegistryKey rg = null;
            try
            {
                // On a 64-bit OS, the uninstall entry is looked up under Wow6432Node, the 32-bit
                // registry view, since the check targets the x86 package. Only the key's existence
                // is tested, not its contents.
                bool is64Bit = Environment.Is64BitOperatingSystem;
                string path = @"SOFTWARE" + (is64Bit ? @"\Wow6432Node" : "") + @"\Microsoft\Windows\CurrentVersion\Uninstall\{5e4b593b-ca3c-429c-bc49-b51cbf46e72a}";
                rg = Registry.LocalMachine.OpenSubKey(path);
                if (rg != null)
                {
                    msg = "已通过";
                    return "已安装";
                }
                // Absence is only a warning; the catch path also ends in the same warning below.
                msg = "警告";
                return "未安装";
            }
            catch (Exception)
            {
                try
                {
                    if (rg != null)
                    {
                        rg.Close();
                    }
                }
                catch (Exception) { }
            }
            msg = "警告";
            return "未安装";

        }

        /// <summary>
        /// 检查IE版本
        /// </summary>
        /// <param name="msg">检查结果</param>
        /// <returns>返回检查结果</returns> 
        public static string CheckIEVersion(ref string msg)
        {
            // Version and svcVersion may both exist; the larger of the two is reported.
            RegistryKey ieRegistryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer");
            if (ieRegistryKey == null)
            {
                msg = "未通过";
                return "未安装";
            }
            object objIeVersionVal = ieRegistryKey.GetValue("Version");
            object objIeSvcVersionVal = ieRegistryKey.GetValue("svcVersion");
            if (objIeVersionVal == null && objIeSvcVersionVal == null)
            {
                msg = "未通过";
                return "未安装";
            }
            object ieMaxVersionVal = objIeVersionVal;
            if (ieMaxVersionVal == null)
            {
                ieMaxVersionVal = objIeSvcVersionVal;
            }
            if (objIeVersionVal != null && objIeSvcVersionVal != null)
            {
                // For example, Version "9.11.9600.0" and svcVersion "11.0.9600.0" compare 9
                // against 11, giving -1, so svcVersion is used.
                int compareValue = CompareVersion(objIeVersionVal.ToString(), objIeSvcVersionVal.ToString());
                if (compareValue < 0)
                {
                    ieMaxVersionVal = objIeSvcVersionVal;
                }
            }
            // Version 8.0 or higher passes; anything lower still returns the label but only warns.
            if (CompareVersion(ieMaxVersionVal.ToString(), "8.0") >= 0)
            {
                msg = "已通过";
                return "Internet Explorer " + ieMaxVersionVal.ToString();

            }
            else
            {
                msg = "警告";
                return "Internet Explorer " + ieMaxVersionVal.ToString();
            }
        }

        /// <summary>
        /// 关闭IE增强安全配置
        /// </summary>
        /// <param name="msg">检查结果</param>
        /// <returns>返回检查结果</returns>
        public static string CheckIEEnhancedSecurityConfiguration(ref string msg)
        {
            try
            {
                // Opens the key for writing, which needs write access to HKLM; without it,
                // OpenSubKey throws and the catch returns.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Active Setup\Installed Components\{A509B1A7-37EF-4b3f-8CFC-4F3A74704073}", true);
                if (regKey != null)
                {
                    object iiobj = regKey.GetValue("IsInstalled");
                    // When IsInstalled reads "1", it is set to DWORD 0 and the method returns at
                    // once. Every path returns empty strings, so callers get no status from this
                    // member.
                    if (iiobj != null && iiobj.ToString().Equals("1"))
                    {
                        regKey.SetValue("IsInstalled", 0, RegistryValueKind.DWord);
                        msg = "";
                        return "";
                    }
                }
                regKey.Flush();
                msg = "";
                return "";
            }
            catch
            {
                msg = "";
                return "";
            }
        }

        /// <summary>
        /// 检查服务是否存在
        /// </summary>
        /// <param name="serviceName">服务名keyName</param>
        /// <param name="msg">检查结果</param>
        /// <returns>返回检查结果</returns>
        public static string ServiceIsExisted(string serviceName, ref string msg)
        {
            try
            {
                // Service names are compared case-insensitively by upper-casing both, so
                // serviceName must not be null. On a match, the returned label is the fixed text
                // "World Wide Web Publishing", whatever name was asked for.
                ServiceController[] services = ServiceController.GetServices();
                foreach (ServiceController s in services)
                {
                    if (s.ServiceName.ToUpper().Equals(serviceName.ToUpper()))
                    {
                        msg = "已通过";
                        return "World Wide Web Publishing";
                    }
                }
                msg = "未通过";
                return "未安装";
            }
            catch
            {
                msg = "未通过";
                return "未安装";
            }

        }

        /// <summary>
        /// 检查IIS6元数据兼容性
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string IIS6Compatible(ref string msg)
        {
            try
            {
                // Binds to the IIS metabase through ADSI. Success depends only on being able to
                // enumerate the children, since both outcomes of the loop return passed; failure
                // comes only from an exception.
                DirectoryEntry entry = new DirectoryEntry("IIS://localhost/W3SVC");
                DirectoryEntries children = entry.Children;

                foreach (DirectoryEntry site in children)
                {
                    if (site.SchemaClassName == "IIsWebServer")
                    {
                        msg = "已通过";
                        return "已安装";
                    }
                }
                msg = "已通过";
                return "已安装";
            }
            catch
            {
                msg = "未通过";
                return "未安装";
            }
        }

        /// <summary>
        /// 检查是否临近过期时间
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string CheckExpirePolicy(ref string msg)
        {
            try
            {
                // The check passes when a .dll under bin in the bundled data1.cab archive was
                // modified within three months before today.
                DateTime firstDate = DateTime.Now.AddMonths(-3);
                string dataFile = Path.Combine(Application.StartupPath, "data1.cab");
                // The archive is read as a zip with GB2312 entry-name encoding; the selection
                // passes the cutoff date as yyyy-MM-dd and limits the search to the bin directory.
                using (ZipFile zip = ZipFile.Read(dataFile, new ReadOptions { Encoding = System.Text.Encoding.GetEncoding("gb2312") }))
                {
                    var entries = zip.SelectEntries(string.Format("name = *.dll and mtime >= {0}", firstDate.ToString("yyyy-MM-dd")), "bin");
                    msg = entries.Count > 0 ? "已通过" : "未通过";
                    return entries.Count > 0 ? "" : "超过3个月";
                }

            }
            catch
            {
                // Any failure reading the archive, including a missing file, is treated as passed.
                msg = "已通过";
                return "";
            }
        }

        /// <summary>
        /// 检查IIS组件,如果没有站点,则安装必要的组件,
        /// </summary>
        /// <param name="owner">UI顶层界面</param>
        /// <param name="msg"></param>
        public static void CheckIISComponents(Form owner, ref string msg)
        {
            // Only a machine with no IIS site gets its features changed; with one or more sites,
            // the method returns without touching msg.
            var sites = SIFunc.GetInstalledSiteCount();
            //检测到超过0个站点,说明本电脑已经配置过IIS,不再自动更改,

            if (sites > 0) return;

            // cmd.exe is started with redirected streams so commands can be typed into it and its
            // output read back without a window.
            ProcessStartInfo start = new ProcessStartInfo();
            string exe = "dism.exe";
            string exe2 = "cmd.exe";
            string args = exe + @" /Online /Get-Features";
            start.FileName = exe2;
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.CreateNoWindow = true;
            start.Verb = "runas";

            var p = Process.Start(start);
            try
            {
                // Changing to Sysnative makes a 32-bit process run the 64-bit dism.exe; the
                // appended "&exit" ends the shell after the command, so ReadToEnd can return.
                string cdexe = @"cd /d C:\Windows\Sysnative";
                p.StandardInput.WriteLine(cdexe);
                p.StandardInput.WriteLine(args.Trim().TrimEnd('&') + "&exit");
                p.StandardInput.AutoFlush = true;

                // All output is read before WaitForExit, so the wait cannot block on a full output
                // buffer. Output containing 错误 (error) is logged and aborts the method.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (output.Contains("错误"))
                {
                    SILogger.WriteLog(output);
                    throw new Exception("dism query fail...");
                }
                // Parses pairs of feature-name and state lines from Chinese-language dism output;
                // group 1 is the feature name and group 2 its state. Output in another language
                // yields no matches, so nothing is enabled.
                Regex reg = new Regex(@"功能名称[^:]:[\s]*([\S]*)\r\n状态[^:]:[\s]+?([\S]*)", RegexOptions.Multiline);
                bool isWin7 = Environment.OSVersion.Platform == PlatformID.Win32NT &&
                   Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1;
                var ms = reg.Matches(output);
                Dictionary<string, bool> enables = new Dictionary<string, bool>();
                foreach (Match m in ms)
                {
                    // Only features listed in StrContant.IisComponents are considered, and outside
                    // Windows 7 (NT 6.1) IIS-NetFxExtensibility and IIS-ASPNET are left out. A
                    // feature counts as enabled when its state is 已启用 (enabled) or 启用挂起 (enable
                    // pending); a name repeated in the output would make Dictionary.Add throw.
                    if (m.Groups.Count > 2 && StrContant.IisComponents.Contains(m.Groups[1].Value))
                    {
                        if (isWin7 || !("IIS-NetFxExtensibility".Equals(m.Groups[1].Value) || "IIS-ASPNET".Equals(m.Groups[1].Value)))
                        {
                            //Enable-Feature
                            enables.Add(m.Groups[1].Value, m.Groups[2].Value == "已启用" || m.Groups[2].Value == "启用挂起");
                        }
                    }
                }
                //WIN7 添加 -all 时候运行报错
                args = exe + @" /Online /Enable-Feature {0} " + (isWin7 ? string.Empty : "/All");
                List<string> param = new List<string>();
                foreach (var item in enables)
                {
                    if (!item.Value)
                        param.Add(string.Format("/FeatureName:{0} ", item.Key));
                }
                SILogger.WriteLog("dism query end...");
                // One /FeatureName switch is added per disabled feature. For example, disabled
                // features A and B outside Windows 7 give "dism.exe /Online /Enable-Feature
                // /FeatureName:A /FeatureName:B  /All&exit". With none disabled, args becomes
                // empty and nothing runs.
                args = param.Count > 0 ? string.Format(args, string.Join("", param)) + "&exit" : string.Empty;
                if (!string.IsNullOrEmpty(args))
                {
                    SILogger.WriteLog(args);
                    // A progress form sized by the feature count is shown. The same Process object
                    // is then started again with the same start info, and the cd and enable
                    // commands are typed in.
                    var frm = new FrmProgress(owner);
                    frm.start(param.Count).showEx();
                    p.Start();
                    p.StandardInput.WriteLine(cdexe);
                    p.StandardInput.WriteLine(args);

                    output = "";
                    try
                    {
                        var line = p.StandardOutput.ReadLine();
                        // Reads line by line until a line shows 100.0% progress or 操作成功完成
                        // (operation completed successfully); the progress form is closed in
                        // finally whether reading succeeds or throws. If the stream ends before
                        // either marker, ReadLine returns null and Contains throws, ending in the
                        // outer catch.
                        while (!line.Contains("100.0%") && !line.Contains("操作成功完成"))
                        {
                            output += line + Environment.NewLine;
                            line = p.StandardOutput.ReadLine();
                        }
                    }
                    catch (Exception ec)
                    {
                        throw ec;
                    }
                    finally
                    {
                        frm.completed();
                    }
                    // Pauses, then waits at most one second for the process to exit, since reading
                    // stopped at the success marker. msg is set to a warning only on this path,
                    // where features were enabled.
                    Thread.Sleep(2000);
                    p.WaitForExit(1000);
                    msg = "警告";
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the dism error above, is logged with its message and
                // rethrown as a new exception carrying only the fixed text.
                SILogger.WriteLog("处理IIS组件失败，请手动处理IIS系统组件配置安装，异常信息:" + ex.Message);
                throw new Exception("处理IIS组件失败，请手动处理IIS系统组件配置安装");
            }
            finally
            {
                // The process is closed and disposed on every path, including after the rethrow.
                if (p != null)
                {
                    p.Close();
                    p.Dispose();
                    p = null;
                }
            }
        }
    }
}
