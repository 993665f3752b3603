using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col
{
	/// <summary>
	/// 表示列表动态控制。
	/// </summary>
	public interface IGridColumnSpec
	{
		/// <summary>
		/// 特殊处理。
		/// </summary>
		/// <param name="cols">列设置列表。</param>
		void Spec(IList<t_sys_grid_column_setting> cols);
	}
}
