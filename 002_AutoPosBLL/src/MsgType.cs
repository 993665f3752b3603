namespace AutoPosBLL
{
    /// <summary>
    /// Chooses the font colour of a message: normal is black, Highlight is red.
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 黑色字体
        /// </summary>
        normal,
        /// <summary>
        /// 红色字体
        /// </summary>
        Highlight
    }
}
