// Stand-in for the VueCentric host library (MSC.VC.Common, CIA_CSS, CSS_Encounter): the host's RPC session, its patient/user/encounter context and helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using BEHESigService;
using CIA_CSS;
using GalvoZa.BMXNet;

namespace CIA_CSS
{
    public interface ICSS_SessionEvents
    {
        void EventCallback(string eventType, string eventStub);
        void RPCCallback(int handle, string data);
        void RPCCallbackError(int handle, int errorCode, string errorText);
    }

    public interface ICSS_Session
    {
        string CallRPCStr(string rpc, object[] args);
        /// <summary>The reply lines as comma text (see Utility.CommaTextToList).</summary>
        string CallRPCList(string rpc, object[] args);
        /// <summary>Answers through sink later (on the UI thread when there is one), or before returning when immediate: a string RPC's reply as it is, a list RPC's as comma text.</summary>
        int CallRPCAsync(string rpc, object[] args, ICSS_SessionEvents sink, bool immediate);
        void CallRPCAbort(int handle);
        bool TraceMode { get; set; }
        int TraceBegin(string source, string category);
        void TraceAdd(int handle, string text, bool isTitle);
        void TraceEnd(int handle);
        object FindServiceByProgID(string progId);
    }
}

namespace CSS_Encounter
{
    /// <summary>The host's current encounter (visit), read from the current session.</summary>
    public class Encounter
    {
        static Stubs.Server.VisitRecord Record => LocalSession.Current?.Context.Visit?.Record;

        public int Handle => MSC.VC.Common.VueCentric.Context.ToInt(Record?.Ien);
        public int Location => MSC.VC.Common.VueCentric.Context.ToInt(Record?.LocationIen);
        public string LocationName => Record?.LocationName ?? string.Empty;
        public string VisitCategory => Record?.Category ?? string.Empty;
        public int Provider => MSC.VC.Common.VueCentric.Context.ToInt(Record?.ProviderDuz);

        /// <summary>"location;FileMan date/time;category", as the TIU calls take it.</summary>
        public string VisitStr => Record == null ? string.Empty
            : Record.LocationIen + ";" + MSC.VC.Common.DateFunctions.FMDateToFMDateStr(MSC.VC.Common.DateFunctions.DateToFMDate(Record.Date)) + ";" + Record.Category;
    }
}

namespace MSC.VC.Common
{
    public static class VCInit
    {
        /// <summary>The host session of the current LocalSession; null when there is none.</summary>
        public static ICSS_Session VCSession() => LocalSession.Current?.HostSession;

        /// <summary>The host objects here are plain .NET objects: there are no COM references to release.</summary>
        public static void ReleaseAll() { }
    }

    /// <summary>The host's RPC session: hands every RPC to the server as the signed-in user.</summary>
    internal class VCHostSession : ICSS_Session
    {
        readonly LocalSession _local;
        readonly HashSet<int> _pending = new HashSet<int>();
        readonly Dictionary<int, StringBuilder> _traces = new Dictionary<int, StringBuilder>();
        readonly ESigService _esig = new ESigService();
        int _lastHandle;

        internal VCHostSession(LocalSession local) => _local = local;

        string Duz => _local.Context.User.Duz;

        public string CallRPCStr(string rpc, object[] args) => _local.Server.CallString(Duz, rpc, args);

        public string CallRPCList(string rpc, object[] args) => Utility.ListToCommaText(_local.Server.CallList(Duz, rpc, args));

        public int CallRPCAsync(string rpc, object[] args, ICSS_SessionEvents sink, bool immediate)
        {
            var handle = Interlocked.Increment(ref _lastHandle);
            lock (_pending) _pending.Add(handle);

            void Answer()
            {
                string data = null, error = null;
                try { data = _local.Server.ReturnsList(rpc) ? CallRPCList(rpc, args) : CallRPCStr(rpc, args); }
                catch (Exception ex) { error = ex.Message; }
                lock (_pending)
                    if (!_pending.Remove(handle)) return; // aborted
                if (error == null) sink.RPCCallback(handle, data);
                else sink.RPCCallbackError(handle, 1, error);
            }

            var ui = SynchronizationContext.Current;
            if (immediate) Answer();
            else if (ui != null) ui.Post(_ => Answer(), null);
            else ThreadPool.QueueUserWorkItem(_ => Answer());
            return handle;
        }

        public void CallRPCAbort(int handle)
        {
            lock (_pending) _pending.Remove(handle);
        }

        public bool TraceMode { get; set; }

        public int TraceBegin(string source, string category)
        {
            var handle = Interlocked.Increment(ref _lastHandle);
            lock (_traces) _traces[handle] = new StringBuilder("[" + source + "/" + category + "] ");
            return handle;
        }

        public void TraceAdd(int handle, string text, bool isTitle)
        {
            lock (_traces) _traces[handle].AppendLine(isTitle ? text.ToUpperInvariant() : text);
        }

        public void TraceEnd(int handle)
        {
            StringBuilder entry;
            lock (_traces)
            {
                entry = _traces[handle];
                _traces.Remove(handle);
            }
            System.Diagnostics.Trace.Write(entry.ToString());
        }

        public object FindServiceByProgID(string progId) => progId == "BEHESigService.ESigService" ? _esig : null;
    }

    public static class Utility
    {
        /// <summary>Fills list (cleared first) from comma text: items split by commas; an item in double quotes may hold commas, blanks and doubled quotes.</summary>
        public static void CommaTextToList(string text, ArrayList list)
        {
            list.Clear();
            var i = 0;
            while (i < text.Length)
            {
                var item = new StringBuilder();
                if (text[i] == '"')
                {
                    for (i++; i < text.Length; i++)
                    {
                        if (text[i] == '"' && (i + 1 >= text.Length || text[i + 1] != '"')) { i++; break; }
                        if (text[i] == '"') i++;
                        item.Append(text[i]);
                    }
                }
                else
                    for (; i < text.Length && text[i] != ','; i++) item.Append(text[i]);
                list.Add(item.ToString());
                if (i < text.Length && text[i] == ',' && ++i == text.Length) list.Add(string.Empty);
            }
        }

        internal static string ListToCommaText(IEnumerable<string> items) =>
            string.Join(",", items.Select(s => s.Length == 0 || s.Any(c => c <= ' ' || c == ',' || c == '"') ? "\"" + s.Replace("\"", "\"\"") + "\"" : s));
    }

    /// <summary>
    /// The list parameters of the host RPCs. Each element is "name^value": the name ends at the
    /// first caret, the value (which may hold carets) is the rest. A subscripted name is its
    /// subscripts joined by commas, e.g. "TEXT,3,0^third line".
    /// </summary>
    public static class MFunctions
    {
        public struct MumpsParameterArray_Structure
        {
            public object[] ParameterNames;
            public object[] ParameterValues;
        }

        public static object[] FormatParameterArray(MumpsParameterArray_Structure parameters) =>
            parameters.ParameterNames.Select((name, i) => (object)(name + "^" + parameters.ParameterValues[i])).ToArray();

        public static object[] FormatSubscriptedParameterArray(string name, string[] values) =>
            values.Select((value, i) => (object)(name + "," + (i + 1) + ",0^" + value)).ToArray();
    }

    /// <summary>FileMan dates: yyyMMdd.HHmmss with yyy = year - 1700, trailing zeros of the time dropped.</summary>
    public static class DateFunctions
    {
        public static decimal DateToFMDate(DateTime date) =>
            (date.Year - 1700) * 10000 + date.Month * 100 + date.Day + (date.Hour * 10000 + date.Minute * 100 + date.Second) / 1000000m;

        public static string FMDateToFMDateStr(decimal fmDate) => fmDate.ToString("0.######", CultureInfo.InvariantCulture);
    }
}

namespace MSC.VC.Common.VueCentric
{
    /// <summary>The host's context, read through to the current LocalSession and the server records.</summary>
    public static class Context
    {
        static GalvoZa.BMXNet.Model.Context Current => LocalSession.Current?.Context;

        public static ICSS_Session Session => VCInit.VCSession();
        public static HostPatient Patient { get; } = new HostPatient();
        public static HostUser User { get; } = new HostUser();
        public static CSS_Encounter.Encounter Encounter { get; } = new CSS_Encounter.Encounter();

        internal static int ToInt(string ien) => int.TryParse(ien, out var value) ? value : 0;

        public class HostPatient
        {
            public DateTime DOB => Current?.Patient?.DOB ?? DateTime.MinValue;
            public int Handle => ToInt(Current?.Patient?.Ien);
        }

        public class HostUser
        {
            public int Handle => ToInt(Current?.User.Duz);
            public string Name => Current?.User.Name ?? string.Empty;
        }
    }

    /// <summary>The host's RPC calls, handed to the server through the current host session.</summary>
    public static class RpcClient
    {
        public static string CallString(string rpc, params object[] args) => VCInit.VCSession().CallRPCStr(rpc, args);

        public static void CallList(string rpc, ArrayList into, params object[] args) =>
            Utility.CommaTextToList(VCInit.VCSession().CallRPCList(rpc, args), into);
    }
}

namespace MSC.VC.Common.Terminology
{
    public static class TerminologyPlaceholder { }
}

namespace MSC.VC.Common.Rpc.WinformsHelper.UserControlBase
{
    public static class UserControlBasePlaceholder { }
}
