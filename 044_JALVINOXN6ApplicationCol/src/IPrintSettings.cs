/*
 * Contract for classes that return their list of printable grid columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col
{
	public interface IPrintSettings
	{
		List<PrintGridColumnDTO> Get();
	}
}
