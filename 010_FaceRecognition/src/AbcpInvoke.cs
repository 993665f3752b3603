/*
 * Bridges asynchronous native calls to managed callbacks by giving each request a numeric seed id.
 * Each request method takes the next id under a shared lock, stores the caller's callbacks in a
 * dictionary under that id, and passes the id with static handlers to AbcpNative. When native code
 * calls back with that id, the handler looks up the stored callbacks and forwards the remaining
 * arguments. Process handlers leave the entry in place so progress can repeat, while finish and
 * string handlers remove it, so a request completes at most once through this class. All state is
 * static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FaceRecognition
{
    public class AbcpInvoke
    {
        /// <summary>
        /// Managed signature the caller supplies for progress and completion: a numeric code, two
        /// message strings and the result text, without the seed id, which the handlers here strip
        /// off.
        /// </summary>
        public delegate void CallbackResponse(int code, string subCode, string subMsg, string result);
        
        public delegate void CallbackString(string result);
        /// <summary>
        /// Pairs a request's progress and completion callbacks; as a struct, a default instance has
        /// both fields null, which the dispatchers treat as nothing to call.
        /// </summary>
        private struct ABCPCallback
        {
            public CallbackResponse process;
            public CallbackResponse finish;
        };

        /// <summary>
        /// Next seed id to hand out; it starts at 256 and grows by one per request under msLockObj,
        /// so the first request gets 256 and the second 257.
        /// </summary>
        private static int msSeedId = 256;
        /// <summary>
        /// Guards msSeedId and both dictionaries; every read or write of them in this class happens
        /// inside a lock on this object.
        /// </summary>
        private static Object msLockObj = new Object();
        /// <summary>
        /// Pending one-shot string callbacks by seed id, removed when answered.
        /// </summary>
        private static Dictionary<int,CallbackString> msMapAbcpString = new Dictionary<int, CallbackString>();
        /// <summary>
        /// Pending callback pairs by seed id; an entry lives from the start call until its finish
        /// arrives.
        /// </summary>
        private static Dictionary<int, ABCPCallback> msMapAbcpCallback = new Dictionary<int, ABCPCallback>();
        /// <summary>
        /// One native wrapper shared by all requests; it is created when the class is first used,
        /// so AbcpNative's library loading runs once.
        /// </summary>
        private static AbcpNative msAbcpNative = new AbcpNative();
        
        /// <summary>
        /// These delegates are handed to native code as function pointers; holding them in static
        /// fields keeps them reachable after the starting call returns, so native code can still
        /// call back later. onProcess and onAbcpProcess wrap the same handler, as do OnFinish and
        /// onAbcpResponse.
        /// </summary>
        private static AbcpNative.CallbackAbcpString onAbcpstring = OnAbcpString;
        private static AbcpNative.CallbackAbcpResponse onProcess = OnAbcpProcess;
        private static AbcpNative.CallbackAbcpResponse OnFinish = OnAbcpFinish;
        private static AbcpNative.CallbackAbcpResponse onAbcpProcess = OnAbcpProcess;
        private static AbcpNative.CallbackAbcpResponse onAbcpResponse = OnAbcpFinish;

        /// <summary>
        /// Takes the callback for the seed id out of the map under the lock and runs it afterwards,
        /// outside the lock, so a slow handler does not hold up other threads; an unknown or
        /// already answered id is ignored.
        /// </summary>
        public static void OnAbcpString(int seedId,string result)
        {
            CallbackString abcpCallback = null;
            lock (msLockObj)
            {
                if (msMapAbcpString.ContainsKey(seedId))
                {
                    abcpCallback = msMapAbcpString[seedId];
                    msMapAbcpString.Remove(seedId);
                }
            }
            if (abcpCallback != null)
            {
                abcpCallback(result);
            }
        }


        /// <summary>
        /// The callback is registered before the native call because AbcpNative answers failures by
        /// calling back synchronously, before ZimIdInitTest returns.
        /// </summary>
        public static void AbcpZimIdInitTest(string metainfo, string smileType,string smileFlag, CallbackString callback) {

            int seedId = 0;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                msMapAbcpString[seedId] = callback;
            }
            
            msAbcpNative.ZimIdInitTest(seedId,metainfo,smileType,smileFlag,onAbcpstring);
        }
        

        /// <summary>
        /// Copies the stored pair under the lock without removing it, so repeated progress calls
        /// for one seed reach the same handler; the user callback runs outside the lock.
        /// </summary>
        public static void OnAbcpProcess(int seedId, int code, [MarshalAs(UnmanagedType.LPStr)]string subCode
            , [MarshalAs(UnmanagedType.LPStr)]string subMsg, [MarshalAs(UnmanagedType.LPStr)]string result)
        {
            ABCPCallback abcpCallback = new ABCPCallback();
            abcpCallback.process = null;
            lock (msLockObj)
            {
                if (msMapAbcpCallback.ContainsKey(seedId))
                {
                    abcpCallback = msMapAbcpCallback[seedId];
                }
            }
            if (abcpCallback.process != null)
            {
                abcpCallback.process(code, subCode, subMsg, result);
            }
        }


        /// <summary>
        /// Removes the entry while reading it, so any later process or finish call for the same
        /// seed finds nothing and is dropped.
        /// </summary>
        public static void OnAbcpFinish(int seedId,int code, [MarshalAs(UnmanagedType.LPStr)]string subCode
            , [MarshalAs(UnmanagedType.LPStr)]string subMsg, [MarshalAs(UnmanagedType.LPStr)]string result)
        {
            ABCPCallback abcpCallback = new ABCPCallback();
            abcpCallback.finish = null;
            lock (msLockObj)
            {
                if (msMapAbcpCallback.ContainsKey(seedId))
                {
                    abcpCallback = msMapAbcpCallback[seedId];
                    msMapAbcpCallback.Remove(seedId);
                }
            }
            if (abcpCallback.finish != null)
            {
                abcpCallback.finish(code, subCode, subMsg, result);
            }
        }


        /// <summary>
        /// Same lookup-and-remove as OnAbcpFinish, then invokes the stored finish callback.
        /// </summary>
        public static void OnAbcpEvent(int seedId,int code, [MarshalAs(UnmanagedType.LPStr)]string subCode
            , [MarshalAs(UnmanagedType.LPStr)]string subMsg, [MarshalAs(UnmanagedType.LPStr)]string result)
        {
            ABCPCallback abcpCallback = new ABCPCallback();
            abcpCallback.finish = null;
            lock (msLockObj)
            {
                if (msMapAbcpCallback.ContainsKey(seedId))
                {
                    abcpCallback = msMapAbcpCallback[seedId];
                    msMapAbcpCallback.Remove(seedId);
                }
            }
            if (abcpCallback.finish != null)
            {
                abcpCallback.finish(code, subCode, subMsg, result);
            }
        }

        

        /// <summary>
        /// Each start method keeps the same order: build the pair, take a seed and register it
        /// under the lock, then call native. Registration must come first because a load or lookup
        /// failure calls finish before the native method returns.
        /// </summary>
        public static void AbcpInit(string appId, string appVersion, string json,
            CallbackResponse process, CallbackResponse finish)
        {
            int seedId = 0;
            ABCPCallback abcpCallback = new ABCPCallback();
            abcpCallback.process = process;
            abcpCallback.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;                
                msMapAbcpCallback[seedId] = abcpCallback;
            }
            // Failures here come back through OnFinish with code 3 and subCode "E69001", which
            // also clears the entry.
            msAbcpNative.BPCallInit(seedId, appId, appVersion, json,onProcess,OnFinish);
        }

        public static void AbcpGetMetaInfo(string appId,string json
            , CallbackResponse process, CallbackResponse finish)
        {
            int seedId = 0;
            ABCPCallback abcpCallback = new ABCPCallback();
            abcpCallback.process = process;
            abcpCallback.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                msMapAbcpCallback[seedId] = abcpCallback;
            }
            
            // Same register-then-call order as AbcpInit.
            msAbcpNative.BPGetMetaInfo(seedId, appId, json,
                onAbcpProcess, onAbcpResponse);
        }

        public static void AbcpStartService(string appId, string serviceCode, string json, 
            CallbackResponse process, CallbackResponse finish) {
            int seedId = 0;
            ABCPCallback abcpCallback = new ABCPCallback();
            abcpCallback.process = process;
            abcpCallback.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                msMapAbcpCallback[seedId] = abcpCallback;
            }

            // Same register-then-call order as AbcpInit.
            msAbcpNative.BPStartService(seedId, appId,serviceCode,json, 
                onAbcpProcess, onAbcpResponse);

        }

        public static void AbcpStopService(string appId, string serviceCode, string json, 
            CallbackResponse process, CallbackResponse finish)
        {
            int seedId = 0;
            ABCPCallback abcpCallback = new ABCPCallback();
            abcpCallback.process = process;
            abcpCallback.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                msMapAbcpCallback[seedId] = abcpCallback;
            }

            // Same register-then-call order as AbcpInit.
            msAbcpNative.BPStopService(seedId, appId, serviceCode, json, 
                onAbcpProcess, onAbcpResponse);
        }



    }
}
