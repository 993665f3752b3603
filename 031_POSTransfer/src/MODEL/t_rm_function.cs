/*
 * A serializable record of six strings and two char fields, each exposed by a pass-through
 * property with no checks.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]	
    public class t_rm_function
    {
        private string _func_id;
        private string _func_name;
        private string _pos_key;
        /// <summary>
        /// type and func_type are char, not string, and have no initializer. An unset instance
        /// therefore holds '\0' instead of a digit, so a test such as type == '1' is false until a
        /// value is assigned.
        /// </summary>
        private char _type;
        private string _func_udname;
        private string _flag;
        private string _memo;
        private char _func_type;
        /// <summary>
        /// The properties keep the lower-case, underscored names of their fields, so code binding
        /// by name must use func_id, pos_key and the like exactly.
        /// </summary>
        public string func_id
        {
            get { return _func_id; }
            set { _func_id = value; }
        }        
        public string func_name
        {
            get { return _func_name; }
            set { _func_name = value; }
        }        
        public string pos_key
        {
            get { return _pos_key; }
            set { _pos_key = value; }
        }        
        public char type
        {
            get { return _type; }
            set { _type = value; }
        }        
        public string func_udname
        {
            get { return _func_udname; }
            set { _func_udname = value; }
        }        
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }        
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }        
        public char func_type
        {
            get { return _func_type; }
            set { _func_type = value; }
        }
	}
}
