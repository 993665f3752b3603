/*
 * Runs a background thread that polls one BalanceBase again and again. It keeps the latest reading
 * for a one-shot pull through Result and raises WeightChangeEvent when the reading changes. Start
 * launches the loop, and Stop ends it and closes the device. ClearTare and MakeZero take the same
 * _balanceLockFlag as the loop, so a command never overlaps a poll. _resultlockFlag guards only
 * the stored result, so the getter never waits for a slow serial read. The loop opens the device
 * on demand, so a failed poll closes it and the next pass reopens it.
 */
using System;
using AutoPosDevice.Balance;
using AutoPosModel;
using System.Threading;
using Common;

namespace AutoPosDevice.Balance
{
    public class AutomaticBalance
    {
        private object _resultlockFlag = new object();
        private object _balanceLockFlag = new object();
        private BalanceBase _balance;
        private PortData _portData;
        private Thread _thread;
        /// <summary>
        /// Cleared by Stop; the loop checks it at the top of each pass and again after each sleep.
        /// </summary>
        private bool reDo = true;

        BalanceResult _result;
        /// <summary>
        /// Reading it uses up the value. The getter returns the stored result and clears it, so a
        /// second read before the next poll returns null. It is also null after a failed poll.
        /// </summary>
        public BalanceResult Result
        {
            get
            {
                BalanceResult r = null;
                lock (_resultlockFlag)
                {
                    r = _result;
                    _result = null;
                }
                return r;
            }
        }

        public event Action<BalanceResult> WeightChangeEvent;

        public AutomaticBalance(BalanceBase balance, PortData portData)
        {
            _balance = balance;
            _portData = SISString.DeepCopy<PortData>(portData);
        }
        public void Start()
        {
            // A second Start while the thread exists is ignored. reDo is set again here so that a
            // restart after Stop keeps running.
            if (_thread == null)
            {
                reDo = true;
                _thread = new Thread(ThreadRun);
                _thread.IsBackground = true;
                _thread.Start();
            }
        }

        private void ThreadRun()
        {
            BalanceResult curData = null;
            BalanceResult lastData = null;
            while (reDo)
            {
                try
                {
                    lock (_balanceLockFlag)
                    {

                        if (_balance != null)
                        {
                            // Opens lazily, so the first pass, and every pass after an
                            // error-triggered Close, reconnects the device. The reDo check avoids
                            // reopening while a stop is under way.
                            if (!_balance.IsOpened && reDo)
                            {
                                _balance.Open(_portData);
                            }
                            curData = _balance.GetData();
                            lock (_resultlockFlag)
                            {
                                _result = SISString.DeepCopy<BalanceResult>(curData);
                            }
                            if (WeightChangeEvent != null)
                            {
                                bool isSend = false;
                                // Decides whether to notify. Nothing is sent when both readings
                                // are null, and something is always sent when exactly one is null.
                                // Otherwise it sends only when Status, Weight or RWeight differ;
                                // Tare is not compared. For example, last 1.20 Invariant and
                                // current 1.20 Variety sends, while two 1.20 Invariant readings do
                                // not.
                                if (curData != null || lastData != null)
                                {
                                    if (curData != null && lastData != null)
                                    {
                                        if (curData.Status != lastData.Status
                                            || curData.Weight != lastData.Weight || curData.RWeight != lastData.RWeight)
                                        {
                                            isSend = true;
                                        }
                                    }
                                    else
                                    {
                                        isSend = true;
                                    }
                                }
                                if (isSend)
                                {
                                    try
                                    {
                                        // BeginInvoke runs the subscribers off the polling thread,
                                        // so a slow handler does not hold up the next poll. The
                                        // empty catch stops a failure to start the call from
                                        // reaching the outer catch and closing the device.
                                        WeightChangeEvent.BeginInvoke(SISString.DeepCopy<BalanceResult>(curData), null, null);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            // Kept for the next comparison. A pass that throws skips this line, so
                            // lastData keeps the last good reading.
                            lastData = curData;
                        }
                    }
                }
                catch
                {
                    // A failure in open, read or notify ends up here. The device is closed, which
                    // clears IsOpened, and the stored result is dropped, so Result returns null
                    // until a poll succeeds.
                    if (_balance != null)
                    {
                        try
                        {
                            _balance.Close();
                        }
                        catch
                        {
                        }
                    }
                    lock (_resultlockFlag)
                    {
                        _result = null;
                    }
                }

                // Pauses 30 ms between polls, on top of the read delays inside each GetData.
                Thread.Sleep(30);
                if (!reDo)
                {
                    break;
                }
            }
        }

        public void Stop()
        {
            try
            {
                if (_thread != null)
                {
                    // Taking the balance lock waits for any poll in progress to finish. Open and
                    // GetData run only under this lock, so the abort never lands inside them.
                    lock (_balanceLockFlag)
                    {
                        reDo = false;
                        _thread.Abort();
                    }
                }
            }
            catch
            {
            }

            // Closes the device after the loop is stopped. Errors are swallowed so that Stop
            // always reaches the reset of _thread, which lets Start be called again.
            try
            {
                if (_balance != null)
                {
                    _balance.Close();
                }
            }
            catch
            {
            }
            _thread = null;
        }

        /// <summary>
        /// Returns false when there is no balance, when it is not open, or when the command throws.
        /// The IsOpened check runs before the lock is taken, and the command then waits for any
        /// poll in progress.
        /// </summary>
        public virtual bool ClearTare()
        {
            bool flag = false;
            try
            {
                if (_balance != null && _balance.IsOpened)
                {
                    lock (_balanceLockFlag)
                    {
                        flag = _balance.ClearTare();
                    }
                }
            }
            catch
            {
            }
            return flag;
        }
        /// <summary>
        /// Same pattern as ClearTare, passing the request on to the balance's MakeZero.
        /// </summary>
        public virtual bool MakeZero()
        {
            bool flag = false;
            try
            {
                if (_balance != null && _balance.IsOpened)
                {
                    lock (_balanceLockFlag)
                    {
                        flag = _balance.MakeZero();
                    }
                }
            }
            catch
            {
            }
            return flag;
        }

    }
}
