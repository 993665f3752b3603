/*
 * Plain data classes for a message envelope: a target string plus a content object carrying a
 * method name. The content holds either a generic payload or a reply with status, message and a
 * detail object. They hold no logic.
 */
using System;

namespace FaceRecognition.Model
{
    public class DragonflyModelMain<T>
    {
        public String target { get; set; }
        public ContentData<T> content { get; set; }
    }

    /// <summary>
    /// T is the payload type supplied by the outer DragonflyModelMain&lt;T&gt;.
    /// </summary>
    public class ContentData<T>
    {
        public T Data { get; set; }

        public String method { get; set; }
    }
    public class DragonflyRefModel
    {
        public String target { get; set; }

        public ContentRefData content { get; set; }
    }

    public class ContentRefData
    {
        public String status { get; set; }

        public AliDataDetails data { get; set; }

        public String msg { get; set; }

        public String method { get; set; }
    }

    public class AliDataDetails{

        public String barCode { get; set; }

        public String buyerId { get; set; }

        public String phoneNo { get; set; }

        public String statusMsg { get; set; }
    }
}
