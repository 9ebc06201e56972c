using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Util
{
    class WinformsHelper
    {
        /// <summary>
        /// Provides for deferral of control update and redraw until controls are in their final state
        /// </summary>
        public class RefreshDeferral : IDisposable
        {
            /// <summary>
            /// Begins a deferral of redraw and layout updates
            /// </summary>
            public RefreshDeferral(Control target)
            {
                _target = target;
                // A new entry starts at zero, so count is zero exactly when no other deferral is
                // open on this control.
                if (!_deferralCounts.TryGetValue(_target, out int count))
                    _deferralCounts.Add(_target, 0);

                // Only the outermost deferral pauses drawing. If the handle does not exist yet,
                // nothing is paused, but the count still rises so nesting stays balanced.
                if (count == 0 && _target.IsHandleCreated)
                    PauseDrawing(_target);
                _deferralCounts[_target]++;
            }

            /// <summary>
            /// Ends the instantiated deferral of redraw and layout maintenance
            /// </summary>
            public void Dispose()
            {
                // A control with no open deferral is ignored, so ending one with nothing open does
                // nothing.
                if (!_deferralCounts.TryGetValue(_target, out int count))
                    return;
                // Only the last open deferral resumes drawing. Inner ones just lower the count,
                // e.g. two nested deferrals repaint once.
                if (count == 1)
                {
                    if (_target.IsHandleCreated)
                        ResumeDrawing(_target);
                    // The entry is dropped at zero so the static map does not keep closed controls
                    // alive.
                    _deferralCounts.Remove(_target);
                }
                else
                    _deferralCounts[_target]--;
            }

            /// <summary>
            /// Target control upon which to defer update
            /// </summary>
            private Control _target;

            /// <summary>
            /// Root keeps track of all deferrals to resolve enclosed deferrals
            /// </summary>
            private static Dictionary<Control, int> _deferralCounts = new Dictionary<Control, int>();
        }

        /// <summary>
        /// WM_SETREDRAW will prevent the control redrawing when sent the message
        /// </summary>
        private const int WM_SETREDRAW = 11;

        /// <summary>
        /// Sends the specified message to a window
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// Indefinitely defer redraw and layout operations until disposed
        /// </summary>
        public static RefreshDeferral DeferRefresh(Control target)
        {
            return new RefreshDeferral(target);
        }

        /// <summary>
        /// Finds the lowest-bound child of the supplied control ignoring hidden or excepted controls
        /// </summary>
        public static Point FindLowestChildPoint(Control c, params Control[] ignore)
        {
            // With no visible, non-ignored children the result stays at (0, 0).
            Point point = new Point(0, 0);
            // assemble the shortlist of controls
            foreach (Control child in c.Controls)
            {
                // exclude invisible controls or controls selected for exclusion
                if (!child.Visible || ignore.Contains(child))
                    continue;

                // This is the child's bottom-left corner in the parent's coordinates. For example,
                // a child at (10, 20) with height 30 gives (10, 50).
                Point projectedPoint = new Point(child.Location.X, child.Location.Y + child.Size.Height);
                // The lowest bottom edge wins. On a tie, the leftmost child is kept.
                if ((projectedPoint.Y > point.Y) || ((projectedPoint.Y == point.Y) && (projectedPoint.X < point.X)))
                    point = projectedPoint;
            }
            return point;
        }

        /// <summary>
        /// Pause drawing/layout updates (optionally invoke SuspendLayout())
        /// </summary>
        private static void PauseDrawing(Control target, bool suspendLayout=true)
        {
            // Must always be paired with ResumeDrawing, or the control stops painting.
            SendMessage(target.Handle, WM_SETREDRAW, false, 0);
            if (suspendLayout)
                target.SuspendLayout();
        }

        /// <summary>
        /// Resume drawing/layout updates
        /// </summary>
        private static void ResumeDrawing(Control target, bool resumeLayout=true)
        {
            SendMessage(target.Handle, WM_SETREDRAW, true, 0);
            if (resumeLayout)
                target.ResumeLayout();
            // Re-enabling WM_SETREDRAW does not repaint by itself, so a full repaint is forced
            // here.
            target.Refresh();
        }

        /// <summary>
        /// Provides a mechanism for static code to lock a refresh on a control for needful duration
        /// </summary>
        public static class StaticDeferrals
        {
            /// <summary>
            /// Begins a deferral on the supplied control so that its update/redraw is paused
            /// </summary>
            public static void BeginDrawDeferral(Control target)
            {
                // Each control keeps its own stack, so begins and ends nest per control.
                if (!_staticDeferrals.TryGetValue(target, out var deferralList))
                {
                    deferralList = new List<RefreshDeferral>();
                    _staticDeferrals.Add(target, deferralList);
                }
                deferralList.Add(new RefreshDeferral(target));
            }

            /// <summary>
            /// Ends a single deferral for the supplied control
            /// </summary>
            public static void EndDrawDeferral(Control target)
            {
                // Ends the most recently begun deferral. A control with none open is ignored.
                _remove(target);
            }

            /// <summary>
            /// Removes a single deferral from the stack for the supplied control
            /// </summary>
            private static void _remove(Control target)
            {
                if (!_staticDeferrals.TryGetValue(target, out var deferralList))
                    return;

                // end the last-started deferral out
                var deferral = deferralList[deferralList.Count - 1];
                deferral.Dispose();

                // remove the deferral and cleanup if needed
                deferralList.RemoveAt(deferralList.Count - 1);
                // An empty stack is removed so the control is not held by the static map.
                if (deferralList.Count == 0)
                    _staticDeferrals.Remove(target);
            }

            /// <summary>
            /// Holds a list of deferrals for controls in static context
            /// </summary>
            private static Dictionary<Control, List<RefreshDeferral>> _staticDeferrals = new Dictionary<Control, List<RefreshDeferral>>();
        }
    }
}
