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
    }
}
