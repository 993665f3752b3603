using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace WinFormDesigner
{
    /// <summary>
    /// 设计器的工具箱服务：记住工具箱中选中的工具；设计器用过该工具后发 ResetToolboxItem，工具箱选回指针
    /// </summary>
    public class CustomToolboxService : IToolboxService
    {
        private ToolboxItem selectedItem;
        /// <summary>
        /// The Add and Remove methods below do nothing, so this collection stays empty and every
        /// GetToolboxItems overload returns it.
        /// </summary>
        private readonly ToolboxItemCollection items = new ToolboxItemCollection(new ToolboxItem[0]);

        public event EventHandler ResetToolboxItem;

        public void SetSelectedToolboxItem(ToolboxItem toolboxItem)
        {
            selectedItem = toolboxItem;
        }

        public ToolboxItem GetSelectedToolboxItem()
        {
            return selectedItem;
        }

        /// <summary>
        /// The host is ignored; there is one selection for all hosts.
        /// </summary>
        public ToolboxItem GetSelectedToolboxItem(IDesignerHost host)
        {
            return selectedItem;
        }

        public void SelectedToolboxItemUsed()
        {
            // Cleared before the event is raised, so a handler that queries the selection already
            // sees null.
            selectedItem = null;
            ResetToolboxItem?.Invoke(this, EventArgs.Empty);
        }

        public object SerializeToolboxItem(ToolboxItem toolboxItem)
        {
            // DeserializeToolboxItem reads the item back with GetData(typeof(ToolboxItem)).
            return new DataObject(toolboxItem);
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject)
        {
            return DeserializeToolboxItem(serializedObject, null);
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject, IDesignerHost host)
        {
            // Accepts either a data object or a bare ToolboxItem. Anything else gives null.
            IDataObject data = serializedObject as IDataObject;
            if (data == null)
            {
                return serializedObject as ToolboxItem;
            }
            return data.GetData(typeof(ToolboxItem)) as ToolboxItem;
        }

        public bool IsToolboxItem(object serializedObject)
        {
            // An object counts as a toolbox item exactly when it deserializes to a non-null item.
            return DeserializeToolboxItem(serializedObject) != null;
        }

        public bool IsToolboxItem(object serializedObject, IDesignerHost host)
        {
            return IsToolboxItem(serializedObject);
        }

        /// <summary>
        /// There are no categories; a new empty collection is returned on each call.
        /// </summary>
        public CategoryNameCollection CategoryNames { get { return new CategoryNameCollection(new string[0]); } }
        public string SelectedCategory { get; set; }

        public ToolboxItemCollection GetToolboxItems() { return items; }
        public ToolboxItemCollection GetToolboxItems(string category) { return items; }
        public ToolboxItemCollection GetToolboxItems(string category, IDesignerHost host) { return items; }
        public ToolboxItemCollection GetToolboxItems(IDesignerHost host) { return items; }

        public void AddToolboxItem(ToolboxItem toolboxItem) { }
        public void AddToolboxItem(ToolboxItem toolboxItem, string category) { }
        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, IDesignerHost host) { }
        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, string category, IDesignerHost host) { }
        public void AddCreator(ToolboxItemCreatorCallback creator, string format) { }
        public void AddCreator(ToolboxItemCreatorCallback creator, string format, IDesignerHost host) { }
        public void RemoveCreator(string format) { }
        public void RemoveCreator(string format, IDesignerHost host) { }
        public void RemoveToolboxItem(ToolboxItem toolboxItem) { }
        public void RemoveToolboxItem(ToolboxItem toolboxItem, string category) { }
        public void Refresh() { }

        public bool IsSupported(object serializedObject, IDesignerHost host) { return IsToolboxItem(serializedObject); }
        public bool IsSupported(object serializedObject, ICollection filterAttributes) { return IsToolboxItem(serializedObject); }

        public bool SetCursor()
        {
            // Returning false leaves the cursor to the designer. The cross cursor shows only while
            // a tool is waiting to be placed.
            if (selectedItem == null)
            {
                return false;
            }
            Cursor.Current = Cursors.Cross;
            return true;
        }
    }
}
