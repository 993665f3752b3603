/*
 * Carries one command to the display host: a type, a screen number, a dictionary of named string
 * values and a repeat-sound flag. It is marked Serializable, so when ViceManager passes it to the
 * remote CmdShipper.Send it travels by value. Setters silently drop out-of-range or empty input
 * and keep the earlier value.
 */
using System;
using System.Collections.Generic;

namespace ViceController
{
    /// <summary>
    /// 副屏命令
    /// </summary>
    [Serializable]
    public class ViceCmd
    {
        #region 属性定义
        /// <summary>
        /// 命令类型。
        /// （0：系统动作。1：商品显示）
        /// </summary>
        private int _cmdType;
        /// <summary>
        /// 屏幕序列号
        /// </summary>
        private int _screenId;
        /// <summary>
        /// 命令集
        /// </summary>
        private Dictionary<string, string> _cmds;
        /// <summary>
        /// 重复播报声音
        /// </summary>
        private bool _IsReSounds;
        #endregion

        #region 属性方法
        /// <summary>
        /// 命令类型。
        /// （0：系统动作。1：商品显示）
        /// </summary>
        public int CmdType
        {
            set
            {
                // Only 0 and 1 are kept. BaseSend(5, …) leaves the type at its earlier value,
                // which is 0 for a new command.
                if (-1 < value && value < 2)
                {
                    this._cmdType = value;
                }
            }
            get
            {
                return this._cmdType;
            }
        }
        /// <summary>
        /// 屏幕序列号
        /// </summary>
        public int ScreenId
        {
            set
            {
                // Accepts -1 and above. A value of -2 or lower keeps the previous value, 0 for a
                // new command.
                if (-2 < value)
                {
                    this._screenId = value;
                }
            }
            get
            {
                return this._screenId;
            }
        }
        /// <summary>
        /// 命令集
        /// </summary>
        public Dictionary<string, string> Cmds
        {
            set
            {
                // Stores the given dictionary itself, not a copy. Null or empty input keeps what
                // was there.
                if (value != null && value.Count > 0)
                {
                    this._cmds = value;
                }
            }
            get
            {
                // Created lazily, so callers can Add to Cmds directly on a new command, as
                // SendSellListData does.
                if (_cmds == null) 
                {
                    _cmds = new Dictionary<string, string>();
                }
                return this._cmds;
            }
        }
        /// <summary>
        /// 重复播报声音
        /// </summary>
        public bool IsReSounds
        {
            set
            {
                this._IsReSounds = value;
            }
            get
            {
                return this._IsReSounds;
            }
        }
        #endregion
    }
}
