using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace WinFormDesigner
{
    /// <summary>
    /// 给设计区以外的控件（如属性表）一个 Site，使其从设计器宿主取服务
    /// </summary>
    public class IDEContainer : Container
    {
        private readonly IDesignerHost host;

        public IDEContainer(IDesignerHost host)
        {
            this.host = host;
        }

        public ISite CreateSite(IComponent component)
        {
            // Public wrapper over the protected CreateSite, with no site name.
            return CreateSite(component, null);
        }

        protected override object GetService(Type service)
        {
            // The host's services take precedence; the container's own are only the fallback.
            return host.GetService(service) ?? base.GetService(service);
        }
    }

    /// <summary>
    /// 设计器事件服务：本程序只有一个设计面，无活动设计器切换
    /// </summary>
    public class DesignerEventService : IDesignerEventService
    {
        /// <summary>
        /// Never assigned in this class, so it is always null.
        /// </summary>
        public IDesignerHost ActiveDesigner { get; private set; }

        public DesignerCollection Designers { get { return new DesignerCollection(new IDesignerHost[0]); } }

        /// <summary>
        /// These events accept and drop handlers, so they never fire.
        /// </summary>
        public event ActiveDesignerEventHandler ActiveDesignerChanged { add { } remove { } }
        public event DesignerEventHandler DesignerCreated { add { } remove { } }
        public event DesignerEventHandler DesignerDisposed { add { } remove { } }
        public event EventHandler SelectionChanged { add { } remove { } }
    }
}
