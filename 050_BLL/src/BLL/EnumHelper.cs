using System;
using System.ComponentModel;
using System.Reflection;

namespace BLL
{
    public static class EnumHelper
    {
        /// <summary>The [Description] of an enum value, or its name when it has none.</summary>
        public static string GetEnumDescription(Enum value)
        {
            if (value == null) return string.Empty;
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null) return value.ToString();
            DescriptionAttribute attr = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attr != null ? attr.Description : value.ToString();
        }
    }
}
