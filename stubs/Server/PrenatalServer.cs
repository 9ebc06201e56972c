// Stand-in for the EHR server (the BJPN/BSTS remote procedures and the host's TIU RPCs) that the
// component talks to through its sessions. It keeps its state in memory, loaded from the seed
// data file beside it, and answers every command from that state.
//
// Dispatch: every method marked [Command("NAME")] in any partial file of this class is a handler.
// A handler returning DataTable answers Execute; one returning string answers CallString; one
// returning IList<string> answers CallList. To add a command, add a partial file with e.g.
//     [Command("BJPN NEW THING")] DataTable NewThing(Call c) { ... }
// reading c.Piece(1..n), replying with Table/Row/Result, and calling PatientChanged(patient ien)
// after changing a patient's problems or notes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Stubs.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandAttribute : Attribute
    {
        public string Name { get; }
        public CommandAttribute(string name) => Name = name;
    }

    /// <summary>A refusal or failure the real server would report as an RPC error.</summary>
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message) { }
    }

    /// <summary>One request: the caller, and the pieces of a command (Piece(1) is the first after the
    /// name) or the arguments of a host RPC.</summary>
    public class Call
    {
        public string Duz;
        public UserRecord User;
        public string[] Pieces = new string[0];
        public object[] Args = new object[0];
        public string Piece(int i) => i < Pieces.Length ? Pieces[i].Trim() : "";
        public int PieceInt(int i) => int.TryParse(Piece(i), out var n) ? n : 0;
        public string Arg(int i) => i < Args.Length ? Convert.ToString(Args[i], CultureInfo.InvariantCulture) ?? "" : "";
        public int ArgInt(int i) => int.TryParse(Arg(i), out var n) ? n : 0;
    }

    public partial class PrenatalServer
    {
        public static readonly string[] EditKeys = { "ORES", "ORELSE", "PROVIDER", "BGOZ PROBLEM LIST EDIT" };
        public const string ViewOnlyKey = "BGOZ VIEW ONLY";

        readonly Dictionary<string, MethodInfo> handlers = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        readonly object gate = new object();

        public PrenatalServer()
        {
            foreach (var m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (CommandAttribute a in m.GetCustomAttributes(typeof(CommandAttribute), true))
                    handlers[a.Name] = m;
        }

        /// <summary>Loads a server from a seed file; null takes the seed shipped beside Stubs.dll.</summary>
        public static PrenatalServer Load(string seedPath = null)
        {
            // Beside Stubs.dll, also when a test runner runs a shadow copy of it.
            var asm = typeof(PrenatalServer).Assembly;
            var dirs = new[] { System.IO.Path.GetDirectoryName(asm.Location), System.IO.Path.GetDirectoryName(new Uri(asm.CodeBase).LocalPath), AppDomain.CurrentDomain.BaseDirectory };
            seedPath = seedPath ?? dirs.Select(d => System.IO.Path.Combine(d, SeedFileName)).FirstOrDefault(System.IO.File.Exists) ?? SeedFileName;
            var s = new PrenatalServer();
            s.LoadSeed(seedPath);
            return s;
        }

        public List<PatientRecord> Patients { get; } = new List<PatientRecord>();
        public List<UserRecord> Users { get; } = new List<UserRecord>();
        public List<VisitRecord> Visits { get; } = new List<VisitRecord>();

        /// <summary>Raised with "PCC.&lt;patient ien&gt;" or "VISIT.&lt;visit ien&gt;.POV" after a change.</summary>
        public event Action<string> HostEvent;

        protected void RaiseHostEvent(string eventType) => HostEvent?.Invoke(eventType);

        // Events wait until the request is answered and then go out through the caller's
        // synchronization context when it has one (as the real broker delivers them later).
        readonly List<string> pendingEvents = new List<string>();
        void PatientChanged(string patientIen) => pendingEvents.Add("PCC." + patientIen);

        void FlushEvents()
        {
            var events = pendingEvents.Distinct().ToList();
            pendingEvents.Clear();
            var sc = System.Threading.SynchronizationContext.Current;
            foreach (var e in events)
                if (sc != null) sc.Post(_ => RaiseHostEvent(e), null);
                else RaiseHostEvent(e);
        }

        /// <summary>True when the user holds the context option (e.g. "BJPNRPC").</summary>
        public bool HasOption(string duz, string context) =>
            FindUser(duz)?.Options.Any(o => o.Equals(context, StringComparison.OrdinalIgnoreCase)) == true;

        /// <summary>Answers a "NAME^piece^piece" command sent by RemoteSession.TableFromCommand.</summary>
        public DataTable Execute(string duz, string command, string context)
        {
            var pieces = (command ?? "").Split('^');
            var c = NewCall(duz, pieces[0].Trim(), context ?? "BMXRPC");
            c.Pieces = pieces;
            return (DataTable)Dispatch(c, pieces[0].Trim(), typeof(DataTable));
        }

        /// <summary>Answers a host RPC (TIU ...) that returns one string.</summary>
        public string CallString(string duz, string rpc, object[] args)
        {
            var c = NewCall(duz, rpc, "BMXRPC");
            c.Args = args ?? new object[0];
            return (string)Dispatch(c, rpc, typeof(string));
        }

        /// <summary>Answers a host RPC that returns a list of lines.</summary>
        public IList<string> CallList(string duz, string rpc, object[] args)
        {
            var c = NewCall(duz, rpc, "BMXRPC");
            c.Args = args ?? new object[0];
            return (IList<string>)Dispatch(c, rpc, typeof(IList<string>));
        }

        /// <summary>True for a host RPC that returns a list of lines, false for one that returns a string.</summary>
        public bool ReturnsList(string rpc) => handlers.TryGetValue(rpc, out var m) && m.ReturnType == typeof(IList<string>);

        Call NewCall(string duz, string name, string context)
        {
            var user = FindUser(duz) ?? throw new ServerException("Unknown user DUZ " + duz + ".");
            foreach (var option in new[] { "BMXRPC", context }.Distinct())
                if (!HasOption(duz, option))
                    throw new ServerException("Remote procedure '" + name + "' refused: application context '" + option +
                                              "' is not assigned to " + user.Name + ".");
            return new Call { Duz = duz, User = user };
        }

        object Dispatch(Call c, string name, Type returnType)
        {
            if (!handlers.TryGetValue(name, out var m) || m.ReturnType != returnType)
                throw new ServerException("Remote procedure '" + name + "' doesn't exist on the server.");
            lock (gate)
            {
                try { return m.Invoke(this, new object[] { c }); }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
                finally { FlushEvents(); }
            }
        }

        /// <summary>Turns a stub visit into a real one with its own IEN; false when it can't.</summary>
        public bool CreateVisit(VisitRecord stub)
        {
            lock (gate)
            {
                if (stub == null || !stub.IsStub || FindPatient(stub.PatientIen) == null) return false;
                stub.Ien = (Visits.Where(v => !v.IsStub).Select(v => int.Parse(v.Ien)).DefaultIfEmpty(5000).Max() + 1).ToString();
                if (stub.Date == default) stub.Date = DateTime.Now;
                if (!Visits.Contains(stub)) Visits.Add(stub);
                return true;
            }
        }

        /// <summary>Records the problems as purposes of the visit (the host's POV screen).</summary>
        public void AddPurposesOfVisit(string duz, string visitIen, IEnumerable<string> problemIens)
        {
            lock (gate)
            {
                var v = FindVisit(visitIen) ?? throw new ServerException("Unknown visit " + visitIen + ".");
                if (IsLocked(v)) throw new ServerException("Visit " + visitIen + " is locked.");
                foreach (var ien in problemIens ?? Enumerable.Empty<string>())
                {
                    var p = FindProblem(ien);
                    if (p == null || p.PatientIen != v.PatientIen || Povs.Any(x => x.VisitIen == v.Ien && x.ProblemIen == p.Ien)) continue;
                    Povs.Add(new PovRecord
                    {
                        Ien = NextIen(Povs.Select(x => x.Ien), 7000), VisitIen = v.Ien, ProblemIen = p.Ien,
                        Primary = !Povs.Any(x => x.VisitIen == v.Ien)
                    });
                    pendingEvents.Add("VISIT." + v.Ien + ".POV");
                }
                FlushEvents();
            }
        }

        // ---- lookups -------------------------------------------------------------------------

        public UserRecord FindUser(string duz) => Users.FirstOrDefault(u => u.Duz == duz?.Trim());
        public PatientRecord FindPatient(string ien) => Patients.FirstOrDefault(p => p.Ien == ien?.Trim());
        public VisitRecord FindVisit(string ien) => string.IsNullOrWhiteSpace(ien) ? null : Visits.FirstOrDefault(v => v.Ien == ien.Trim());
        public ProblemRecord FindProblem(string ien) => Problems.FirstOrDefault(p => !p.Deleted && p.Ien.ToString() == ien?.Trim());
        public PipRecord FindPip(string ien) => Pips.FirstOrDefault(p => !p.Deleted && p.Ien.ToString() == ien?.Trim());
        ConceptRecord Concept(string id) => id != null && Concepts.TryGetValue(id, out var c) ? c : null;
        string UserName(string duz) => FindUser(duz)?.Name ?? "";

        public bool IsLocked(VisitRecord v) => v.Date.Date < DateTime.Today.AddDays(-Param("VisitLockDays", 30));
        int Param(string name, int fallback) => Params.TryGetValue(name, out var s) && int.TryParse(s, out var n) ? n : fallback;
        static int NextIen(IEnumerable<int> iens, int floor) => iens.DefaultIfEmpty(floor).Max() + 1;

        // ---- reply tables --------------------------------------------------------------------

        /// <summary>Builds an empty table; a column spec "NAME:int" or "NAME:date" gives Int32 or
        /// DateTime, any other spec a string column.</summary>
        static DataTable Table(params string[] columns)
        {
            var t = new DataTable("Table");
            foreach (var spec in columns)
            {
                var parts = spec.Split(':');
                t.Columns.Add(parts[0], parts.Length == 1 ? typeof(string) : parts[1] == "int" ? typeof(int) : typeof(DateTime));
            }
            return t;
        }

        static DataTable Row(DataTable t, params object[] values)
        {
            t.Rows.Add(values.Select(v => v ?? (object)DBNull.Value).ToArray());
            return t;
        }

        /// <summary>The usual one-row reply: RESULT "1" or "-1" with ERROR_MESSAGE.</summary>
        static DataTable Result(string error = null) =>
            Row(Table("RESULT", "ERROR_MESSAGE"), error == null ? "1" : "-1", error ?? "");

        // ---- dates ---------------------------------------------------------------------------

        static string Us(DateTime d) => d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        static string Us(DateTime? d) => d.HasValue ? Us(d.Value) : "";

        /// <summary>Normalizes an imprecise date to "MM/DD/YYYY" with "00" for an unknown month or day.
        /// Accepts M/D/YYYY, M/YYYY, YYYY, YYYY-MM-DD (00 allowed), a FileMan date (YYYMMDD) or
        /// T±days. Returns "" for empty input and null when the text is not a valid past date.</summary>
        public static string Imprecise(string text)
        {
            text = (text ?? "").Trim();
            if (text == "") return "";
            int y, m = 0, d = 0;
            if (text.StartsWith("T", StringComparison.OrdinalIgnoreCase)) { var t = SeedDate(text); if (t == null) return null; (y, m, d) = (t.Value.Year, t.Value.Month, t.Value.Day); }
            else if (text.Length == 7 && text.All(char.IsDigit)) { y = 1700 + int.Parse(text.Substring(0, 3)); m = int.Parse(text.Substring(3, 2)); d = int.Parse(text.Substring(5, 2)); }
            else
            {
                var sep = text.Contains('-') ? '-' : '/';
                var p = text.Split(sep).Select(s => int.TryParse(s, out var n) ? n : -1).ToArray();
                if (p.Any(n => n < 0) || p.Length > 3) return null;
                if (sep == '-') { y = p[0]; m = p.Length > 1 ? p[1] : 0; d = p.Length > 2 ? p[2] : 0; }
                else if (p.Length == 3) (m, d, y) = (p[0], p[1], p[2]);
                else if (p.Length == 2) (m, y) = (p[0], p[1]);
                else y = p[0];
            }
            if (y < 1800 || m > 12 || d > 31 || (m == 0 && d > 0) || (d > 0 && d > DateTime.DaysInMonth(y, m))) return null;
            if (new DateTime(y, Math.Max(m, 1), Math.Max(d, 1)) > DateTime.Today) return null;
            return $"{m:00}/{d:00}/{y:0000}";
        }

        /// <summary>Seed dates: "T", "T-45", "T+98" (days from today), "yyyy-MM-dd", each optionally
        /// followed by "@HH:mm".</summary>
        public static DateTime? SeedDate(string text)
        {
            text = (text ?? "").Trim();
            if (text == "") return null;
            var at = text.Split('@');
            DateTime d;
            if (at[0].StartsWith("T", StringComparison.OrdinalIgnoreCase))
                d = DateTime.Today.AddDays(at[0].Length > 1 ? int.Parse(at[0].Substring(1).Replace("+", ""), CultureInfo.InvariantCulture) : 0);
            else if (!DateTime.TryParseExact(at[0], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return null;
            return at.Length > 1 ? d.Add(TimeSpan.Parse(at[1], CultureInfo.InvariantCulture)) : d;
        }

        /// <summary>A FileMan date/time ("3250314.1030") or any ordinary date text; null if neither.</summary>
        static DateTime? FmDate(string text)
        {
            text = (text ?? "").Trim();
            var parts = text.Split('.');
            if (parts[0].Length == 7 && parts[0].All(char.IsDigit))
            {
                try
                {
                    var d = new DateTime(1700 + int.Parse(parts[0].Substring(0, 3)), int.Parse(parts[0].Substring(3, 2)), int.Parse(parts[0].Substring(5, 2)));
                    var t = parts.Length > 1 ? (parts[1] + "0000").Substring(0, 4) : "0000";
                    return d.AddHours(int.Parse(t.Substring(0, 2))).AddMinutes(int.Parse(t.Substring(2, 2)));
                }
                catch (ArgumentOutOfRangeException) { return null; }
            }
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var x) ? x : (DateTime?)null;
        }
    }
}
