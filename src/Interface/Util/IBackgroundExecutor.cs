/*
 * Declares a way to run a function asynchronously, with a result callback and an exception
 * handler.
 */
using System;
namespace GalvoZa.Xo.Components.PrenatalProblemList.Interface.Util
{
    internal interface IBackgroundExecutor
    {
        void ExecuteAsync<TResult>(Func<TResult> func, Action<TResult> callback, Action<Exception> onError);
    }
}
