namespace JALVINO.XN6.Application.Col
{
	/// <summary>
	/// 表示列的数据类型。
	/// </summary>
	public enum ColumnDataType
	{
		/// <summary>
		/// The numeric values may be stored or sent elsewhere, so keep them fixed.
		/// </summary>
		number = 0,
		text = 1,
		date = 2
	}
}
