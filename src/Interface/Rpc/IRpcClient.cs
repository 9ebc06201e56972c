/*
 * Declares the RPC calls the component makes, each taking an RPC name and arguments and returning
 * a string or a list of strings, in synchronous, callback and Begin/End forms.
 */
using System;
using System.Collections.Generic;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Interface.Rpc
{
    internal interface IRpcClient : IDisposable
    {
        string CallString(string rpc, params object[] args);
        void CallStringAsync(Action<string> callback, string rpc, params object[] args);
        IAsyncResult BeginCallString(string rpc, object[] args, AsyncCallback callback, object asyncState);
        string EndCallString(IAsyncResult result);
        IList<string> CallList(string rpc, params object[] args);
        /// <summary>
        /// CallListAsync returns an int, the same type that CancelAsyncCall takes as its handle.
        /// </summary>
        int CallListAsync(Action<int, IList<string>> callback, string rpc, params object[] args);
        bool CancelAsyncCall(int handle);
        IAsyncResult BeginCallList(string rpc, object[] args, AsyncCallback callback, object asyncState);
        IList<string> EndCallList(IAsyncResult result);
    }
}
