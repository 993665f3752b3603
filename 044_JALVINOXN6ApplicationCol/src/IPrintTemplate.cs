using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col
{
	/// <summary>
	/// 表示动态打印。
	/// </summary>
	public interface IPrintTemplate
	{
		/// <summary>
		/// 获取打印样式。
		/// </summary>
		/// <returns>返回打印样式对象。</returns>
		PrintTemplateDTO GetPrintTemplate();

		/// <summary>
		/// 获取打印模板对应列格式。
		/// </summary>
		/// <returns>返回打印列格式。</returns>
		List<PrintGridColumnDTO> GetPrintGridColumnDTO();
	}
}
