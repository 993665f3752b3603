// Stand-in for PropertyGridEx.CustomProperty/CustomPropertyCollection (third-party PropertyGrid extension): a list of
// rows, each showing one property of another object under its own caption and category; a plain PropertyGrid shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace PropertyGridEx
{
    /// <summary>
    /// One row of the grid: the property PropertyName of SelectedObject, shown as Name under Category.
    /// </summary>
    public class CustomProperty
    {
        public CustomProperty(string strName, string strPropertyName, string strCategory, string strDescription, object objSource)
        {
            Name = strName;
            PropertyName = strPropertyName;
            Category = strCategory;
            Description = strDescription;
            SelectedObject = objSource;
        }

        public string Name { get; set; }
        public string PropertyName { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public object SelectedObject { get; set; }

        internal PropertyDescriptor Source
        {
            get { return SelectedObject == null ? null : TypeDescriptor.GetProperties(SelectedObject)[PropertyName]; }
        }

        public object Value
        {
            get { PropertyDescriptor p = Source; return p == null ? null : p.GetValue(SelectedObject); }
            set { PropertyDescriptor p = Source; if (p != null) p.SetValue(SelectedObject, value); }
        }
    }

    /// <summary>
    /// The rows set as a PropertyGrid's SelectedObject; the grid sees each row as a property.
    /// </summary>
    public class CustomPropertyCollection : CollectionBase, ICustomTypeDescriptor
    {
        public int Add(CustomProperty value)
        {
            return List.Add(value);
        }

        public CustomProperty this[int index]
        {
            get { return (CustomProperty)List[index]; }
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            List<PropertyDescriptor> props = new List<PropertyDescriptor>();
            foreach (CustomProperty cp in List)
            {
                if (cp.Source != null)
                {
                    props.Add(new CustomPropertyDescriptor(cp));
                }
            }
            return new PropertyDescriptorCollection(props.ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        public EventDescriptor GetDefaultEvent() { return null; }
        public PropertyDescriptor GetDefaultProperty() { return null; }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
        public EventDescriptorCollection GetEvents() { return EventDescriptorCollection.Empty; }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
    }

    internal class CustomPropertyDescriptor : PropertyDescriptor
    {
        private readonly CustomProperty prop;

        public CustomPropertyDescriptor(CustomProperty prop)
            : base(prop.Name, new Attribute[] { new CategoryAttribute(prop.Category), new DescriptionAttribute(prop.Description) })
        {
            this.prop = prop;
        }

        public override Type ComponentType { get { return typeof(CustomPropertyCollection); } }
        public override bool IsReadOnly { get { return prop.Source.IsReadOnly; } }
        public override Type PropertyType { get { return prop.Source.PropertyType; } }
        public override TypeConverter Converter { get { return prop.Source.Converter; } }

        public override object GetEditor(Type editorBaseType)
        {
            return prop.Source.GetEditor(editorBaseType);
        }

        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }

        public override object GetValue(object component)
        {
            return prop.Value;
        }

        public override void SetValue(object component, object value)
        {
            prop.Value = value;
            OnValueChanged(component, EventArgs.Empty);
        }
    }
}
