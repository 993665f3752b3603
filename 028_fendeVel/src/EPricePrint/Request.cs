/*
 * Data-transfer classes: a base response with a success flag, message and optional focus details;
 * a generic single-result response with a count; and plain property bags for function lists, menu
 * upload requests and results, and menu reads.
 */
using System;
using System.Collections.Generic;

namespace fendeVel.EPricePrint
{
    public class BaseResponseDTO
    {
        /// <summary>
        /// A new response starts out successful, with an empty message and no focus, so a failure
        /// has to be set explicitly.
        /// </summary>
        public BaseResponseDTO()
        {
            success = true;
            message = string.Empty;
            focus = null;
        }
        public bool success { get; set; }
        public string message { get; set; }

        public FocusHelper focus { get; set; }
    }

    /// <summary>
    /// Holds a string-to-string key map and a field name; both are null until assigned.
    /// </summary>
    public class FocusHelper
    {
        public Dictionary<string, string> key { get; set; }

        public string field { get; set; }
    }

    public class QueryOneResponseDTO<T> : BaseResponseDTO
    {
        /// <summary>
        /// The backing field starts at 0, so count reads 0 until it is set.
        /// </summary>
        private int _count = 0;
        public T data { get; set; }

        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
    }


    public class ShentouDTO
    {
        public string Product_id { get; set; }
        public string Func_id { get; set; }
        public string Func_name { get; set; }
    }
    /// <summary>
    /// Has no members of its own; t_cust_func_list derives from it.
    /// </summary>
    public class BaseEntity
    {
        public BaseEntity()
        { }


    }

    /// <summary>
    /// t_cust_func_list:实体类
    /// </summary>
    public class t_cust_func_list : BaseEntity
    {
        public t_cust_func_list()
        { }



        public string Product_id { get; set; }
        public string Func_id { get; set; }
        public string Func_name { get; set; }
    }

    public class UplaodMenuReq
    {
        public string code { get; set; }

        public string msg { get; set; }
    }

    public class UpLoadMenuDTO
    {
        public string Dog_id { get; set; }
        public string Product_id { get; set; }
        public string Func_id { get; set; }
        public string Func_name { get; set; }
        public Int32 Hit_count { get; set; }
    }

    public class MenuReadDTO
    {
        public string LockKey { get; set; }
        public string menuName { get; set; }

        public DateTime updateTime { get; set; }

        public string hitCount { get; set; }
    }
}
