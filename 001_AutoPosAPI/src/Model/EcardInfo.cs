/*
 * Holds the OCT card settings and a set of static switches. EcardInfo is a per-load settings
 * object with PayCode fixed to OCT, returned by IAPIInit.LoadEcardStrings. Every one of its fields
 * is a string, including the enable flag and the type. EcardParam keeps process-wide static
 * values: an int type starting at 1 and three bools starting false. Nothing here links the two
 * classes, so the static values change only when a caller sets them.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class EcardInfo : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.OCT;
            }
        }

        /// <summary>
        /// Kept as a string rather than a bool; nothing here turns it into EcardParam.Oct_enabled,
        /// so the caller must parse and copy it.
        /// </summary>
        public string oct_enable { get; set; }

        public string oct_db_ip { get; set; }

        public string oct_db_port { get; set; }

        public string oct_db_name { get; set; }

        public string oct_db_user { get; set; }

        public string oct_db_pass { get; set; }

        //登陆账户
        public string oct_user { get; set; }

        public string oct_pass { get; set; }

        //链接类型是是amoy1970函数还是amoyware.dll
        public string oct_type { get; set; }
    }


    /// <summary>
    /// Every member is static, so all readers in the process share one set of values, and those
    /// values last until set again.
    /// </summary>
    public class EcardParam
    {
        //链接类型是是amoy1970函数还是amoyware.dll
        private static int _oct_type = 1;

        //是否开启ECard
        private static bool _oct_enabled = false;

        /// <summary>
        /// Plain pass-through to the static field; reads 1 until some caller stores another value.
        /// </summary>
        public static int Oct_type
        {
            get
            {
                return EcardParam._oct_type;
            }
            set
            {
                EcardParam._oct_type = value;
            }
        }
        public static bool Oct_enabled
        {
            get
            {
                return EcardParam._oct_enabled;
            }
            set
            {
                EcardParam._oct_enabled = value;
            }
        }

        /// <summary>
        /// Separate from _oct_enabled; setting one switch leaves the other unchanged.
        /// </summary>
        private static bool _isEcardEnabled = false;

        /// <summary>
        /// Enabled 是否勾选会员卡关联设置
        /// </summary>
        public static bool IsEcardEnabled
        {
            get
            {
                return _isEcardEnabled;
            }
            set { _isEcardEnabled = value; }
        }

        /// <summary>
        /// FENSANEX card switch, off by default.
        /// </summary>
        private static bool _isFensanexEnabled = false;
        /// <summary>
        /// Starts false; like the other switches, it is set only by outside callers.
        /// </summary>
        public static bool IsFensanexEnabled
        {
            get
            {
                return _isFensanexEnabled;
            }
            set { _isFensanexEnabled = value; }
        }
    }
}
