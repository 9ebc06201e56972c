/*
 * Tracks one asynchronous RPC as an IAsyncResult. It is created unsignaled with the caller's
 * callback, its state and a string-to-result converter, and RPCCallback or RPCCallbackError
 * completes it. Completion records the data or the error, marks IsCompleted, signals the wait
 * handle, and then invokes the callback if one was given, so both waiting threads and callback
 * users see the outcome.
 */
using System;
using System.Threading;
using CIA_CSS;

namespace GalvoZa.Xo.Components.PrenatalProblemList.VueCentric.Rpc
{
    internal class RpcAsyncResult<TResult> : IRpcAsyncResult<TResult>, ICSS_SessionEvents
    {
        /// <summary>
        /// Exposed as AsyncWaitHandle, it starts unset and is set when the call completes.
        /// </summary>
        private readonly ManualResetEvent _manualReset;
        private readonly Func<string, TResult> _converter;

        public RpcAsyncResult(AsyncCallback callback, object asyncState, Func<string, TResult> converter)
        {
            AsyncState = asyncState;
            _manualReset = new ManualResetEvent(false);
            AsyncWaitHandle = _manualReset;
            CompletedSynchronously = false;
            IsCompleted = false;
            Callback = callback;
            _converter = converter;
        }

        public object AsyncState { get; private set; }
        public WaitHandle AsyncWaitHandle { get; private set; }
        public bool CompletedSynchronously { get; internal set; }
        public bool IsCompleted { get; internal set; }
        public AsyncCallback Callback { get; private set; }
        public void EventCallback(string eventType, string eventStub)
        {
        }
        public void RPCCallback(int handle, string data)
        {
            // Data is converted and IsCompleted set before the event is signaled, so a thread
            // released by the wait handle reads the finished result.
            Data = _converter(data);
            IsCompleted = true;
            _manualReset.Set();
            if (Callback != null) Callback(this);
        }
        /// <summary>
        /// Records the error, then completes as RPCCallback does, with no Data.
        /// </summary>
        public void RPCCallbackError(int handle, int errorCode, string errorText)
        {
            ErrorCode = errorCode;
            ErrorText = errorText;
            IsCompleted = true;
            _manualReset.Set();
            if (Callback != null) Callback(this);
        }

        public TResult Data { get; private set; }
        public int ErrorCode { get; private set; }
        public string ErrorText { get; private set; }
    }
}
