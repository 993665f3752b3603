/*
 * Attribute that stores a single TraceLevel value, readable and settable; AttributeTargets.All
 * lets it be applied to any target.
 */
using System;
using System.Web;

namespace JALVINO.XN6.PosApi
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class|AttributeTargets.All| AttributeTargets.Property | AttributeTargets.Field)]
    public class TraceAttribute: Attribute
    {
        private TraceLevel _level;

        public TraceLevel TraceLevel
        {
            get { return _level; }
            set { _level = value; }
        }
    }
}
