/*
 * Pairs a nullable timestamp with a timetype string; last_time stays null until it is assigned.
 */
using System;

namespace AutoPosProAPIImpl.Models
{
    public class Lasttime
    {
        public DateTime? last_time
        {
            get;
            set;
        }

        public string timetype { get; set; }
    }
}
