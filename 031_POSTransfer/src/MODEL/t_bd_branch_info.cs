/*
 * Holds one chain-unit record (code, name and a property code) as a serializable plain data object
 * with no logic of its own.
 */
using System;
namespace POSTransfer.MODEL
{
    /// <summary>
    /// t_bd_branch_info:连锁单位档案表
    /// </summary>
    [Serializable]
    public class t_bd_branch_info
    { 
        /// <summary>
        /// 单位编码
        /// </summary>		
        private string _branch_no="";
        /// <summary>
        /// Starts as an empty string, not null, so a record that never sets it reads as ""; the
        /// setter still accepts null.
        /// </summary>
        public string branch_no
        {
            get{ return _branch_no;}
            set{ _branch_no=value;}
        }        
        /// <summary>
        /// 单位名称
        /// </summary>		
        private string _branch_name="";
        public string branch_name
        {
            get{ return _branch_name;}
            set{ _branch_name=value;}
        }        
        /// <summary>
        /// 1=自购,2=加盟,3=直营
        /// </summary>		
        private char? _property;
        /// <summary>
        /// Nullable char: null means no value was set, unlike the string fields, which default to
        /// empty. The setter accepts any char, not only the listed codes.
        /// </summary>
        public char? property
        {
            get{ return _property;}
            set{ _property=value;}
        }        
    }
}
