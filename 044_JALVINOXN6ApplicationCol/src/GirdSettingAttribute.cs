/*
 * Class attribute that tags a class with the flag string identifying one grid.
 */
using System;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 表格设置
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class GirdSettingAttribute : Attribute
    {
        public GirdSettingAttribute(string gridFlag)
        {
            // Whatever string is passed is stored unchanged as the grid's identifier.
            GridFlag = gridFlag;
        }

        /// <summary>
        /// 表格的唯一标识 flatId
        /// </summary>
        public string GridFlag { get; set; }
    }
}
