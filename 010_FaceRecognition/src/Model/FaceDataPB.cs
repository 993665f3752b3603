namespace FaceRecognition.Model
{
    /// <summary>
    /// 针对ipc明星的返回结束
    /// </summary>
    public class FaceAgeDataPB
    {
        /// <summary>
        /// 年龄范围    范围like＂0-3＂，＂4-7＂，＂8-12＂，＂13-17＂，＂18-22＂，＂23-27＂，＂28-35＂，＂36-45＂，＂46-59＂，＂60-150＂，＂unknown＂
        /// </summary>
        public string age_range = "0";

        /// <summary>
        /// 记录数
        /// </summary>
        public long count;
    }

    /// <summary>
    /// Fields start as empty strings so callers can read them without null checks.
    /// </summary>
    public class FaceDataPB
    {
        public string FaceID = "";

        public string PicUrl = "";

        /// <summary>
        /// Plain int, so a missing age reads as 0 rather than null, unlike FaceData.Age.
        /// </summary>
        public int Age;

        public string ErrMsg = "";
     
    }

    /// <summary>
    /// 设置信息
    /// </summary>
    public class FaceSettingDataPB
    {

        /// <summary>
        /// 设备时方式     0:电脑      1： IPC     2：摄像头
        /// </summary>
        public int ModelType { get; set; }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// IPC图片地址 新的版本的时候：： 老的版本  就是图片地址
        /// </summary>
        public string Url2 { get; set; }

        /// <summary>
        /// 账户
        /// </summary>
        public string Acc { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd { get; set; }

        /// <summary>
        /// 门店代码
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 设备Id
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// 监控key
        /// </summary>
        public string FaceKey { get; set; }

        /// <summary>
        /// 监控key对应的密钥
        /// </summary>
        public string FaceSecret { get; set; }

        /// <summary>
        /// 设备类型     IPC     摄像头
        /// </summary>
        public int DeviceType { get; set; }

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
                // Range is 1 second to 86400 (one day); anything else, including 0 or negative
                // values, falls back silently to 30 instead of throwing, e.g. 100000 becomes 30.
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
        /// vip分组Id
        /// </summary>
        public string VipGroupId { get; set; }
        /// <summary>
        /// 读森SIGN
        /// </summary>
        private ReadSense.SignInData _rsSignData;
        /// <summary>
        /// One lock per sign field, so reads of one token never wait on writes to another.
        /// </summary>
        private object _rsSignDataLock = new object();
        public ReadSense.SignInData RsSignData
        {
            // The lock only guards the swap of the reference; the object returned is shared and
            // not protected.
            get { lock (_rsSignDataLock) { return _rsSignData; } }
            set { lock (_rsSignDataLock) { _rsSignData = value; } }
        }
        /// <summary>
        /// 读森光流SIGN
        /// </summary>
        private ReadSense.SignInData _rsLigSignData;
        private object _rsLigSignDataLock = new object();
        public ReadSense.SignInData RsLigSignData
        {
            get { lock (_rsLigSignDataLock) { return _rsLigSignData; } }
            set { lock (_rsLigSignDataLock) { _rsLigSignData = value; } }
        }

        /// <summary>
        /// 方擎SIGN
        /// </summary>
        private Reconova.RnTokenData _rnSignData;
        private object _rnSignDataLock = new object();
        public Reconova.RnTokenData RnSignData
        {
            get { lock (_rnSignDataLock) { return _rnSignData; } }
            set { lock (_rnSignDataLock) { _rnSignData = value; } }
        }

        /// <summary>
        /// Empty string means no error.
        /// </summary>
        public string ErrMsg = "";

    }

    /// <summary>
    /// 性别记录
    /// </summary>
    public class FaceSexDataPB
    {
        /// <summary>
        /// 女性
        /// </summary>
        public long female;
        /// <summary>
        /// 男性
        /// </summary>
        public long male;

        /// <summary>
        /// 未知
        /// </summary>
        public long unknown;
    }

    /// <summary>
    /// 针对ipc接口返回实体 
    /// </summary>
    public class FaceTotalDataPB
    {
        /// <summary>
        /// 人总数
        /// </summary>
        private long _pTotal;
        /// <summary>
        /// Total count, independent of the hour, age and sex splits below.
        /// </summary>
        public long PeopleTotal
        {
            get { return _pTotal; }
            set { _pTotal = value; }
        }

        /// <summary>
        /// 小时
        /// </summary>
        public FaceHoursData FaceHoursData { get; set; }

        /// <summary>
        /// 年龄段
        /// </summary>
        public FaceAgeDataPB[] FaceAgeDataArr { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public FaceSexDataPB FaceSexDataPB { get; set; }

        /// <summary>
        /// 错误结果
        /// </summary>
        public string ErrMsg = "";
    }

    /// <summary>
    /// 历史人水机对象实体
    /// </summary>
    public class PLInfoForPB
    {
        /// <summary>
        /// x坐标
        /// </summary>
        private int x;
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// y坐标
        /// </summary>
        private int y;
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        private int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// 高度
        /// </summary>
        private int height;
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Purpose not shown; kept as it stands.
        /// </summary>
        private int _aaa;
        public int aaa
        {
            get { return _aaa; }
            set { _aaa = value; }
        }
    }
}
