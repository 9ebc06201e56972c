/*
 * Builds a plain-text summary of one problem from its grid row and notes, then shows it in a modal
 * window that is built in code. Field captions and column keys come from "caption|column" pairs.
 * The notes come from the NOTES string of the row's PIPExpanded child and are grouped under five
 * type headings by their one-letter type code. The window's Print button opens the printer
 * selection for the same text box and problem.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MSC.VC.Common.Service.Message;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent
    {
        /// <summary>
        /// Shows one problem's detail, the single selected row or else the parent of the active
        /// expanded row, with its notes from the PIPExpanded child row, in a read-only window whose
        /// Print button opens the printer selection for it.
        /// </summary>
        void ViewDetails()
        {
            // One selected row is used as is; otherwise the active row's parent is used, so a
            // focused notes row stands for its problem. For example, with two rows selected and a
            // top-level row active, ParentRow is null and the warning is shown.
            UltraGridRow row = ugdPIP.Selected.Rows.Count == 1 ? ugdPIP.Selected.Rows[0] : ugdPIP.ActiveRow?.ParentRow;
            if (row == null)
            {
                MessageService.WarnMessage("Viewing detail requires only 1 problem to be selected.", "Prenatal PIP - View Detail");
                return;
            }

            // Each entry is "caption|column" of the PIP band.
            var detail = new StringBuilder();
            foreach (string field in new[] { "Problem|PROVIDER_NARRATIVE", "SNOMED CT|SNOMED_TERM", "ICD|ICD", "Priority|PRIORITY",
                "PIP Status|PIP_STATUS", "Scope|SCOPE", "IPL Status|IPL_STS", "Date of Onset|ONSET_DT", "Date of Diagnosis|DIAGNOSIS_DT",
                "Source of Diagnosis|SOURCE_OF_DIAGDT", "Date Resolved|RESOLVED_DT", "POV|POV_DISP", "Modified|LM_DT", "Modified By|LM_BY" })
            {
                string[] parts = field.Split('|');
                // UGCToStr gives the text for each listed column of the PIP band.
                detail.AppendLine(parts[0] + ": " + UGCToStr(row, parts[1]));
            }

            // Notes records are split by char 28 and their ten fields by char 29: TYPE, ..., LAST_MODIFIED (5),
            // MODIFIED_BY (6), NOTE (7), ..., SIGNED (9).
            string notes = string.Empty;
            // A row with no PIPExpanded child, or with an empty one, leaves notes empty. Split
            // then yields one empty record, whose first field "" matches no type code, so only the
            // headings are printed.
            if (row.ChildBands.Exists("PIPExpanded") && row.ChildBands["PIPExpanded"].Rows.Count > 0)
                notes = ((PIPGridRowExpandedData)row.ChildBands["PIPExpanded"].Rows[0].Cells["PIPGridRowExpandedData"].Value).NOTES;
            foreach (string type in new[] { "G|Goal Notes", "C|Patient Instructions/Care Plans", "I|Visit Instructions",
                "T|Care Plan Activities", "O|OB Notes" })
            {
                string[] parts = type.Split('|');
                detail.AppendLine().AppendLine(parts[1] + ":");
                // Every type heading is written even when no note matches, and the notes string is
                // scanned once per type. A "U" in field 9 (compared case-insensitively) adds the
                // unsigned marker.
                foreach (string note in notes.Split(Constants.FileSeparatorChar))
                {
                    string[] fields = note.Split(Constants.GroupSeparatorChar);
                    if (fields[0] == parts[0])
                        detail.AppendLine("  " + fields[5] + "  " + fields[6] + "  " + fields[7] + (fields[9].ToUpper() == "U" ? "  (unsigned)" : ""));
                }
            }

            // The problem's PIPIEN goes to the printer selection together with the detail text
            // box.
            string PIPIEN = row.Cells["PIPIEN"].Value.ToString();
            using (var frmDetail = new Form())
            {
                var rtbpTextView = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window, Text = detail.ToString() };
                var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 33, FlowDirection = FlowDirection.RightToLeft };
                var btnClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
                var btnPrintDetail = new Button { Text = "Print" };
                btnPrintDetail.Click += (sender, e) =>
                {
                    // The printer selection is modal to the detail window and is disposed when it
                    // closes.
                    using (var printerSelection = new PrinterSelection(RemoteSession, LocalSession, rtbpTextView, PIPIEN))
                    {
                        printerSelection.StartPosition = FormStartPosition.CenterParent;
                        printerSelection.ShowDialog(frmDetail);
                    }
                };
                // With right-to-left flow, Close sits at the right edge and Print sits to its
                // left.
                pnlButtons.Controls.AddRange(new Control[] { btnClose, btnPrintDetail });
                // The Fill text box is added first, so it is docked last and takes the space left
                // above the bottom panel.
                frmDetail.Controls.AddRange(new Control[] { rtbpTextView, pnlButtons });
                frmDetail.Text = "Problem Detail";
                frmDetail.ClientSize = new Size(600, 450);
                frmDetail.StartPosition = FormStartPosition.CenterParent;
                frmDetail.BackColor = Color.FromArgb(144, 169, 192);
                // Escape or Close ends the dialog with Cancel, and the using block then disposes
                // the form and its controls.
                frmDetail.CancelButton = btnClose;
                frmDetail.ShowDialog(this);
            }
        }
    }
}
