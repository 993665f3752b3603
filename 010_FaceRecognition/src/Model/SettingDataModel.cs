using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 针对人脸识别设备的
    /// </summary>
    public class ServiceSettingData
    {
        /// <summary>
        /// Enum type here, unlike the int ModelType in FaceSettingDataPB; convert when mapping
        /// between the two.
        /// </summary>
        public ModelType ModelType { get; set; }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// IPC图片地址 优钛摄像头地址
        /// </summary>
        public string Url2 { get; set; }

        /// <summary>
        /// 偶铁IPC路径
        /// </summary>
        public string Url3 { get; set; }

        /// <summary>
        /// 账户
        /// </summary>
        public string Acc { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd { get; set; }

        /// <summary>
        /// 设备Id
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// 设备类型     IPC     摄像头
        /// </summary>
        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// 时间段 单位：秒
        /// </summary>
        private int timeSpace = 30;

        /// <summary>
        /// 时间段
        /// </summary>
        public int TimeSpace
        {
            get { return timeSpace; }
            set
            {
                // Same rule as FaceSettingDataPB: 1 to 86400 seconds, otherwise reset to 30
                // without an error.
                if (value >= 1 && value <= 86400)
                {
                    timeSpace = value;
                }
                else
                {
                    timeSpace = 30;
                }
            }
        }

        /// <summary>
        /// 门店号
        /// </summary>
        public string BranchNo { get; set; }

        /// <summary>
        /// 其他的数据
        /// </summary>
        public object OtherData { get; set; }

        /// <summary>
        /// 读森需要的门店代码，老板助手（读森人脸） 和人脸插件 可以共用
        /// </summary>
        public string ShopId { get; set; }
    }

    /// <summary>
    /// 设置信息
    /// </summary>
    public class SettingData
    {
        /// <summary>
        /// 机构参数信息
        /// </summary>
        public Dictionary<string, string> BranchSettingData { get; set; }

        /// <summary>
        /// 系统参数信息
        /// </summary>
        public Dictionary<string, string> SystemSettingData { get; set; }

    }

    /// <summary>
    /// 参数key信息
    /// </summary>
    public class SettingDataKey
    {
        /// <summary>
        /// 机构参数信息
        /// </summary>
        public List<string> BranchSettingDataKey { get; set; }

        /// <summary>
        /// 系统参数信息
        /// </summary>
        public List<string> SystemSettingDataKey { get; set; }

    }
}
