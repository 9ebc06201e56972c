// Stand-in for the MSC.VC.Common message and logging services (MSC.VC.Common.Service.Message, MSC.VC.Common.Service.Logging).
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MSC.VC.Common.Service.Message
{
    public enum QuestionType
    {
        YesNo,
        Yes_No = YesNo,
        YesNoCancel,
        Yes_No_Cancel = YesNoCancel,
    }

    /// <summary>The answers of Ask, as DialogResult values, so they compare with both spellings.</summary>
    public static class InteractionResult
    {
        public const DialogResult None = DialogResult.None;
        public const DialogResult OK = DialogResult.OK;
        public const DialogResult Cancel = DialogResult.Cancel;
        public const DialogResult Yes = DialogResult.Yes;
        public const DialogResult No = DialogResult.No;
    }

    public enum MessageKind { Info, Warning, Error, Question }

    /// <summary>Message boxes of the host.</summary>
    public static class MessageService
    {
        /// <summary>
        /// For tests only (the program never sets it): when set, gets the kind, text and caption of
        /// each message instead of a message box being shown, and returns the answer.
        /// </summary>
        public static Func<MessageKind, string, string, DialogResult> Answer;

        public static void InfoMessage(string text, string caption) =>
            Show(MessageKind.Info, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static void WarnMessage(string text, string caption) =>
            Show(MessageKind.Warning, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public static void ErrorMessage(string text, string caption) =>
            Show(MessageKind.Error, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static void ErrorMessage(Exception ex) => ErrorMessage(ex, null);

        public static void ErrorMessage(Exception ex, string caption) => ErrorMessage(ex.Message, caption ?? "Error");

        public static void ErrorMessage(string text, Exception ex, string caption) => ErrorMessage(text + "\n\n" + ex.Message, caption);

        public static DialogResult Ask(string text, QuestionType type, string caption, bool warning) =>
            Show(MessageKind.Question, text, caption,
                type == QuestionType.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.YesNoCancel,
                warning ? MessageBoxIcon.Warning : MessageBoxIcon.Question);

        static DialogResult Show(MessageKind kind, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            Answer != null ? Answer(kind, text, caption ?? string.Empty) : MessageBox.Show(text, caption ?? string.Empty, buttons, icon);
    }
}

namespace MSC.VC.Common.Service.Logging
{
    /// <summary>The host's error log (the trace listeners here).</summary>
    public static class LogService
    {
        public static void Error(Exception ex) => Trace.TraceError(ex.ToString());

        public static void Error(string message, string caption) => Trace.TraceError(caption + ": " + message);
    }
}
