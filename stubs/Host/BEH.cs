// Stand-in for the host's BEH libraries: BEHIPL (signing set-up, visibility helpers, the POV screen), BEHESigService (the e-signature list) and BEHPovCvg.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace BEHIPL.Util
{
    public static class Signing
    {
        public static bool Initialized { get; private set; }

        /// <summary>Readies e-signing of the items the component lists with the host's ESigService.</summary>
        public static void Initialize() => Initialized = true;
    }

    public static class VisibilityHelper
    {
        /// <summary>True when the control has a handle and is visible in a shown, not minimized window.</summary>
        public static bool IsControlVisibleToUser(Control control) =>
            control.IsHandleCreated && control.Visible
            && control.TopLevelControl is Control top && top.Visible
            && !(top is Form form && form.WindowState == FormWindowState.Minimized);
    }
}

namespace BEHIPL.Util.Refresh
{
    /// <summary>Repaints a control once when it next becomes visible to the user.</summary>
    public class VisibilityWatcher
    {
        readonly Control _control;
        bool _pending;

        public VisibilityWatcher(Control control)
        {
            _control = control;
            control.VisibleChanged += (s, e) => Check();
            control.HandleCreated += (s, e) => Check();
        }

        public void PaintOnceWhenVisible()
        {
            _pending = true;
            Check();
        }

        void Check()
        {
            if (!_pending || !Util.VisibilityHelper.IsControlVisibleToUser(_control)) return;
            _pending = false;
            _control.Invalidate();
        }
    }
}

namespace BEHIPL.ViewModel
{
    /// <summary>The host's POV screen: records the problems as purposes of the current visit.</summary>
    public class POVController
    {
        public void LaunchPov(List<string> problemIens)
        {
            var session = LocalSession.Current ?? throw new InvalidOperationException("No host session.");
            var visit = session.Context.Visit;
            if (visit == null || visit.IsStub) throw new InvalidOperationException("No visit is selected.");
            session.Server.AddPurposesOfVisit(session.Context.User.Duz, visit.Ien, problemIens);
        }
    }
}

namespace BEHESigService
{
    public enum TxSignState { Unverified, Verified }

    public class ESigItem
    {
        public int TypeId;
        public string Id;
        public string Text;
        public string Description;
        public TxSignState State;
    }

    /// <summary>The host's list of items waiting for the user's signature.</summary>
    public class ESigService
    {
        public List<ESigItem> Items { get; } = new List<ESigItem>();

        public bool Exist(int typeId, string id) => Items.Exists(i => i.TypeId == typeId && i.Id == id);

        public void Add(int typeId, string id, string text, string description, TxSignState state) =>
            Items.Add(new ESigItem { TypeId = typeId, Id = id, Text = text, Description = description, State = state });
    }
}

namespace BEHPovCvg
{
    public static class PovCvgPlaceholder { }
}
