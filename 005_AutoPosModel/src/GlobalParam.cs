/*
 * Holds process-wide checkout state as static members: the current sale with its item and payment
 * flows, member data, payment settings per pay code, feature switches, settings file paths and
 * print data. Most mutable objects sit behind their own lock object and go through DeepCopy both
 * when stored and when read, so callers work on snapshots and must assign a changed object back
 * for it to count. A few members, such as AppInstallInfoList, PrintData, CurrentPayParam and the
 * plain fields and flags, hand out the stored reference or value directly. Payment settings go in
 * through AddPayStrings and come out through GetPayStrings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using AutoPosAPI;
using AutoPosAPI.Model;
using Common;

namespace AutoPosModel
{
    public class GlobalParam
    {
        /// <summary>
        /// Only static members exist; the private constructor stops instances being made.
        /// </summary>
        private GlobalParam()
        {
        }

        private static object _appInstallInfoListLock = new object();
        private static List<AppInstallInfo> _appInstallInfoList = null;

        public static List<AppInstallInfo> AppInstallInfoList
        {
            get
            {
                lock (_appInstallInfoListLock)
                {
                    // The lock covers only reading and swapping the reference; the list itself is
                    // returned as is and is shared with every caller. Use
                    // GetAppInstallInfoListDeepCopy for a private copy.
                    return _appInstallInfoList;
                }
            }
            set
            {
                lock (_appInstallInfoListLock)
                {
                    _appInstallInfoList = value;
                }
            }
        }

        public static List<AppInstallInfo> GetAppInstallInfoListDeepCopy()
        {
            lock (_appInstallInfoListLock)
            {
                // Copies under the same lock as the setter, so the copy cannot mix an old list
                // with a newly assigned one.
                return _appInstallInfoList.DeepCopy();
            }
        }

        private static object _dicPaySettingsLock = new object();
        /// <summary>
        /// Filled by AddPayStrings and read by GetPayStrings, both of which take
        /// _dicPaySettingsLock; each key holds the list added for that pay code.
        /// </summary>
        public static Dictionary<PayCode, List<PayParam>> _dicPaySettings = new Dictionary<PayCode, List<PayParam>>();

        /// <summary>
        /// Finds the list for payCode, picks an entry, and returns a deep copy of it if it is a T.
        /// A missing pay code, no entry with the asked pay way, or an entry of another type all
        /// give null. Example: payWay "A" against entries with ways "B" then "A" returns a copy of
        /// the second.
        /// </summary>
        public static T GetPayStrings<T>(PayCode payCode, string payWay = "NULL") where T : class
        {
            T copyObj;
            copyObj = null;
            lock (_dicPaySettingsLock)
            {
                List<PayParam> payStringList;
                PayParam targetObj = null;
                if (_dicPaySettings.TryGetValue(payCode, out payStringList))
                {
                    // The sentinel string "NULL", not a null reference, selects the first entry;
                    // lists added through AddPayStrings hold at least one item, so index 0 exists
                    // for them.
                    if (payWay == "NULL")
                    {
                        targetObj = payStringList[0];
                    }
                    else
                    {
                        // Stops at the first match, so if two entries share a PayWay the later one
                        // is never returned.
                        foreach (var payString in payStringList)
                        {
                            if (payString.PayWay == payWay)
                            {
                                targetObj = payString;
                                break;
                            }
                        }
                    }

                    // The as cast yields null when the stored PayParam is not a T, so a wrong type
                    // argument returns null instead of throwing.
                    copyObj = targetObj as T;
                    if (copyObj != null)
                    {
                        // Copied while still locked, so the caller gets an object detached from
                        // the stored settings.
                        copyObj = copyObj.DeepCopy();
                    }
                }
            }
            return copyObj;
        }

        /// <summary>
        /// Neither locked nor copied: readers and writers share the same object.
        /// </summary>
        private static PayParam _currentPayParam = null;

        public static PayParam CurrentPayParam
        {
            get { return _currentPayParam; }
            set { _currentPayParam = value; }
        }

        /// <summary>
        /// Deep-copies the input, casts each item to PayParam (items of other types become null
        /// entries), and stores the list under one pay code. Null or empty input stores nothing.
        /// Dictionary.Add throws if that pay code is already present, so each code can be added
        /// once.
        /// </summary>
        public static void AddPayStrings(List<object> payStrings)
        {
            if (payStrings != null)
            {
                List<object> objs = payStrings.DeepCopy();
                List<PayParam> p = new List<PayParam>();
                foreach (object o in objs)
                {
                    var o1 = o as PayParam;
                    p.Add(o1);
                }
                if (p != null && p.Count > 0)
                {
                    lock (_dicPaySettingsLock)
                    {
                        // Keyed by the first item's PayCode; the other items are stored under that
                        // key whatever their own PayCode is.
                        _dicPaySettings.Add(p[0].PayCode, p);
                    }
                }
            }
        }


        private static object _currentVipLock = new object();
        private static VipInfo _currentVip = null;

        public static VipInfo CurrentVip
        {
            get
            {
                lock (_currentVipLock)
                {
                    // The getter copies inside the lock because it reads the shared object; every
                    // caller gets its own copy.
                    return (_currentVip == null ? null : _currentVip.DeepCopy()); ;
                }
            }
            set
            {
                // The setter copies before taking the lock, keeping the locked part to the
                // reference swap; the same pattern is used by the locked properties below.
                VipInfo v = (value == null ? null : value.DeepCopy());
                lock (_currentVipLock)
                {
                    _currentVip = v;
                }
            }
        }


        private static object _currentVipListLock = new object();
        private static List<VipInfo> _currentVipList = null;

        public static List<VipInfo> CurrentVipList
        {
            get
            {
                lock (_currentVipListLock)
                {
                    return (_currentVipList == null ? null : _currentVipList.DeepCopy());
                }
            }
            set
            {
                List<VipInfo> v = (value == null ? null : value.DeepCopy());
                lock (_currentVipListLock)
                {
                    _currentVipList = v;
                }
            }
        }


        private static object _accountLock = new object();
        private static List<AccountData> _account = null;

        public static List<AccountData> Account
        {
            get
            {
                lock (_accountLock)
                {
                    return (_account == null ? null : _account.DeepCopy());
                }
            }
            set
            {
                List<AccountData> v = (value == null ? null : value.DeepCopy());
                lock (_accountLock)
                {
                    _account = v;
                }
            }
        }


        private static object _currentFlowNoInfoLock = new object();
        private static FlowNoInfo _currentFlowNoInfo = null;

        public static FlowNoInfo CurrentFlowNoInfo
        {
            get
            {
                lock (_currentFlowNoInfoLock)
                {
                    return (_currentFlowNoInfo == null ? null : _currentFlowNoInfo.DeepCopy());
                }
            }
            set
            {
                FlowNoInfo t = (value == null ? null : value.DeepCopy());
                lock (_currentFlowNoInfoLock)
                {
                    _currentFlowNoInfo = t;
                }
            }
        }


        private static object _currentSaleDataLock = new object();
        /// <summary>
        /// Starts as an empty sale, and the setter turns null into a new empty one, so through this
        /// property the stored sale is not null.
        /// </summary>
        private static SaleData _currentSaleData = new SaleData();

        public static SaleData CurrentSaleData
        {
            get
            {
                lock (_currentSaleDataLock)
                {
                    return (_currentSaleData == null ? null : _currentSaleData.DeepCopy());
                }
            }
            set
            {
                // Assigning null resets to an empty sale rather than clearing the field.
                SaleData t = (value == null ? new SaleData() : value.DeepCopy());
                lock (_currentSaleDataLock)
                {
                    _currentSaleData = t;
                }
            }
        }

        /// <summary>
        /// Plain auto-property with no lock and no copy, unlike CurrentSaleData.
        /// </summary>
        public static SaleData CurrentSaleDataBak { get; set; }

        private static object _currentSaleFlowLock = new object();
        private static List<SaleFlow> _currentSaleFlowList = new List<SaleFlow>();

        public static List<SaleFlow> CurrentSaleFlowList
        {
            get
            {
                lock (_currentSaleFlowLock)
                {
                    return (_currentSaleFlowList == null ? null : _currentSaleFlowList.DeepCopy());
                }
            }
            set
            {
                // As with the sale, null resets to an empty list; CurrentPayFlowList below does
                // the same.
                List<SaleFlow> t = (value == null ? new List<SaleFlow>() : value.DeepCopy());
                lock (_currentSaleFlowLock)
                {
                    _currentSaleFlowList = t;
                }
            }
        }

        private static object _currentPayFlowLock = new object();
        private static List<PayFlow> _currentPayFlowList = new List<PayFlow>();

        public static List<PayFlow> CurrentPayFlowList
        {
            get
            {
                lock (_currentPayFlowLock)
                {
                    return (_currentPayFlowList == null ? null : _currentPayFlowList.DeepCopy());
                }
            }
            set
            {
                List<PayFlow> t = (value == null ? new List<PayFlow>() : value.DeepCopy());
                lock (_currentPayFlowLock)
                {
                    _currentPayFlowList = t;
                }
            }
        }

        /// <summary>
        /// Changes the selected row on the stored sale itself, not on a copy, which is why it takes
        /// _currentSaleDataLock directly instead of going through CurrentSaleData.
        /// </summary>
        public static void SetSeletedItemIndex(int index)
        {
            lock (_currentSaleDataLock)
            {
                if (_currentSaleData != null && _currentSaleData.ItemInfoList != null)
                {
                    // Clamps into 0..Count-1. Example: with 3 items, -2 becomes 0 and 7 becomes 2.
                    // With an empty list Count-1 is -1, so any index of 0 or more stores -1, a
                    // negative one stores 0.
                    _currentSaleData.SelectedRowIndex = (index < 0 ? 0 : (index >= _currentSaleData.ItemInfoList.Count ? _currentSaleData.ItemInfoList.Count - 1 : index));
                }
            }
        }

        private static object _currentPayDataLock = new object();
        private static PayData _currentPayData = null;

        public static PayData CurrentPayData
        {
            get
            {
                lock (_currentPayDataLock)
                {
                    return (_currentPayData == null ? null : _currentPayData.DeepCopy());
                }
            }
            set
            {
                // Unlike the sale data, null here clears the stored value.
                PayData p = (value == null ? null : value.DeepCopy());
                lock (_currentPayDataLock)
                {
                    _currentPayData = p;
                }
            }
        }

        private static object _currentSAVInfoLock = new object();
        private static SAVInfo _currentSAVInfo = null;

        public static SAVInfo CurrentSAVInfo
        {
            get
            {
                lock (_currentSAVInfoLock)
                {
                    return (_currentSAVInfo == null ? null : _currentSAVInfo.DeepCopy());
                }
            }
            set
            {
                SAVInfo s = (value == null ? null : value.DeepCopy());
                lock (_currentSAVInfoLock)
                {
                    _currentSAVInfo = s;
                }
            }
        }

        private static object _currentSAVInfoListLock = new object();
        private static List<SAVInfo> _currentSAVInfoList = null;

        public static List<SAVInfo> CurrentSAVInfoList
        {
            get
            {
                lock (_currentSAVInfoListLock)
                {
                    return (_currentSAVInfoList == null ? null : _currentSAVInfoList.DeepCopy());
                }
            }
            set
            {
                List<SAVInfo> t = (value == null ? null : value.DeepCopy());
                lock (_currentSAVInfoListLock)
                {
                    _currentSAVInfoList = t;
                }
            }
        }

        /// <summary>
        /// These three fields are plain public statics with no lock or copy, shared directly by
        /// every caller.
        /// </summary>
        public static List<string> storeinfo = new List<string>();
        public static List<string> PosNO = new List<string>();
        public static bool IsSubmitOrder = false;
        private static string _currentSettingsFilePath = null;

        /// <summary>
        /// 获取当前设置文件路径
        /// </summary>
        public static string CurrentSettingsFilePath
        {
            get
            {
                // Built on first read from the application base directory and then cached; the
                // check is not locked, but two racing threads would compute the same string.
                if (string.IsNullOrEmpty(_currentSettingsFilePath))
                {
                    _currentSettingsFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"AutoPosController\currentSettings.xml");
                }
                return _currentSettingsFilePath;
            }
        }

        private static string _unionPayFilePath = null;

        /// <summary>
        /// 获取银联设置文件路径
        /// </summary>
        public static string UnionPayFilePath
        {
            get
            {
                // Cached the same way as CurrentSettingsFilePath.
                if (string.IsNullOrEmpty(_unionPayFilePath))
                {
                    _unionPayFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"AutoPosController\UnionPaySettings.xml");
                }
                return _unionPayFilePath;
            }
        }

        /// <summary>
        /// This and the settings below up to CurrentSettings are plain static fields behind trivial
        /// properties, with no lock and no copy.
        /// </summary>
        private static UnionPayParm _unionPaySettings = null;

        /// <summary>
        /// 当前银联参数
        /// </summary>
        public static UnionPayParm UnionPaySettings
        {
            get
            {
                return _unionPaySettings;
            }
            set
            {
                _unionPaySettings = value;
            }
        }

        private static bool _isPromotionEnabled = false;

        /// <summary>
        /// 促销开关
        /// </summary>
        public static bool IsPromotionEnabled
        {
            get
            {
                return _isPromotionEnabled;
            }
            set
            {
                _isPromotionEnabled = value;
            }
        }

        private static bool _openCommonPro = false;

        /// <summary>
        /// 常用商品开关
        /// </summary>
        public static bool OpenCommonPro
        {
            get
            {
                return _openCommonPro;
            }
            set
            {
                _openCommonPro = value;
            }
        }

        private static bool _isUsePrintExt = false;

        /// <summary>
        /// 是否使用扩展小票打印模式: true为是，false为否
        /// </summary>
        public static bool IsUsePrintExt
        {
            get
            {
                return _isUsePrintExt;
            }
            set
            {
                _isUsePrintExt = value;
            }
        }

        private static bool _prtVatAmtInDetail = false;

        /// <summary>
        /// 是否在商品行打印放大十倍后折扣金额(增值税税金)
        /// </summary>
        public static bool PrtVatAmtInDetail
        {
            get
            {
                return _prtVatAmtInDetail;
            }
            set
            {
                _prtVatAmtInDetail = value;
            }
        }

        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private static int _qytDecDigts;

        /// <summary>
        /// 数量保留小数位
        /// </summary>
        public static int QytDecDigts
        {
            get
            {
                return _qytDecDigts;
            }
            set
            {
                _qytDecDigts = value;
            }
        }

        private static bool _isEcardEnabled = false;

        /// <summary>
        /// 商场E卡可用属性
        /// </summary>
        public static bool IsEcardEnabled
        {
            get
            {
                return _isEcardEnabled;
            }
            set
            {
                _isEcardEnabled = value;
            }
        }


        /// <summary>
        /// Defaults to 1, whereas the switches around it default to false.
        /// </summary>
        private static int _ecardType = 1;

        /// <summary>
        /// 商场E卡类型
        /// </summary>
        public static int EcardType
        {
            get
            {
                return _ecardType;
            }
            set
            {
                _ecardType = value;
            }
        }

        private static bool _isFensanexEnabled = false;

        /// <summary>
        /// 智能卡可用属性
        /// </summary>
        public static bool IsFensanexEnabled
        {
            get
            {
                return _isFensanexEnabled;
            }
            set
            {
                _isFensanexEnabled = value;
            }
        }

        /// <summary>
        /// Null until assigned; the stored object is handed out and replaced by reference.
        /// </summary>
        private static CurrentSettings _currentSettings = null;

        public static CurrentSettings CurrentSettings
        {
            get
            {
                return _currentSettings;
            }
            set
            {
                _currentSettings = value;
            }
        }

        /// <summary>
        /// 获取桌面系统名称
        /// </summary>
        public static string AppName
        {
            get
            {
                return "星辰自助收银系统PC";
            }
        }

        private static object _isCancelPayLock = new object();
        private static bool _isCancelPay = false;

        /// <summary>
        /// 取消支付属性
        /// </summary>
        public static bool IsCancelPay
        {
            // Reading clears the flag: under the lock the getter returns the stored value and
            // resets it to false, so one cancel request is seen by one read only. Example: set
            // true, then the first get returns true and the second false.
            get
            {
                lock (_isCancelPayLock)
                {
                    var bl = _isCancelPay;
                    _isCancelPay = false;
                    return bl;
                }
            }
            set
            {
                lock (_isCancelPayLock)
                {
                    _isCancelPay = value;
                }
            }
        }

        private static object printDataLock = new object();
        private static List<string> printData = null;

        /// <summary>
        /// 小票打印数据
        /// </summary>
        public static List<string> PrintData
        {
            get
            {
                lock (printDataLock)
                {
                    // Returned by reference; the lock covers only reading and replacing the field,
                    // not use of the list.
                    return printData;
                }
            }
            set
            {
                lock (printDataLock)
                {
                    printData = value;
                }
            }
        }

        private static object checkedOperLock = new object();
        private static bool isCheckedOper = false;
        /// <summary>
        /// Time of the last assignment of true; the getter measures the 10-second window from it.
        /// </summary>
        private static DateTime lastTime = DateTime.Now;

        /// <summary>
        /// 财务检查操作
        /// </summary>
        public static bool IsCheckedOper
        {
            // True only if set to true less than 10 seconds ago; once a read finds it older, the
            // flag is cleared. Example: set true at time t, a read at t+5s gives true, a read at
            // t+11s gives false, and later reads stay false until it is set again.
            get
            {
                lock (checkedOperLock)
                {
                    try
                    {
                        double t = (DateTime.Now - lastTime).TotalSeconds;
                        if (isCheckedOper)
                        {
                            if (t < 10)
                            {
                                return true;
                            }
                        }

                        isCheckedOper = false;
                        return false;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            set
            {
                lock (checkedOperLock)
                {
                    // Only assigning true restarts the window; assigning false just clears the
                    // flag.
                    if (value)
                    {
                        lastTime = DateTime.Now;
                    }
                    isCheckedOper = value;
                }
            }
        }

        /// <summary>
        /// 是否横屏显示
        /// </summary>
        public static bool lsScreenHorizontal = true;

        private static string _currentPlayFilePath = null;

        /// <summary>
        /// 获取当前轮播文件路径
        /// </summary>
        public static string CurrentPlayFilePath
        {
            get
            {
                if (string.IsNullOrEmpty(_currentPlayFilePath))
                {
                    // Cached the same way as CurrentSettingsFilePath.
                    _currentPlayFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"AutoPosController\currentplayfile.xml");
                }
                return _currentPlayFilePath;
            }
        }

        private static PlayFileListParam _currentPlayFileList = null;

        /// <summary>
        /// 当前轮播文件
        /// </summary>
        public static PlayFileListParam PlayFileListParam
        {
            get
            {
                return _currentPlayFileList;
            }
            set
            {
                _currentPlayFileList = value;
            }
        }

        /// <summary>
        ///续打打印指令文件
        /// </summary>
        public static string InitFile { get; set; }

        /// <summary>
        /// 商品小票打印文件
        /// </summary>
        public static string ItemNoFile { get; set; }

        /// <summary>
        /// 内卡打印文件
        /// </summary>
        public static string PassFile { get; set; }

        /// <summary>
        /// 应用程序安装目录
        /// </summary>
        public static string ApplicationPath { get; set; }

        /// <summary>
        /// Null or empty input returns an empty string without encrypting; otherwise the built-in
        /// key is used.
        /// </summary>
        public static string DESEncrypt(string originalValue)
        {
            if (string.IsNullOrEmpty(originalValue))
                return "";
            return DESEncrypt(originalValue, "<DES_KEY>");
        }

        /// <summary>
        /// Appends "12345678" to the key and keeps the first 8 characters; the IV is built from the
        /// already padded key, so it always equals the key. Example: key "ab" gives key and IV
        /// "ab123456"; a null key concatenates as empty. Each must be 8 UTF-8 bytes, so non-ASCII
        /// characters among the first 8 make the key too long and the call returns an empty string.
        /// </summary>
        public static string DESEncrypt(string originalValue, string key)
        {
            try
            {
                key = key + "12345678";
                string iv = key + "12345678";
                key = key.Substring(0, 8);
                iv = iv.Substring(0, 8);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = Encoding.UTF8.GetBytes(iv);
                ICryptoTransform ici = des.CreateEncryptor();
                byte[] buffer = Encoding.UTF8.GetBytes(originalValue);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, ici, CryptoStreamMode.Write);
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                // Closing the CryptoStream also closes ms, but MemoryStream.ToArray still works on
                // a closed stream.
                cs.Close();
                return Convert.ToBase64String(ms.ToArray());
            }
            catch
            { }
            // Any failure, including a bad key length or null input, ends here as an empty string.
            return "";
        }

        public static string DESDecrypt(string encryptedValue)
        {
            if (string.IsNullOrEmpty(encryptedValue))
                return "";
            return DESDecrypt(encryptedValue, "<DES_KEY>");
        }

        /// <summary>
        /// Derives key and IV exactly as DESEncrypt does, so the same key string must be passed to
        /// both.
        /// </summary>
        public static string DESDecrypt(string encryptedValue, string key)
        {
            try
            {
                key = key + "12345678";
                string iv = key + "12345678";
                key = key.Substring(0, 8);
                iv = iv.Substring(0, 8);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = Encoding.UTF8.GetBytes(iv);
                ICryptoTransform ict = des.CreateDecryptor();
                // Input that is not valid Base64 throws here and is returned as an empty string.
                byte[] buffer = Convert.FromBase64String(encryptedValue);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, ict, CryptoStreamMode.Write);
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch
            { }
            return "";
        }

        /// <summary>
        /// 是否自助收银
        /// </summary>
        public static bool IsVipSelf = false;

        /// <summary>
        /// 是否启用英文版本
        /// </summary>
        private static bool _isEngVersion = false;
        public static bool IsEngVersion
        {
            get
            {
                return _isEngVersion;
            }
            set
            {
                _isEngVersion = value;
            }
        }

        /// <summary>
        /// 获取支付功能是否可用
        /// </summary>
        public static bool IsPayZFBExit = false;
        /// <summary>
        /// These flags, like the public fields after them, are plain statics with no lock.
        /// </summary>
        public static bool IsUnionPayExit = false;
        public static bool IsPayDTPExit = false;
        public static bool IsPayFENSANEXExit = false;
        public static bool IsPayWXExit = false;
        public static bool IsPaySHPExit = false;
        public static bool IsAllPayExit = false;

        /// <summary>
        /// 选择页面，0系统设置页面，1支付宝支付设置页面，2银联设置页面
        /// </summary>
        public static int SelectIndex = 0;

        /// <summary>
        /// 0: 系统设置页面,  1: 常规设置页面,  2 支付串口转发
        /// </summary>
        public static int SelectPosIndex = 0;

        /// <summary>
        /// 当前页面所在位置, 0: 系统设置页面,  1: 常规设置页面,  2 支付串口转发
        /// </summary>
        public static int IndexPage = 0;

        /// <summary>
        /// 是否启用溢出账监控
        /// </summary>
        public static bool IsCheckExit = false;

        /// <summary>
        /// 当前的支付类型
        /// </summary>
        public static List<PayInfo> ListPayInfo;

        /// <summary>
        /// 加载程序时的版本（默认版本）
        /// </summary>
        public static emunVersion ProgramVersion = emunVersion.Jalvino;

        /// <summary>
        /// 记录所有商品属性
        /// </summary>
        public static DataTable BagItemDa = null;
       
        /// <summary>
        /// 商品档案
        /// </summary>
        public static DataTable ItemInfo = null;

        /// <summary>
        /// Null until assigned elsewhere, so callers need to check before invoking it.
        /// </summary>
        public static Func<AutoPosPelneRixType, object, PelneRixRefData<string>> PelneRixFunc { get; set; }
    }
}
