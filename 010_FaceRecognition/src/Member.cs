namespace FaceRecognition
{
    /// <summary>
    /// Member summary for display; all amounts are held as text.
    /// </summary>
    public class Member
    {
        /// <summary>
        /// 会员电话后四位
        /// </summary>
        public string phoneNo { get; set; }

        /// <summary>
        /// 会员号
        /// </summary>
        public string no { get; set; }

        /// <summary>
        /// 会员余额
        /// </summary>
        public string balance { get; set; }

        /// <summary>
        /// 会员积分
        /// </summary>
        public string point { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 是否使用会员
        /// </summary>
        public bool hide { get; set; }
    }
}
