namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// Query body for the face list. The 13-digit millisecond times need long, because Int32 holds
    /// at most 10 digits (2,147,483,647).
    /// </summary>
    public class DgPostFaceList
    {
        public int Limit { get; set; }

        /// <summary>
        /// 结果排序方式，0：时间从新到旧，1：时间从旧到新
        /// </summary>
        public int Direction { get; set; }

        /// <summary>
        /// 用于排序查询的字段，与direction结合一起使用
        /// </summary>
        public long DirectionTime { get; set; }

        /// <summary>
        /// [要] 查询的出入记录ID
        /// </summary>
        public string TripID { get; set; }

        public string PersonID { get; set; }

        /// <summary>
        /// [要] 查询的分组ID列表, 当logicDeviceIDs不为空时, 可为空
        /// </summary>
        public string[] DeviceGroupIDs { get; set; }

        
        /// <summary>
        /// [要] 查询的设备ID列表, 当deviceGroupIDs不为空时, 可为空
        /// </summary>
        public string[] LogicDeviceIDs { get; set; }

        /// <summary>
        /// [要] 查询的起止时间，时间戳（单位毫秒, 13位)
        /// </summary>
        public long StartTime { get; set; }

        /// <summary>
        /// [要] 查询的起止时间，时间戳（单位毫秒, 13位)
        /// </summary>
        public long EndTime { get; set; }
    }
}
