using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col
{
	/// <summary>
	/// 表示带操作员授权的列显示设置。
	/// </summary>
	public interface IColumnSettingsUsingGrant : IColumnSettings
	{
		/// <summary>
		/// 获取显示列定义。
		/// </summary>
		/// <param name="operId">操作员号。</param>
		/// <returns>显示列定义。</returns>
		List<t_sys_grid_column_setting> GetUsingGrant(string operId);
	}

}
