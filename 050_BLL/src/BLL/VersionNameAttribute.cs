using System;
using System.Timers;

namespace BLL
{
    /// <summary>
    /// Marks a timer job of SendMessingBase: Name groups the versions of one job, Version is the
    /// database version it is written for ("Draft" = every version), Type the timer group.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class VersionNameAttribute : Attribute
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public string Type { get; set; }

        public VersionNameAttribute(string name, string version, string type)
        {
            Name = name;
            Version = version;
            Type = type;
        }
    }

    /// <summary>One job bound to its handler, as collected by SendMessingBase.StartingSwitch.</summary>
    public class TimeDel
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public ElapsedEventHandler methodDel { get; set; }
    }
}
