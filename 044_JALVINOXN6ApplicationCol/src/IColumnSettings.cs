using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col
{
	/// <summary>
	/// 表示显示列设置。
	/// </summary>
	public interface IColumnSettings
	{
		/// <summary>
		/// 获取显示列定义。
		/// </summary>
		/// <returns>
		/// 显示列定义。
		/// </returns>
		List<t_sys_grid_column_setting> Get();
	}
}
