using System.Collections.Generic;
using WinFormDesigner;

namespace ICSharpCode.FormsDesigner.Gui
{
    /// <summary>
    /// 工具箱的一个栏目（由 ComponentLibraryLoader 从工具箱 XML 读出）
    /// </summary>
    public class Category
    {
        public Category(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>为 false 的栏目不显示</summary>
        public bool IsEnabled { get; set; } = true;

        public List<ToolComponent> ToolComponents { get; } = new List<ToolComponent>();
    }
}
