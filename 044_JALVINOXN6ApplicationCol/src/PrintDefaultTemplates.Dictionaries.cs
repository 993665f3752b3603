using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col.PrintSetting;

namespace JALVINO.XN6.Application.Col
{
    public partial class PrintDefaultTemplates
    {
        /// <summary>
        /// Lock object and cache for the template dictionary, shared by all instances as static
        /// fields.
        /// </summary>
        private static object _defaultDefaultColumnsLocker = new object();
        private static Dictionary<string, PrintTemplateDTO> _TemplateDic = null;

        /// <summary>
        /// Builds the static template dictionary. No template is built in: every page's template
        /// comes from its IPrintTemplate registration.
        /// </summary>
        private static Dictionary<string, PrintTemplateDTO> CreateDic()
        {
            return new Dictionary<string, PrintTemplateDTO>();
        }

        /// <summary>
        /// Builds the static default print columns dictionary. No columns are built in: they come
        /// from the IPrintTemplate registrations.
        /// </summary>
        private static Dictionary<string, List<PrintGridColumnDTO>> CreateColumnsDic()
        {
            return new Dictionary<string, List<PrintGridColumnDTO>>();
        }
    }
}
