using System;

namespace GalvoZa.Xo.Components.PrenatalProblemList.VueCentric.Rpc
{
    /// <summary>
    /// Async result interface with added data and callback properties.
    /// </summary>
    internal interface IRpcAsyncResult<TResult> : IAsyncResult
    {
        /// <summary>
        /// ErrorCode and ErrorText hold the server error when the call fails; Data is the converted
        /// reply.
        /// </summary>
        int ErrorCode { get; }
        string ErrorText { get; }
        TResult Data { get; }
        AsyncCallback Callback { get; }
    }
}
