using GalvoZa.Xo.Components.PrenatalProblemList.Interface.Util;
using CIA_CSS;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using MSC.VC.Common;

namespace GalvoZa.Xo.Components.PrenatalProblemList.VueCentric.Logging
{
    /// <summary>
    /// VueCentric wrapper to handle tracing methods
    /// </summary>
    class Logger : ILogger
    {
        private static Logger _instance;
        /// <summary>
        /// Each construction overwrites the shared instance, and Get returns null until one exists.
        /// </summary>
        private Logger()
        {
            _instance = this;
        }

        public static Logger Get()
        {
            return _instance;
        }

        private ICSS_Session Session { get {return VCInit.VCSession();}}

        /// <summary>
        /// Write a message tagged with the error tag
        /// </summary>
        /// <param name="message">The error message</param>
        public void Error(string message)
        {
            Log("An Error Occurred", message);
        }

        /// <summary>
        /// Write a message tagged with the error tag, and additional exception information
        /// </summary>
        /// <param name="message">The error message</param>
        /// <param name="ex">The exception that occurred</param>
        public void Error(string message, Exception ex)
        {
            // For example, "Load failed" plus an exception gives the message, a dashed rule line,
            // then the exception's ToString output.
            Error(string.Format("{0}\n" +
                               "----------------------------------------------------------------------------\n" +
                               "{1}", message, ex));
        }

        /// <summary>
        /// Write a message tagged with the debug tag
        /// </summary>
        /// <param name="message">The debug message</param>
        public void Debug(string message)
        {
            Log("Debug Info",message);
        }

        public void Dispose()
        {
            // Drops this client's COM reference to the session before the host objects are
            // released.
            if (Session != null) Marshal.ReleaseComObject(Session);
            VCInit.ReleaseAll();
        }

        private void Log(string title, string message)
        {
            if (Session == null) throw new ObjectDisposedException("Logger");
            // Nothing is written when the host's trace mode is off.
            if (!Session.TraceMode) return;
            
            // Each entry is bracketed by TraceBegin and TraceEnd, with the title added before the
            // message.
            int traceHandle = Session.TraceBegin("MSC", "MSC");
            Session.TraceAdd(traceHandle, title, true);
            Session.TraceAdd(traceHandle, message, false);
            Session.TraceEnd(traceHandle);
        }
    }
}
