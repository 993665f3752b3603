/*
 * A marker attribute with no data; only its presence matters.
 */
using System;
using System.Web;

namespace JALVINO.XN6.PosApi
{
    public class NoRecordAttribute : Attribute
    {
        public NoRecordAttribute()
            : base()
        { }
    }
}
