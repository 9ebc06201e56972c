// The host's part, and no more: the server stand-in, the two sessions for the signed-in user,
// the patient and visit in the host context, and the component in a window.
using System;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Stubs.Server;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Example
{
    /// <summary>
    /// Window standing in for the host, holding the server, the signed-in user's sessions and the
    /// component below a patient and visit bar.
    /// </summary>
    internal class HostWindow : Form
    {
        public readonly PrenatalServer Server;
        public readonly LocalSession LocalSession;
        public readonly PIPComponent Component;
        readonly ComboBox cbPatient = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        readonly ComboBox cbVisit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };

        /// <summary>Signs in the user, selects the patient and visit, and starts the component.</summary>
        public HostWindow(PrenatalServer server, string duz, string patientIen, string visitIen)
        {
            Server = server;
            // Both sessions are for the same user; the component receives both, and the bar's
            // choices change only the local session's context.
            LocalSession = new LocalSession(server, duz);
            var remoteSession = new RemoteSession(server, duz);
            LocalSession.Context.ChangePatient(patientIen);
            // FirstOrDefault yields null when no visit has both IENs, so the context starts with
            // no visit.
            LocalSession.Context.ChangeVisit(server.Visits.FirstOrDefault(v => v.PatientIen == patientIen && v.Ien == visitIen));

            Component = new PIPComponent(false) { RemoteSession = remoteSession, LocalSession = LocalSession, Dock = DockStyle.Fill };
            Text = "Prenatal Problem List - " + LocalSession.Context.User.Name;
            Width = 1200;
            Height = 800;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            bar.Controls.AddRange(new Control[] { new Label { Text = "Patient:", AutoSize = true }, cbPatient, new Label { Text = "Visit:", AutoSize = true }, cbVisit });
            // The fill component is added before the top bar because WinForms docks the last-added
            // control first; reversed, the component would sit under the bar.
            Controls.Add(Component);
            Controls.Add(bar);

            cbPatient.Items.Add("(none)");
            cbPatient.Items.AddRange(server.Patients.Select(p => p.Ien + " " + p.Name).ToArray());
            // Index 0 is "(none)", so each patient sits one place further down: the first patient
            // (FindIndex 0) is index 1, and an unknown IEN (-1) gives 0.
            cbPatient.SelectedIndex = Math.Max(0, server.Patients.FindIndex(p => p.Ien == patientIen) + 1);
            FillVisits();
            // Attached after the initial selection so that selection doesn't change the context
            // again.
            cbPatient.SelectedIndexChanged += (s, e) =>
            {
                LocalSession.Context.ChangePatient(cbPatient.SelectedIndex == 0 ? null : server.Patients[cbPatient.SelectedIndex - 1].Ien);
                FillVisits();
            };
            cbVisit.SelectedIndexChanged += (s, e) =>
            {
                // Clearing and refilling the list raises SelectedIndexChanged, and without this
                // check the visit would be changed mid-refill.
                if (!filling)
                    LocalSession.Context.ChangeVisit((cbVisit.SelectedItem as VisitItem)?.Record);
            };
            // The component starts only once the window is showing, after the constructor has set
            // its sessions.
            Shown += (s, e) => Component.Startup();
        }

        bool filling;

        /// <summary>
        /// Lists the context patient's visits after "(none)" and reselects the context visit, or
        /// "(none)" when it isn't among them.
        /// </summary>
        void FillVisits()
        {
            var patient = LocalSession.Context.Patient;
            var visit = LocalSession.Context.Visit;
            filling = true;
            cbVisit.Items.Clear();
            cbVisit.Items.Add("(none)");
            foreach (var record in Server.Visits.Where(v => v.PatientIen == patient?.Ien))
                cbVisit.Items.Add(new VisitItem(record));
            // Cast to object so ?? can fall back from a VisitItem to the string.
            cbVisit.SelectedItem = (object)cbVisit.Items.OfType<VisitItem>().FirstOrDefault(i => visit != null && i.Record.Ien == visit.Ien) ?? "(none)";
            filling = false;
        }

        class VisitItem
        {
            public VisitItem(VisitRecord record) { Record = record; }
            public readonly VisitRecord Record;
            /// <summary>
            /// A visit without an IEN shows as "new visit".
            /// </summary>
            public override string ToString() => (Record.Ien ?? "new visit") + " " + Record.Date.ToShortDateString() + " " + Record.LocationName;
        }

        /// <summary>Starts as user 101 with the first seed patient and visit; the first argument
        /// names another seed user (DUZ), as signing in to the host would.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var server = PrenatalServer.Load();
            Application.Run(new HostWindow(server, args.Length > 0 ? args[0] : "101", "1001", "5001"));
        }
    }
}
