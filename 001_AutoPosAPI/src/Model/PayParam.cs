/*
 * Abstract base for every pay method's settings. Each subclass supplies a fixed PayCode, while the
 * shared name, enable flag, app, SoftDogId, title and serial fields are plain auto-properties.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public abstract class PayParam
    {
        public abstract PayCode PayCode { get; }

        public string PayWay { set; get; }

        public string PayName { set; get; }

        public bool Enabled { set; get; }

        public string AppName { set; get; }

        public string SoftDogId { set; get; }

        public string Title { set; get; }

        public string Serial_No { set; get; }
    }
}
