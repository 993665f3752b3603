/*
 * Holds two small data carriers: ParentCtrlInfo keeps a position and size that start as
 * Point.Empty and Size.Empty, and VipAndSetData bundles a VipData record with FaceSettingData plus
 * two on/off switches.
 */
using System.Drawing;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 父窗体信息结构
    /// </summary>
    public class ParentCtrlInfo
    {
        /// <summary>
        /// 控件位置
        /// </summary>
        private Point _locatoion = Point.Empty;

        /// <summary>
        /// 控件位置
        /// </summary>
        public Point Locatoion
        {
            get { return _locatoion; }
            set { _locatoion = value; }
        }

        /// <summary>
        /// 控件尺寸
        /// </summary>
        private Size _size = Size.Empty;

        /// <summary>
        /// 控件尺寸
        /// </summary>
        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }

    internal class VipAndSetData
    {
        /// <summary>
        /// Starts true, so picture download stays on unless a caller turns it off.
        /// </summary>
        private bool isDownLoadPic = true;
        internal VipData VipData { get; set; }

        internal FaceSettingData FaceSettingData { get; set; }
        /// <summary>
        /// 是否图片
        /// </summary>
        internal bool IsDownLoadPic
        {
            get { return isDownLoadPic; }
            set { isDownLoadPic = value; }
        }

        /// <summary>
        /// Starts false as a bool default; set it to capture a single picture for testing.
        /// </summary>
        private bool isGetOne; 
        /// <summary>
        /// 抓一张图片， 用来进行测试
        /// </summary>
        internal bool IsGetOne
        {
            get { return isGetOne; }
            set { isGetOne = value; }
        }
    }
}
