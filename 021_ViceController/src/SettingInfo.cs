/*
 * Holds the secondary display's settings as a plain object with validating properties. ViceManager
 * passes it to XmlFileAdapter to save, and gets one back when reading. Text setters ignore null or
 * blank input, so defaults such as the welcome message survive. The picture speed is snapped to a
 * multiple of 0.5. Both file lists are copied on the way in and on the way out, so a caller never
 * shares the stored list.
 */
using System;
using System.Collections.Generic;

namespace ViceController
{
   /// <summary>
    /// 副屏配置信息
   /// </summary>
    public class SettingInfo
    {
        #region 属性定义
        /// <summary>
        /// 是否启用副屏
        /// </summary>
        private bool _isUseVice;
        /// <summary>
        /// 是否全屏播放
        /// </summary>
        private bool _isFullScreenPlay;
        /// <summary>
        /// 是否使用商品图片
        /// </summary>
        private bool _isUseItemPic;
        /// <summary>
        /// 是否显示商品列表
        /// </summary>
        private bool _isShowItemList = true;
        /// <summary>
        /// 播放图片速度
        /// </summary>
        private Decimal _playPicSpeed = 1.5M;
        /// <summary>
        /// 商品图片本地路径
        /// </summary>
        private string _itemPicPath = string.Empty;
        /// <summary>
        /// 商品图片格式
        /// </summary>
        private string _itemPicFormat = ".JPG";
        /// <summary>
        /// 二维码路径
        /// </summary>
        private string _qRCodePath = string.Empty;
        /// <summary>
        /// Logo路径
        /// </summary>
        private string _logoPath;
        /// <summary>
        /// 欢迎词
        /// </summary>
        private string _welcomeMsg = "欢迎光临本店！";
        /// <summary>
        /// 播放文件列表
        /// </summary>
        private List<string> _playFileList;
        /// <summary>
        /// 广告列表
        /// </summary>
        private List<string> _advertList;
        #endregion

        #region 属性方法
        /// <summary>
        /// 是否启用副屏
        /// </summary>
        public bool IsUseVice
        {
            get
            {
                return this._isUseVice;
            }
            set
            {
                this._isUseVice = value;
            }
        }
        /// <summary>
        /// 是否全屏播放
        /// </summary>
        public bool IsFullScreenPlay
        {
            set
            {
                this._isFullScreenPlay = value;
            }
            get
            {
                return this._isFullScreenPlay;
            }
        }
        /// <summary>
        /// 是否使用商品图片
        /// </summary>
        public bool IsUseItemPic
        {
            set
            {
                this._isUseItemPic = value;
            }
            get
            {
                return this._isUseItemPic;
            }
        }
        /// <summary>
        /// 是否显示商品列表
        /// </summary>
        public bool IsShowItemList
        {
            set
            {
                this._isShowItemList = value;
            }
            get
            {
                return this._isShowItemList;
            }
        }
        /// <summary>
        /// 播放图片速度
        /// </summary>
        public Decimal PlayPicSpeed
        {
            set
            {
                // Values of 0.5 or less are ignored and the previous speed stays. Values just
                // above 0.5 can still snap down to 0.5: 0.51 gives 1.02, which rounds to 1.0, so i
                // is 1.
                if (value > 0.5M)
                {
                    try
                    {
                        // Divides into half-steps, rounds to one decimal with Math.Round's default
                        // to-even rule, then rounds up. For example, 1.2 gives 2.4, then 3, so 1.5
                        // is stored. By contrast, 1.025 gives 2.05, which rounds to 2.0 and stays
                        // 2, so 1.0 is stored rather than 1.5.
                        int i = (int)Math.Ceiling(Math.Round(value / 0.5M, 1));
                        if (i > 0)
                        {
                            this._playPicSpeed = i * 0.5M;
                        }
                    }
                    catch (Exception) 
                    {
                        // Reached when the division or the cast to int overflows. For example, two
                        // billion gives four billion half-steps, which does not fit in an int, so
                        // the speed resets to the 1.5 default.
                        this._playPicSpeed = 1.5M;
                    }
                }
            }
            get
            {
                return this._playPicSpeed;
            }
        }
        /// <summary>
        /// 商品图片本地路径
        /// </summary>
        public string ItemPicPath
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemPicPath = value.Trim();
                }
            }
            get
            {
                return this._itemPicPath;
            }
        }
        /// <summary>
        /// 商品图片格式
        /// </summary>
        public string ItemPicFormat
        {
            set
            {                
                // Only null is ignored. An empty or all-space string is stored as empty, unlike
                // the path setters, so the .JPG default can be cleared.
                if (value != null)
                {
                    this._itemPicFormat = value.Trim();
                }
            }
            get
            {
                return this._itemPicFormat;
            }
        }
        /// <summary>
        /// 二维码路径
        /// </summary>
        public string QRCodePath
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._qRCodePath = value.Trim();
                }
            }
            get
            {
                return this._qRCodePath;
            }
        }
        /// <summary>
        /// Logo路径
        /// </summary>
        public string LogoPath
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._logoPath = value.Trim();
                }
            }
            // _logoPath has no initial value, so this returns null until a non-blank path is set,
            // while the other path properties start as empty strings.
            get
            {
                return this._logoPath;
            }
        }
        /// <summary>
        /// 欢迎词
        /// </summary>
        public string WelcomeMsg
        {
            set
            {
                // A blank message keeps the previous text, so the built-in welcome text stays
                // unless real text is given.
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._welcomeMsg = value.Trim();
                }
            }
            get
            {
                return this._welcomeMsg;
            }
        }
        /// <summary>
        /// 设置播放文件列表
        /// </summary>
        public List<string> PlayFileList
        {
            set
            {
                // Copies the items into a new list, so later changes to the caller's list do not
                // reach the stored one. Null or empty input stores an empty list.
                List<string> newList = new List<string>();
                if (value != null && value.Count > 0)
                {
                    foreach (var str in value)
                    {
                        newList.Add(str);
                    }
                }
                this._playFileList = newList;
            }
            get
            {
                // Returns a fresh copy on each read, or an empty list when nothing was set. Edits
                // to the result are not saved back; assign the edited list to store it.
                List<string> newList = new List<string>();
                if (_playFileList != null && _playFileList.Count > 0)
                {
                    foreach (var str in _playFileList)
                    {
                        newList.Add(str);
                    }
                }
                return newList;
            }
        }
        /// <summary>
        /// 设置广告列表
        /// </summary>
        public List<string> AdvertList
        {
            set
            {
                // Uses the same copy-in, copy-out rule as PlayFileList, including an empty list
                // for null input and for a list never set.
                List<string> newList = new List<string>();
                if (value != null && value.Count > 0)
                {
                    foreach (var str in value)
                    {
                        newList.Add(str);
                    }
                }
                this._advertList = newList;
            }
            get
            {
                List<string> newList = new List<string>();
                if (_advertList != null && _advertList.Count > 0)
                {
                    foreach (var str in _advertList)
                    {
                        newList.Add(str);
                    }
                }
                return newList;
            }
        }
        #endregion
    }
}
