/*
 * Queues display commands and holds four integer status flags, all in static fields with lock
 * objects, so every instance in a process shares them. The class derives from MarshalByRefObject,
 * and ViceManager reaches it through a proxy from Activator.GetObject. The instance methods Send
 * and the Get… readers therefore run in the process that hosts the object. The static setters,
 * SetExecut and GetViceCmd act only on the process where they are called. Send adds a command and
 * fires the registered callback, and GetViceCmd removes commands in arrival order.
 */
using System;
using System.Collections.Generic;

namespace ViceController
{
    /// <summary>
    /// 指令发送者。
    /// </summary>
    public class CmdShipper : MarshalByRefObject
    {
        /// <summary>
        /// 指令队列锁
        /// </summary>
        private static object cmdQueueLock = new object();
        /// <summary>
        /// 指令队列
        /// </summary>
        private static Queue<ViceCmd> cmdQueue = new Queue<ViceCmd>(10);

        /// <summary>
        /// Callback set through SetExecut. While it is null, Send only queues.
        /// </summary>
        private static Action<String> Execut = null;
        /// <summary>
        /// 通道状态锁
        /// </summary>
        private static object _channelStatusLock = new object();
        /// <summary>
        /// 通道状态
        /// </summary>
        private static int _channelStatus = 1;
        /// <summary>
        /// 窗体状态锁
        /// </summary>
        private static object _viceFromStatusLock = new object();
        /// <summary>
        /// 窗体启动/关闭状态
        /// </summary>
        private static int _viceFromStatus = 1;
        /// <summary>
        /// 显示商品列表标志锁
        /// </summary>
        private static object _isShowItemListLock = new object();
        /// <summary>
        /// 是否显示商品列表标志
        /// </summary>
        private static int _isShowItemList = 0;
        /// <summary>
        /// 特价信息显示标志锁
        /// </summary>
        private static object _isUseSpecLock = new object();
        /// <summary>
        /// 是否使用特价信息显示
        /// </summary>
        private static int _isUseSpec = 1;

        /// <summary>
        /// Registers the callback that Send fires after each enqueue. A later call replaces the
        /// earlier one, and passing null turns the notification off.
        /// </summary>
        public static void SetExecut(Action<String> value)
        {
            Execut = value;
        }

        /// <summary>
        /// 向副屏程序发送指令。返回发送结果
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public bool Send(ViceCmd cmd)
        {
            // Returns true once the command is queued. Returns false for a null command, or when
            // enqueuing or starting the callback throws.
            bool result = false;
            if (cmd != null)
            {
                lock (cmdQueueLock)
                {
                    try
                    {
                        // The queue starts with room for ten but grows, so commands are not
                        // dropped for lack of space.
                        cmdQueue.Enqueue(cmd);
                        if (Execut != null)
                        {
                            // BeginInvoke runs the callback on a thread-pool thread, so Send
                            // returns without waiting. The callback receives an empty string, and
                            // the command itself stays queued until GetViceCmd removes it.
                            Execut.BeginInvoke(string.Empty, null, null);
                        }
                        result = true;
                    }
                    catch (Exception) { }
                }//end lock
            }
            return result;
        }

        /// <summary>
        /// 获取指令
        /// </summary>
        /// <returns></returns>
        public static ViceCmd GetViceCmd()
        {
            // Returns null when the queue is empty, so a caller can loop until null to drain it in
            // first-in, first-out order.
            ViceCmd viceCmd = null;
            lock (cmdQueueLock)
            {
                try
                {
                    int count = cmdQueue.Count;
                    if (count > 0)
                    {
                        viceCmd = cmdQueue.Dequeue();
                    }
                }
                catch (Exception) { }
            }//end lock
            return viceCmd;
        }

        /// <summary>
        /// 读取通道是否正常。返回正常/不正常。
        /// </summary>
        /// <returns></returns>
        public int GetChannelStatus()
        {
            // Reports 1 until SetChannelStatus changes it. InitVice keeps polling until this
            // returns 0 before treating the host as started.
            int status = 1;
            lock (_viceFromStatusLock)
            {
                status = _channelStatus;
            }//end lock
            return status;
        }

        /// <summary>
        /// 设置通道是否正常。
        /// </summary>
        /// <param name="status"></param>
        public static void SetChannelStatus(int status)
        {
            // Static, so it changes the value only in the calling process. Remote readers see the
            // change only when that process hosts the object.
            lock (_viceFromStatusLock)
            {
                _channelStatus = status;
            }//end lock
        }

        /// <summary>
        /// 读取窗体启动/关闭状态。返回启动/关闭。
        /// </summary>
        /// <returns></returns>
        public int GetViceFromStatus()
        {
            // Starts at 1. ViceManager.SendLockNo picks command type 1 only when this returns 0.
            int status = 1;
            lock (_viceFromStatusLock)
            {
                status = _viceFromStatus;
            }//end lock
            return status;
        }

        /// <summary>
        /// 设置窗体启动/关闭状态。
        /// </summary>
        /// <param name="status"></param>
        public static void SetViceFromStatus(int status)
        {
            lock (_viceFromStatusLock)
            {
                _viceFromStatus = status;
            }//end lock
        }

        /// <summary>
        /// 读取是否显示商品列表标志。
        /// </summary>
        /// <returns></returns>
        public int GetShowItemListFlag()
        {
            // Starts at 0, the same value ViceManager.ShowItemListStatus reports when its remote
            // call fails.
            int flag = 0;
            lock (_isShowItemListLock)
            {
                flag = _isShowItemList;
            }
            return flag;
        }

        /// <summary>
        /// 设置是否显示商品列表标志。
        /// </summary>
        /// <param name="status"></param>
        public static void SetShowItemListFlag(int status)
        {
            lock (_isShowItemListLock)
            {
                _isShowItemList = status;
            }
        }

        /// <summary>
        /// 读取是否使用特价信息显示。
        /// </summary>
        /// <returns></returns>
        public int GetUseSpecFlag()
        {
            // Starts at 1, while ViceManager.UseSpecStatus reports 0 when it cannot reach the
            // object.
            int flag = 1;
            lock (_isUseSpecLock)
            {
                flag = _isUseSpec;
            }
            return flag;
        }

        /// <summary>
        /// 设置是否使用特价信息显示。
        /// </summary>
        /// <param name="status"></param>
        public static void SetUseSpecFlag(int status)
        {
            lock (_isUseSpecLock)
            {
                _isUseSpec = status;
            }
        }
    }
}
