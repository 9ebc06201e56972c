/*
 * Makes remote procedure calls through the session that VCInit supplies and returns each reply as
 * a string or as a list split from comma text. Calls come in three styles. Synchronous calls block
 * for the reply. Callback calls register this client as the event sink and store the caller's
 * callback under the handle that CallRPCAsync returns, and RPCCallback later looks it up, removes
 * it and runs it. Begin/End calls pass an RpcAsyncResult as the sink, which converts the reply
 * itself. CancelAsyncCall aborts a call and drops its stored callback.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using CIA_CSS;
using GalvoZa.Xo.Components.PrenatalProblemList.Interface.Rpc;
using MSC.VC.Common;


namespace GalvoZa.Xo.Components.PrenatalProblemList.VueCentric.Rpc
{
    /// <summary>
    /// VueCentric implementation of the remote procedure call client
    /// </summary>
    /// <remarks>
    /// Intended to wrap calls to VueCentric proxy + encager
    /// RPC calls should be serialized using the appropriate methods
    /// </remarks>
    class RpcClient : IRpcClient, ICSS_SessionEvents
    {
        /// <summary>
        /// The session is fetched again from VCInit on every access, so each call uses whatever
        /// session VCInit holds at that moment, and null means none is available.
        /// </summary>
        private ICSS_Session Session { get { return VCInit.VCSession(); } }
        /// <summary>
        /// Pending callbacks are keyed by async call handle, and each entry is removed when its
        /// reply, its error or its cancellation arrives.
        /// </summary>
        private readonly Dictionary<int, Action<string>> _stringCallbacks = new Dictionary<int, Action<string>>();
        private readonly Dictionary<int, Action<int, IList<string>>> _listCallbacks = new Dictionary<int, Action<int, IList<string>>>();

        #region IRpcClient Implementation

        public string CallString(string rpc, params object[] args)
        {
            EnsureSession();

            return (string)Session.CallRPCStr(rpc, args);
        }

        public void CallStringAsync(Action<string> callback, string rpc, params object[] args)
        {
            // Passing this as the sink sends the reply to RPCCallback, which finds the callback
            // stored below by the same handle.
            var handle = Session.CallRPCAsync(rpc, args, this, false);
            _stringCallbacks[handle] = callback;
        }

        public IAsyncResult BeginCallString(string rpc, object[] args, AsyncCallback callback, object asyncState)
        {
            // The result object is the sink here, and its identity conversion x => x keeps the
            // reply as it is, where BeginCallList applies GetList instead.
            var result = new RpcAsyncResult<string>(callback, asyncState, x => x);
            Session.CallRPCAsync(rpc, args, result, false);
            return result;
        }

        public string EndCallString(IAsyncResult result)
        {
            var asyncResult = result as IRpcAsyncResult<string>;
            if (asyncResult == null) throw new ArgumentException("Invalid type was received for result", "result");
            // An unfinished call blocks the caller on the wait handle until the reply sets the
            // result.
            if (!result.IsCompleted) result.AsyncWaitHandle.WaitOne();

            return asyncResult.Data;
        }

        public IList<string> CallList(string rpc, params object[] args)
        {
            EnsureSession();

            // A list reply arrives as a single comma-separated text, which GetList turns into
            // separate items.
            var commaText = (string) Session.CallRPCList(rpc, args);
            return GetList(commaText);
        }

        private IList<string> GetList(string data)
        {
            var items = new ArrayList();
            Utility.CommaTextToList(data, items);

            // The items are copied into a string array, which fits IList<string> but has a fixed
            // size, so Add or Remove on the returned list throw NotSupportedException.
            return (string[]) items.ToArray(typeof (string));
        }

        public int CallListAsync(Action<int, IList<string>> callback, string rpc, params object[] args)
        {
            var handle = Session.CallRPCAsync(rpc, args, this, false);
            _listCallbacks[handle] = callback;

            // The handle goes back to the caller so it can later be given to CancelAsyncCall, and
            // the same handle is passed to the callback.
            return handle;
        }

        public IAsyncResult BeginCallList(string rpc, object[] args, AsyncCallback callback, object asyncState)
        {
            var result = new RpcAsyncResult<IList<string>>(callback, asyncState, GetList);
            Session.CallRPCAsync(rpc, args, result, false);
            return result;
        }

        public IList<string> EndCallList(IAsyncResult result)
        {
            var asyncResult = result as IRpcAsyncResult<IList<string>>;
            if (asyncResult == null) throw new ArgumentException("Invalid type was received for result", "result");
            if (!result.IsCompleted) result.AsyncWaitHandle.WaitOne();

            return asyncResult.Data;
        }

        #endregion

        /// <summary>
        /// Nothing is released here, and any pending callbacks stay registered.
        /// </summary>
        public void Dispose()
        {
        }

        private void EnsureSession()
        {
            // A missing session is reported as a disposed client.
            if (Session == null) throw new ObjectDisposedException("RpcClient");
        }

        #region ICSS_SessionEvents Implementation

        /// <summary>
        /// Session events other than RPC replies are received but ignored.
        /// </summary>
        void ICSS_SessionEvents.EventCallback(string eventType, string eventStub)
        {

        }

        void ICSS_SessionEvents.RPCCallback(int handle, string data)
        {
            // String callbacks receive the reply as it is, as BeginCallString passes it; list
            // callbacks receive it split by GetList.
            // Handles found in neither dictionary, such as cancelled calls, are ignored.
            if (_stringCallbacks.ContainsKey(handle))
            {
                var callback = _stringCallbacks[handle];

                _stringCallbacks.Remove(handle);
                callback(data);
            }
            else if (_listCallbacks.ContainsKey(handle))
            {
                var callback = _listCallbacks[handle];

                _listCallbacks.Remove(handle);
                callback(handle, data == null ? null : GetList(data));
            }
        }

        void ICSS_SessionEvents.RPCCallbackError(int handle, int errorCode, string errorText)
        {
            // The pending callback is removed and runs as in RPCCallback, with no reply (null), so
            // the caller learns that the call failed and stops waiting.
            ((ICSS_SessionEvents)this).RPCCallback(handle, null);
        }

        #endregion

        public bool CancelAsyncCall(int handle)
        {
            // The abort is sent for any handle, and the return value only tells whether a pending
            // callback was found and dropped, so that callback will not run.
            Session.CallRPCAbort(handle);
            if (_stringCallbacks.ContainsKey(handle))
            {
                _stringCallbacks.Remove(handle);
                return true;
            }

            if (_listCallbacks.ContainsKey(handle))
            {
                _listCallbacks.Remove(handle);
                return true;
            }

            return false;
        }
    }
}
