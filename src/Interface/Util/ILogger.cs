/*
 * Declares disposable logging of error messages, optionally with an exception, and debug messages.
 */
using System;
namespace GalvoZa.Xo.Components.PrenatalProblemList.Interface.Util
{
    internal interface ILogger : IDisposable
    {
        void Error(string message);
        void Error(string message, Exception ex);
        void Debug(string message);
    }
}
