// Stand-in for the BMXNet broker library (GalvoZa.BMXNet, GalvoZa.BMXNet.Model): the sessions and the patient/visit context the EHR host hands to the component.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GalvoZa.BMXNet.Model;
using Stubs.Server;

namespace GalvoZa.BMXNet
{
    public interface RemoteSessionConsumer
    {
        RemoteSession RemoteSession { get; set; }
    }

    public interface LocalConsumer
    {
        LocalSession LocalSession { get; set; }
    }

    /// <summary>Runs server commands as the signed-in user under an application context.</summary>
    public class RemoteSession
    {
        public RemoteSession(PrenatalServer server, string duz)
        {
            Server = server;
            Duz = LocalSession.FindUser(server, duz).Duz;
        }

        public PrenatalServer Server { get; }
        public string Duz { get; }

        /// <summary>The context of the last command; the one-argument form runs under it.</summary>
        public string AppContext { get; set; } = "BMXRPC";

        public DataTable TableFromCommand(string command) => TableFromCommand(command, AppContext);

        public DataTable TableFromCommand(string command, string context)
        {
            AppContext = context;
            if (!Server.HasOption(Duz, context))
                throw new Exception("Unable to run " + command.Split('^')[0] + ".",
                    new UnauthorizedAccessException("The menu option " + context + " is not assigned to user " + Duz + "."));
            try
            {
                return Server.Execute(Duz, command, context);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
    }

    /// <summary>The host side of a sign-in: its context and its events. The last one made is the host's current session.</summary>
    public class LocalSession
    {
        public LocalSession(PrenatalServer server, string duz)
        {
            Server = server;
            Context = new Context(this, new User(FindUser(server, duz)));
            EventServices = new EventServices(server);
            HostSession = new MSC.VC.Common.VCHostSession(this);
            Current = this;
        }

        public static LocalSession Current { get; private set; }
        public PrenatalServer Server { get; }
        public Context Context { get; }
        public EventServices EventServices { get; }
        internal MSC.VC.Common.VCHostSession HostSession { get; }

        internal static UserRecord FindUser(PrenatalServer server, string duz) =>
            server.Users.FirstOrDefault(u => u.Duz == duz) ?? throw new ArgumentException("No user with DUZ " + duz + ".");
    }

    /// <summary>Delivers the server's events for the subscribed event types, and the host's refresh requests.</summary>
    public class EventServices
    {
        readonly HashSet<string> _subscribed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        internal EventServices(PrenatalServer server)
        {
            server.HostEvent += Deliver;
        }

        public event EventHandler RefreshRequested;
        public event EventHandler<LocalEventArgs> ApplicationEvent;

        public void Subscribe(string eventType) => _subscribed.Add(eventType);
        public void Unsubscribe(string eventType) => _subscribed.Remove(eventType);

        /// <summary>The host asks its components to reload.</summary>
        public void RequestRefresh() => RefreshRequested?.Invoke(this, EventArgs.Empty);

        void Deliver(string eventType)
        {
            if (_subscribed.Contains(eventType))
                ApplicationEvent?.Invoke(this, new LocalEventArgs(eventType, string.Empty));
        }
    }

    public class LocalEventArgs : EventArgs
    {
        public LocalEventArgs(string eventType, string details)
        {
            EventType = eventType;
            Details = details;
        }

        public string EventType { get; }
        public string Details { get; }
    }
}

namespace GalvoZa.BMXNet.Model
{
    /// <summary>The host's current user, patient and visit. The host changes them with ChangePatient and ChangeVisit.</summary>
    public class Context
    {
        readonly LocalSession _session;

        internal Context(LocalSession session, User user)
        {
            _session = session;
            User = user;
        }

        public User User { get; }
        public Patient Patient { get; private set; }
        public Visit Visit { get; private set; }
        public bool HasPatient => Patient != null;
        public bool HasVisit => Visit != null;
        public event EventHandler<ContextChangedArgs> Changed;

        /// <summary>Selects a seed patient by IEN (null: none); the visit is cleared.</summary>
        public void ChangePatient(string patientIen)
        {
            var record = patientIen == null ? null
                : _session.Server.Patients.FirstOrDefault(p => p.Ien == patientIen) ?? throw new ArgumentException("No patient with IEN " + patientIen + ".");
            var hadVisit = Visit != null;
            Patient = record == null ? null : new Patient(record);
            Visit = null;
            Changed?.Invoke(this, new ContextChangedArgs(true, hadVisit));
        }

        /// <summary>Selects a visit of the current patient (null: none); a record with no Ien is a new (stub) visit.</summary>
        public void ChangeVisit(VisitRecord visit)
        {
            if (visit != null && visit.PatientIen != Patient?.Ien)
                throw new ArgumentException("The visit is not one of the current patient's.");
            Visit = visit == null ? null : new Visit(_session.Server, visit);
            Changed?.Invoke(this, new ContextChangedArgs(false, true));
        }
    }

    public class ContextChangedArgs : EventArgs
    {
        public ContextChangedArgs(bool isPatientChange, bool isVisitChange)
        {
            IsPatientChange = isPatientChange;
            IsVisitChange = isVisitChange;
        }

        public bool IsPatientChange { get; }
        public bool IsVisitChange { get; }
    }

    public class User
    {
        internal User(UserRecord record) => Record = record;
        internal UserRecord Record { get; }
        public string Duz => Record.Duz;
        public string Name => Record.Name;
    }

    public class Patient
    {
        internal Patient(PatientRecord record) => Record = record;
        internal PatientRecord Record { get; }
        public string Ien => Record.Ien;
        public string PatientName => Record.Name;
        public string Sex => Record.Sex;
        public DateTime DOB => Record.Dob;
        public string HealthRecordNumber => Record.HealthRecordNumber;
    }

    public class Visit
    {
        readonly PrenatalServer _server;

        internal Visit(PrenatalServer server, VisitRecord record)
        {
            _server = server;
            Record = record;
        }

        internal VisitRecord Record { get; }
        public string Ien => Record.Ien;
        public bool IsStub => Record.IsStub;

        /// <summary>Has the server make the stub a real visit; true when the visit is real afterwards.</summary>
        public bool Create() => !IsStub || _server.CreateVisit(Record);
    }
}
