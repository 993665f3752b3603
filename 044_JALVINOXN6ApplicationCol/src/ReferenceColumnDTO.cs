/*
 * Holds one reference column's settings for an operator: name, number, type, field, visibility and
 * shown value.
 */
namespace JALVINO.XN6.Application.Col
{
	public class ReferenceColumnDTO
	{
		public string refer_name { get; set; }
		public string oper_id { get; set; }
		public string refer_no { get; set; }
		public string refer_type { get; set; }
		public bool isShow { get; set; }
		public string field { get; set; }
		public string show_val { get; set; }
	}
}
