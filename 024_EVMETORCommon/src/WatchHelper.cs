namespace EVMETOR.Common
{
    using System.Diagnostics;

    /// <summary>
    /// Thin wrapper over Stopwatch; a new instance is created stopped with zero elapsed time.
    /// </summary>
    public class WatchHelper
    {
        /// <summary>
        /// 计时器
        /// </summary>
        private Stopwatch watch;

        /// <summary>
        /// 计时器
        /// </summary>
        /// <value>The watch.</value>
        protected Stopwatch Watch
        {
            get { return watch; }
        }

        /// <summary>
        /// 初始化计时器
        /// </summary>
        public WatchHelper()
        {
            // The field is always null in the constructor, so this check always passes.
            if (watch == null)
            {
                watch = new Stopwatch();
            }
        }

        /// <summary>
        /// Includes all running intervals since the last reset, so Stop followed by Start keeps
        /// accumulating.
        /// </summary>
        public long ElapsedMilliseconds
        {
            get
            {
                return Watch.ElapsedMilliseconds;
            }
        }

        /// <summary>
        /// 计时器重置。
        /// </summary>
        /// <remarks>
        /// 计时器重置后会重置. <para /> 
        /// 其中 <see cref="Stopwatch.ElapsedMilliseconds"/>= 0
        /// </remarks>
        public void Reset()
        {
            Watch.Reset();
        }

        /// <summary>
        /// 计时器重启。
        /// </summary>
        /// <remarks>
        /// 计时器重置后会重置并开始. <para /> 
        /// 其中 <see cref="Stopwatch.ElapsedMilliseconds"/> = 0
        /// </remarks>
        public void Restart()
        {
            // Reset stops the watch, so Start must follow it to run again from zero.
            Watch.Reset();
            Watch.Start();
        }

        /// <summary>
        /// 开始计时器。
        /// </summary>
        public void Start()
        {
            Watch.Start();
        }

        /// <summary>
        /// 停止计时器。
        /// </summary>
        public void Stop()
        {
            Watch.Stop();
        }
    }
}
