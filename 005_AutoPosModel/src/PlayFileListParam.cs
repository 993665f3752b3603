/*
 * Keeps a list of file names and hands them out one at a time in a loop. The list is copied on the
 * way in and on the way out, and both the swap and the rotation use one lock, so a reader never
 * sees a list being replaced mid-step.
 */
using System.Collections.Generic;

namespace AutoPosModel
{
    /// <summary>
    /// 轮播文件列表参数
    /// </summary>
    public class PlayFileListParam
    {
        private object _playFileListLock = new object();

        private List<string> _playFileList;
        public List<string> PlayFileList
        {
            get
            {
                List<string> result = new List<string>();
                lock (_playFileListLock)
                {
                    if (this._playFileList != null && this._playFileList.Count > 0)
                    {
                        foreach (var ss in this._playFileList)
                        {
                            result.Add(ss);
                        }
                    }
                }
                return result;
            }
            set
            {
                List<string> tempList = new List<string>();
                if (value != null && value.Count > 0)
                {
                    foreach (var ss in value)
                    {
                        tempList.Add(ss);
                    }
                }

                lock (_playFileListLock)
                {
                    this._playFileList = tempList;
                }
            }
        }

        private int _playFileIndex;

        /// <summary>
        /// 获取下一个可以播放的文件
        /// </summary>
        /// <returns></returns>
        public string GetNextPlayFile()
        {
            string result = string.Empty;
            lock (_playFileListLock)
            {
                if (this._playFileList != null && this._playFileList.Count > 0)
                {
                    // The modulo keeps the index valid even after the list is replaced by a
                    // shorter one. Example: index 5 with 3 files becomes 2, returns the third file
                    // and moves to 3, which wraps to 0 on the next call.
                    this._playFileIndex = this._playFileIndex % this._playFileList.Count;
                    result = this._playFileList[this._playFileIndex];
                    this._playFileIndex++;
                }
            }

            // Empty string when no file list is set or it is empty.
            return result;
        }
    }
}
