/*
 * Generic carriers: FuncParamData pairs a callback with its parameter, and FuncResult wraps a
 * status, a message and typed data.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace FaceRecognition.Model
{
    internal class FuncParamData<T, S>
    {
        internal Action<T> CallBack;
        internal S Param;
    }

    public class FuncResult<T>
    {
        public FuncResultStatus Status { get; set; }

        public string Msg { get; set; }

        public T Data { get; set; }
    }
}
