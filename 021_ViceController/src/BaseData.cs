/*
 * Keeps a set of extra named string values added through SetOtherData, and GetData hands them out
 * as a command payload that subclasses merge over their own fixed keys.
 */
using System;
using System.Collections.Generic;

namespace ViceController
{
    /// <summary>
    /// 数据基类
    /// </summary>
    public class BaseData
    {
        /// <summary>
        /// 设置其他数据
        /// </summary>
        /// <param name="cmdName"></param>
        /// <param name="cmdValue"></param>
        public void SetOtherData(string cmdName, string cmdValue)
        {
            // A null or blank name, or a null value, is ignored. An empty value is kept. Both are
            // trimmed, and a repeated name replaces the earlier value.
            if (cmdName == null || string.IsNullOrEmpty(cmdName.Trim()) || cmdValue == null)
            {
                return;
            }
            string name = cmdName.Trim();
            string value = cmdValue.Trim();

            if (_otherData.ContainsKey(name))
            {
                _otherData.Remove(name);
            }
            _otherData.Add(name, value);
        }
        /// <summary>
        /// 其他数据集合
        /// </summary>
        protected Dictionary<string, string> _otherData = new Dictionary<string, string>();
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        internal virtual Dictionary<string, string> GetData()
        {
            // Returns the live dictionary, not a copy, so a later SetOtherData call changes what
            // an earlier caller holds.
            return _otherData;
        }
    }
}
