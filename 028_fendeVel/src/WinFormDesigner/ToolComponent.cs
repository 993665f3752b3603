using System.Drawing.Design;
using System.Reflection;

namespace WinFormDesigner
{
    /// <summary>
    /// 工具箱上的一个工具：拖到画布上时创建 FullName 类型的组件；ValueType、ValueChange、HideValue 决定打印项的内容
    /// </summary>
    public class ToolComponent
    {
        /// <summary>工具名，也是打印项的标题</summary>
        public string Name { get; set; }

        /// <summary>所创建组件的类型全名</summary>
        public string FullName { get; set; }

        /// <summary>类型所在程序集的名字，空则为本程序</summary>
        public string AssemblyName { get; set; }

        /// <summary>打印项类型：text、barcode、QRCode、line、img</summary>
        public string ValueType { get; set; }

        /// <summary>true 为固定内容，false 为取数据列 HideValue</summary>
        public bool ValueChange { get; set; }

        /// <summary>数据列名（或固定内容）</summary>
        public string HideValue { get; set; }

        /// <summary>图标文件（相对工具箱 XML），空则按类型画一个</summary>
        public string Icon { get; set; }

        public ToolboxItem CurrentItem { get; set; }

        public Assembly LoadAssembly()
        {
            if (string.IsNullOrEmpty(AssemblyName))
            {
                // An empty name means the assembly that holds ToolComponent.
                return typeof(ToolComponent).Assembly;
            }
            // Takes an assembly display name and throws when the assembly cannot be found.
            return Assembly.Load(AssemblyName);
        }
    }
}
