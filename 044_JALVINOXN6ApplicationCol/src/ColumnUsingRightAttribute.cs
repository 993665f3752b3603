/*
 * Marker attribute for properties; it carries no values.
 */
using System;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 控制字段使用
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnUsingRightAttribute : Attribute
    {
        public ColumnUsingRightAttribute()
        {

        }
    }
}
