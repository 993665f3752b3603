/*
 * Holds the state for one business request: a string-keyed bag of dynamic request parameters,
 * paging info, a response object that starts out successful, and details about the current
 * operator and branch. Callers fill DicQueryParams, usually through SaveAdd. Service code then
 * reads typed values back through the GetRequestValue overloads. Each overload returns a fallback
 * instead of throwing when a key is missing or a value will not convert. Only the generic
 * overloads resolve a JSON serializer from ObjectContainer, and they do it on each call.
 */
using System;
using System.Collections.Generic;
using JalviNo.eShop.FrameWorkLib.IO;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Serializing;
using JalviNo.eShop.FrameWorkLib.Common;

namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    /// <summary>
    /// 业务处理上下文类
    /// </summary>
    public class BusinessContext
    {
        /// <summary>
        /// 参数
        /// </summary>
        public Dictionary<string, dynamic> DicQueryParams { get; set; }
        /// <summary>
        /// Inserts the value or overwrites it, so repeated calls with one key keep only the last
        /// value. Keys use the dictionary's default ordinal comparer, so "Id" and "id" are separate
        /// entries.
        /// </summary>
        public void SaveAdd(string key, dynamic v)
        {
            if (this.DicQueryParams.ContainsKey(key))
            {
                this.DicQueryParams[key] = v;
            }
            else
            {
                this.DicQueryParams.Add(key, v);
            }
        }
        /// <summary>
        /// Page信息
        /// </summary>
        public PageInfo Page { get; private set; }
        /// <summary>
        /// 上下文返回信息
        /// </summary>
        public ContextResponse response { get; private set; }
        /// <summary>
        /// All three members start non-null, so readers may use them at once. Page and response
        /// have private setters, which means callers change their contents but never replace them.
        /// The response starts as a success with empty messages, and processing code has to clear
        /// that flag to report a failure.
        /// </summary>
        public BusinessContext()
        {
            this.DicQueryParams = new Dictionary<string, dynamic>();
            this.Page = new PageInfo();
            this.response = new ContextResponse() { success = true, message = string.Empty, inner_message = string.Empty };
        }
        #region 当前操作员的信息属性
        /// <summary>
        /// 当前操作员
        /// </summary>
        public string CurrentOperId { get; set; }
        /// <summary>
        /// 当前操作员
        /// </summary>
        public string CurrentOperName { get; set; }
        /// <summary>
        /// 当前操作员的门店编号
        /// </summary>
        public string CurrentBranchNo { get; set; }
        /// <summary>
        /// 当前操作员的门店交易类型
        /// </summary>
        public string CurrentBranchTradeType { get; set; }
        /// <summary>
        /// 当前操作员的门店名称
        /// </summary>
        public string CurrentBranchName { get; set; }
        /// <summary>
        /// 当前操作员的门店地址
        /// </summary>
        public string CurrentBranchAddress { get; set; }
        /// <summary>
        /// 当前操作员的门店负责人
        /// </summary>
        public string CurrentBranchMan { get; set; }
        /// <summary>
        /// 当前操作员的门店电话
        /// </summary>
        public string CurrentBranchTel { get; set; }
        /// <summary>
        /// 当前操作员的门店所属仓库
        /// </summary>
        public string CurrentStockNo { get; set; }
        /// <summary>
        /// 当前操作员的门店所属仓库名称
        /// </summary>
        public string CurrentStockName { get; set; }
        /// <summary>
        /// 当前操作员是否大区登录
        /// </summary>
        public bool IsAreaLogin { get; set; }
        /// <summary>
        /// 当前操作员的大区编号
        /// </summary>
        public string CurrentAreaNo { get; set; }
        /// <summary>
        /// 当前操作员的大区名称
        /// </summary>
        public string CurrentAreaName { get; set; }
        /// <summary>
        /// 当前MacAddressPos是否本机Mac 仅在doLogin方法中生效
        /// </summary>
        public bool LocalMac { get; set; }
        /// <summary>
        /// 是否演示环境
        /// </summary>
        public bool IsDemo { get; set; }
        /// <summary>
        /// 是否配置单机加密 没有加密锁 仅限演示
        /// </summary>
        public bool IsNoneDog { get; set; }
        /// <summary>
        /// 当前用户是否有权操作上级信息
        /// </summary>
        public bool CurrentBranchSupVisible { get; set; }
        /// <summary>
        /// 当前操作员的门店标识 保存于Master表专属于总部 用于连锁加盟总部
        /// </summary>
        public string CurrentBranchHeader { get; set; }
        /// <summary>
        /// 当前操作员的门店是否连锁加盟
        /// </summary>
        public bool CurrentIsBranchLeague { get; set; }
        public string OperGuid { get; set; }
        public bool IsPhoneAppRequest { get; set; }
        public bool Sale_flag { get; set; }
        public string Sale_id { get; set; }
        public string IsVipOnly { get; set; }
        public string LockKey { get; set; }
        //获得当前用户是否具有超级权限doLoginOperate
        public bool SuperGrant_flag { get; set; }
        #endregion
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public int GetRequestValue(string key, int defaultV)
        {
            if (!this.DicQueryParams.ContainsKey(key))
                return defaultV;
            // The stored value is dynamic, so the TryInt overload is bound at run time from the
            // value's actual type rather than at compile time.
            return SIString.TryInt(DicQueryParams[key], defaultV);
        }
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public string GetRequestValue(string key, string defaultV)
        {
            if (!this.DicQueryParams.ContainsKey(key))
                return defaultV;
            return SIString.TryStr(DicQueryParams[key], defaultV);
        }
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public decimal GetRequestValue(string key, decimal defaultV)
        {
            if (!this.DicQueryParams.ContainsKey(key))
                return defaultV;
            return SIString.TryDec(DicQueryParams[key], defaultV);
        }
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public DateTime GetRequestValue(string key, DateTime defaultV)
        {
            if (!this.DicQueryParams.ContainsKey(key))
                return defaultV;
            return SIString.TryDateTime(DicQueryParams[key], defaultV);
        }
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public DateTime? GetRequestValue(string key, DateTime? defaultV)
        {
            // The defaultV argument is never read here. A missing key and a failed conversion both
            // give null.
            if (!this.DicQueryParams.ContainsKey(key))
                return null;
            try
            {
                // Convert.ToDateTime throws for text it cannot parse, and the catch turns that
                // into null. For example, "2020-13-45" gives null.
                return Convert.ToDateTime(DicQueryParams[key]);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public bool GetRequestValue(string key, bool defaultV)
        {
            if (!this.DicQueryParams.ContainsKey(key))
                return defaultV;
            try
            {
                // The value is first reduced to text, and null or unconvertible values become "".
                string cv = SIString.TryStr(this.DicQueryParams[key], "");

                bool boolValue = defaultV;
                // If TryParse succeeds, its result is returned directly. Any value that does not
                // parse never falls back to defaultV.
                if (bool.TryParse(cv, out boolValue))
                    return boolValue;
                //兼容小写的true 或者false
                return cv.Trim().ToLower() == "true";
            }
            catch (Exception)
            {
                // defaultV is returned only when an exception escapes the conversion above.
                return defaultV;
            }
        }
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetRequestValue<T>(string key)
        {
            if (!this.DicQueryParams.ContainsKey(key))
                return default(T);
            try
            {
                // Every value goes through the serializer, even one already stored as a T. Any
                // failure gives default(T): null for reference types, 0 or false for value types.
                IJsonSerializer Serializer = ObjectContainer.Resolve<IJsonSerializer>();
                var jsonstr = this.DicQueryParams[key];
                return Serializer.GetObjFromToken<T>(jsonstr);
            }
            catch (Exception)
            {
                return default(T);
            }
        }
        /// <summary>
        /// 从上下文参数中尝试获取目标类型的结果, defaultV when the key is missing or its value converts to nothing
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public T GetRequestValue<T>(string key, T defaultV)
        {
            // A key holding null is treated the same as a missing key.
            if (!this.DicQueryParams.ContainsKey(key) || this.DicQueryParams[key] == null)
                return defaultV;
            try
            {
                var jsonstr = this.DicQueryParams[key];
                // A value already of type T is returned as is, with no conversion.
                if (jsonstr is T)
                    return (T)jsonstr;
                // Only text bound for a non-string target takes the direct conversion path.
                if (jsonstr is string && typeof(T) != typeof(string))
                {
                    // Empty text short-circuits here, so an empty form field never reaches
                    // ChangeType or the serializer.
                    if ((string)jsonstr == "")
                        return defaultV;
                    // Unwraps Nullable so that nullable targets can convert. For example, T = int?
                    // with "42" gives target int, ChangeType gives a boxed 42, and the cast to
                    // int? succeeds.
                    Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    // Enums are left to the serializer even though they implement IConvertible.
                    // Text like "abc" for int makes ChangeType throw a FormatException, and the
                    // catch then returns defaultV.
                    if (typeof(IConvertible).IsAssignableFrom(target) && !target.IsEnum)
                        return (T)Convert.ChangeType((string)jsonstr, target);
                }
                // Anything not handled above, such as objects, lists or enums, is handed to the
                // serializer as a token.
                IJsonSerializer Serializer = ObjectContainer.Resolve<IJsonSerializer>();
                T v = Serializer.GetObjFromToken<T>(jsonstr);
                // The null check matters only for reference and nullable types. For a plain value
                // type T, the serializer's result is returned even when it is 0.
                return v == null ? defaultV : v;
            }
            catch (Exception)
            {
                return defaultV;
            }
        }
    }
}
