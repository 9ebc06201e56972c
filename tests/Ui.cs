using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalvoZa.Xo.Components.PrenatalProblemList.Example;
using Infragistics.Win.UltraWinGrid;
using MSC.VC.Common.Service.Message;
using Stubs.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>Drives the example host as a user would: opens it, answers its messages and dialogs, reads its controls.</summary>
    internal static class Ui
    {
        /// <summary>Messages shown since the host opened, as "kind: text".</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer a question gets; Yes unless a test sets another.</summary>
        public static DialogResult Answer = DialogResult.Yes;

        public static HostWindow Open(string duz = "101", string patient = "1001", string visit = "5001")
        {
            // Answers an earlier test left for a dialog that never opened answer nothing here.
            Pending.ForEach(t => t.Dispose());
            Pending.Clear();
            Messages.Clear();
            Answer = DialogResult.Yes;
            MessageService.Answer = (kind, text, caption) =>
            {
                Messages.Add(kind + ": " + text);
                return kind == MessageKind.Question ? Answer : DialogResult.OK;
            };
            var host = new HostWindow(PrenatalServer.Load(), duz, patient, visit);
            host.Show();
            Pump();
            return host;
        }

        public static void Pump(int rounds = 20)
        {
            for (var i = 0; i < rounds; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>A private field of the control, such as a button or the grid.</summary>
        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static UltraGrid Grid(this HostWindow host) => Get<UltraGrid>(host.Component, "ugdPIP");

        public static Label Label(this HostWindow host, string name) => Get<Label>(host.Component, name);

        public static List<string> Column(this UltraGrid grid, string key) =>
            grid.Rows.GetFilteredInNonGroupByRows().Select(r => r.Cells[key].Value.ToString()).ToList();

        /// <summary>Clicks the control at a point with the left button.</summary>
        public static void Click(Control control, System.Drawing.Point point, Keys modifiers = Keys.None)
        {
            var down = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
            Invoke(control, "OnMouseDown", down);
            Invoke(control, "OnMouseUp", down);
            Invoke(control, "OnClick", down);
            Invoke(control, "OnMouseClick", down);
            Pump(2);
        }

        static void Invoke(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e is MouseEventArgs ? typeof(MouseEventArgs) : typeof(EventArgs) }, null).Invoke(control, new object[] { e });

        static readonly List<System.Windows.Forms.Timer> Pending = new List<System.Windows.Forms.Timer>();

        /// <summary>Runs the action on the next open form of type T (a modal dialog), from a timer that ticks while it is shown.</summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            Pending.Add(timer);
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                Pending.Remove(timer);
                action(form);
            };
            timer.Start();
        }
    }
}
