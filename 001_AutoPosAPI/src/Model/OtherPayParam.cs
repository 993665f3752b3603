/*
 * Abstract PayParam that adds user, key and IP strings; each subclass must implement them, as
 * DTPPayParam does.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public abstract class OtherPayParam : PayParam
    {
        public abstract string DTPPayUser { set; get; }

        public abstract string DTPPayKey { set; get; }

        public abstract string DTPPayIP { set; get; }
    }
}
