/*
 * Supplies the Windows Forms designer with event handler names and compatible method lists, and
 * reports every request to show code as not done.
 */
using System;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace ICSharpCode.FormsDesigner.Services
{
	public class EventBindingService : System.ComponentModel.Design.EventBindingService
	{
		public EventBindingService(IServiceProvider provider) : base(provider)
		{ }

        /// <summary>
        /// Upper-cases the first letter of the component's site name and appends an underscore and
        /// the event's display name, e.g. site "button1" with event "Click" gives "Button1_Click";
        /// an empty site name makes Name[0] throw.
        /// </summary>
        protected override string CreateUniqueMethodName(IComponent component, EventDescriptor e)
        {
            return string.Format("{0}_{1}", string.Concat(char.ToUpper(component.Site.Name[0]), component.Site.Name.Substring(1)), e.DisplayName);
        }

        /// <summary>
        /// Offers at most one entry, the name of the event delegate type's Invoke method, or an
        /// empty list if that type has none.
        /// </summary>
        protected override ICollection GetCompatibleMethods(EventDescriptor e)
        {
            ArrayList list = new ArrayList();
            MethodInfo method = e.EventType.GetMethod("Invoke");

            if (null != method)
            {
                list.Add(method.Name);
            }

            return list;
        }

        /// <summary>
        /// All three ShowCode overloads return false, telling the designer no code view was opened.
        /// </summary>
        protected override bool ShowCode()
        {
            return false;
        }

        protected override bool ShowCode(int lineNumber)
        {
            return false;
        }

        protected override bool ShowCode(IComponent component, EventDescriptor edesc, string methodName)
        {
            return false;
        }
    }
}
