using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col
{
	/// <summary>
	/// 表示列表相关的控制。
	/// </summary>
	public interface IGridColumnCtrl
	{
		/// <summary>
		/// 检查指定操作员的权限，权限不足时将设置相应的列选项。
		/// </summary>
		/// <param name="operId">操作员号。</param>
		/// <param name="cols">显示列定义。</param>
		void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols);
	}
}
