/*
 * Lets the user choose a printer for a problem-detail printout, either one installed on this
 * Windows machine or one from a list returned by the server, and optionally save it as their
 * default. Load fills both lists and preselects the saved default. The OK button, or two clicks
 * within 500 ms in either list, calls Print. For a local printer Print opens a print preview of
 * the rich text control. For a remote printer it sends one server print command. The print events
 * share intNextChar and intCurrentPage: BeginPrint resets them, PagePrinting counts and skips
 * pages, and PrintPage renders text.
 */
#region Namespaces

using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using RichTextBoxPrintCtrl;

using GalvoZa.BMXNet;
using MSC.VC.Common.Service.Message;
using DialogResult = System.Windows.Forms.DialogResult;

#endregion

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PrinterSelection : Form
    {
        /// <summary>
        /// RemoteSession runs every server command in this form; LocalSession supplies the patient
        /// context used in the printed header.
        /// </summary>
        private RemoteSession _remoteSession = null;
        private LocalSession _localSession = null;
        /// <summary>
        /// The text whose content is rendered page by page on the local print path.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl _rtbpTextView;
        /// <summary>
        /// Sent as the second caret-separated field of the remote print command.
        /// </summary>
        private string _PIPIEN = string.Empty;
        /// <summary>
        /// Holds the "RemotePrinters" table added in Load; Print filters copies of it to map a
        /// display name back to its IEN_NAME.
        /// </summary>
        private DataSet dsPrinterSelection = new DataSet();
        /// <summary>
        /// Character offset where the next page's text starts; reset in BeginPrint and advanced by
        /// each rendered or skipped page.
        /// </summary>
        private int intNextChar;
        /// <summary>
        /// Page counter reset to 0 in BeginPrint, raised once per page in PagePrinting and once per
        /// page skipped there; PrintPage puts it in the footer.
        /// </summary>
        private int intCurrentPage;
        /// <summary>
        /// Time of the previous click in each list; a second click less than 500 ms later is
        /// handled as a double-click.
        /// </summary>
        private DateTime dtLocalPrevClick = DateTime.Now;
        private DateTime dtRemotePrevClick = DateTime.Now;

        public PrinterSelection(RemoteSession remotesession, LocalSession localsession,
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbpTextView, string PIPIEN)
        {
            // Controls must exist before the handlers run; the assignments below only store
            // references for later use.
            InitializeComponent();
            
            this.RemoteSession = remotesession;
            this.LocalSession = localsession;
            this.rtbpTextView = rtbpTextView;
            this.PIPIEN = PIPIEN;
        }

        /// <summary>
        /// Null when no LocalSession was given; BeginPrint reads Context.Patient with no check, so
        /// the local print path needs a session.
        /// </summary>
        public BMXNet.Model.Context Context
        {
            get { return LocalSession == null ? null : LocalSession.Context; }
        }

        /// <summary>
        /// Gets or sets the RemoteSession.
        /// </summary>
        public RemoteSession RemoteSession
        {
            get { return _remoteSession; }
            set { _remoteSession = value; }
        }

        /// <summary>
        /// Gets or sets the LocalSession.
        /// </summary>
        public LocalSession LocalSession
        {
            get { return _localSession; }
            set { _localSession = value; }
        }

        /// <summary>
        /// Gets or sets rtbpTextView.
        /// </summary>
        public RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbpTextView
        {
            get { return _rtbpTextView; }
            set { _rtbpTextView = value; }
        }

        /// <summary>
        /// Gets or sets PIPIEN
        /// </summary>
        public string PIPIEN
        {
            get { return _PIPIEN; }
            set { _PIPIEN = value; }
        }

        private void Print()
        {
            // Nothing happens unless one of the two printer fields has text.
            if (cbLocalPrinters.Text != string.Empty || cbRemotePrinters.Text != string.Empty)
            {
                string strPrinterIEN = string.Empty;
                // Local printers are saved as "WIN;" plus the Windows printer name, the form Load
                // looks for; remote printers are saved by IEN_NAME.
                if (cbDefaultPrinter.Checked)
                {
                    string strCommand = string.Empty;
                    if (cbLocalPrinters.Text != string.Empty)
                    {
                        strCommand = "BJPN SET DEF PRNT^WIN;" + cbLocalPrinters.Text;
                    }
                    else
                    {
                        DataTable dtRemotePrinter = dsPrinterSelection.Tables["RemotePrinters"].Copy();
                        // Single quotes are doubled so a display name containing an apostrophe
                        // still parses in the RowFilter expression.
                        dtRemotePrinter.DefaultView.RowFilter = "DISPLAY_NAME = '" + cbRemotePrinters.Text.Replace("'", "''") + "'";
                        DataTable dtPrinter = dtRemotePrinter.DefaultView.ToTable();
                        // Only an exact single match sets strPrinterIEN, which the remote print
                        // branch below then reuses.
                        if (dtPrinter.Rows.Count == 1)
                        {
                            DataRow dr = dtPrinter.Rows[0];
                            strPrinterIEN = dr["IEN_NAME"].ToString();
                            strCommand = "BJPN SET DEF PRNT^" + strPrinterIEN;
                        }
                    }
                    
                    DataTable dtPrintCheck = RemoteSession.TableFromCommand(strCommand, "BJPNRPC");
                    // The server reply is a single row; a RESULT of "-1" is reported, and any
                    // other reply is accepted without a message.
                    if (dtPrintCheck.Rows.Count == 1)
                    {
                        DataRow dr = dtPrintCheck.Rows[0];
                        string strCheck = dr["RESULT"].ToString();
                        if (strCheck == "-1")
                            MessageService.ErrorMessage("Error while trying to save default printer.",
                                "Printer Selection - Can't set default printer");
                    }
                }

                // If both fields have text, the local printer is used.
                if (cbLocalPrinters.Text != string.Empty)
                {
                    try
                    {
                        // Margins are in hundredths of an inch, so 75 is 0.75 inch on every side,
                        // in portrait.
                        udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Top = 75;
                        udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Left = 75;
                        udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Bottom = 75;
                        udlgPrintPreviewText.Document.DefaultPageSettings.Margins.Right = 75;
                        udlgPrintPreviewText.Document.DefaultPageSettings.Landscape = false;
                        // nudCopies allows 1 to 99, so the cast to short always fits.
                        udlgPrintPreviewText.Document.DefaultPageSettings.PrinterSettings.Copies = (short) nudCopies.Value;
                        udlgPrintPreviewText.Document = udocPrintText;
                        // The preview dialog's Printing handler shows the standard print dialog
                        // before anything reaches the printer.
                        udlgPrintPreviewText.ShowDialog();
                    }
                    catch
                    {
                        MessageService.ErrorMessage("A problem was encountered while trying to print.",
                            "Printer Selection");
                    }
                }
                else if (cbRemotePrinters.Text != string.Empty)
                {
                    // Empty unless the default-printer step already resolved it.
                    if (strPrinterIEN == string.Empty)
                    {
                        DataTable dtRemotePrinter = dsPrinterSelection.Tables["RemotePrinters"].Copy();
                        dtRemotePrinter.DefaultView.RowFilter = "DISPLAY_NAME = '" + cbRemotePrinters.Text.Replace("'", "''") + "'";
                        DataTable dtPrinter = dtRemotePrinter.DefaultView.ToTable();
                        if (dtPrinter.Rows.Count == 1)
                        {
                            DataRow dr = dtPrinter.Rows[0];
                            strPrinterIEN = dr["IEN_NAME"].ToString();
                        }
                    }
                            
                    // With PIPIEN "123", printer IEN "45" and 2 copies, the command is "BJPN PRINT
                    // DETAIL^123^45^2^^"; the server does the printing.
                    string strCommand = "BJPN PRINT DETAIL^" + PIPIEN + "^" + strPrinterIEN + "^" + nudCopies.Value.ToString() + "^^";
                    DataTable dtPrintCheck = RemoteSession.TableFromCommand(strCommand, "BJPNRPC");
                    if (dtPrintCheck.Rows.Count == 1)
                    {
                        DataRow dr = dtPrintCheck.Rows[0];
                        string strCheck = dr["RESULT"].ToString();
                        if (strCheck == "-1")
                        {
                            MessageService.ErrorMessage("Error while trying to print problem detail.",
                                "Printer Selection - Can't print");
                        }
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.None;
                }
            }

        }

        private void PrinterSelection_Load(object sender, EventArgs e)
        {
            // The local list holds the Windows printer names exactly as installed.
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                cbLocalPrinters.Items.Add(name);
            }

            // Each returned row gives a DISPLAY_NAME shown in the list and an IEN_NAME used in
            // server commands.
            DataTable dtRemote = RemoteSession.TableFromCommand("BJPN GET PRINTER LIST", "BJPNRPC");
            dtRemote.TableName = "RemotePrinters";
            dsPrinterSelection.Tables.Add(dtRemote);
            foreach (DataRow dr in dtRemote.Rows)
            {
                cbRemotePrinters.Items.Add(dr["DISPLAY_NAME"].ToString());
            }

            DataTable dtDefaultPrinter = RemoteSession.TableFromCommand("BJPN GET DEF PRNT", "BJPNRPC");
            if (dtDefaultPrinter.Rows.Count == 1)
            {
                DataRow dr = dtDefaultPrinter.Rows[0];
                string strDefault = dr["IEN_NAME"].ToString();
                // A "WIN;" prefix marks a saved local printer; the remainder is the Windows
                // printer name.
                if (strDefault.StartsWith("WIN;"))
                {
                    string strLocalPrinter = strDefault.Replace("WIN;", "");
                    // This sets the box's text, which is what Print and the OK button check.
                    cbLocalPrinters.SelectedText = strLocalPrinter;
                }
                else
                {
                    DataTable dtRemoteCopy = dtRemote.Copy();
                    dtRemoteCopy.DefaultView.RowFilter = "IEN_NAME = '" + strDefault.Replace("'", "''") + "'";
                    DataTable dtDefault = dtRemoteCopy.DefaultView.ToTable();
                    // A saved default that is no longer in the remote list leaves both fields
                    // empty.
                    if (dtDefault.Rows.Count == 0)
                    {
                        return;
                    }
                    DataRow drDefault = dtDefault.Rows[0];
                    cbRemotePrinters.SelectedText = drDefault["DISPLAY_NAME"].ToString();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (cbLocalPrinters.Text == string.Empty && cbRemotePrinters.Text == string.Empty)
                MessageService.ErrorMessage("You must select a printer before attempting to print.",
                    "Printer Selection = No printer selected.");
            else
                Print();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Resets the shared counters so every pass, whether preview or the real print, starts at
        /// the first character and page.
        /// </summary>
        private void udocPrintText_BeginPrint(object sender, PrintEventArgs e)
        {
            intNextChar = 0;
            intCurrentPage = 0;
            udocPrintText.Header.TextLeft = "Problem Detail";
            udocPrintText.Header.TextRight = Context.Patient.PatientName + " " +
                                             Context.Patient.HealthRecordNumber;
            udocPrintText.Footer.TextLeft = "Printed On: " + DateTime.Now.ToString("MMM dd, yyyy hh:mm tt");
        }

        private void udocPrintText_PrintPage(object sender, PrintPageEventArgs e)
        {
            // True when the user chose a page range in the print dialog.
            bool range = e.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages;
            // Returns the offset just past the text that fit on this page, which the next page
            // starts from.
            intNextChar = rtbpTextView.Print(intNextChar, rtbpTextView.TextLength, e, false);
            udocPrintText.Footer.TextRight = "Page " + intCurrentPage;
            // Example: for pages 3 to 5, PagePrinting skips pages 1 and 2, and printing stops
            // after page 5 even if text remains.
            if (intNextChar < rtbpTextView.TextLength &&
                (!range || (intCurrentPage < e.PageSettings.PrinterSettings.ToPage)))
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }

        /// <summary>
        /// Keeps the footer page number in step with the counter when the footer is drawn.
        /// </summary>
        private void udocPrintText_PageFooterPrinting(object sender, HeaderFooterPrintingEventArgs e)
        {
            udocPrintText.Footer.TextRight = "Page " + intCurrentPage;
        }

        /// <summary>
        /// Pages before FromPage are walked through here so intNextChar reaches the text of the
        /// first requested page and intCurrentPage counts the skipped pages. Without this, a "pages
        /// 3-5" print would start at the top of the text and be numbered from 1.
        /// </summary>
        private void udocPrintText_PagePrinting(object sender, PagePrintingEventArgs e)
        {
            bool range = e.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages;
            intCurrentPage++;
            while (range && intCurrentPage < e.PageSettings.PrinterSettings.FromPage)
            {
                // The skipped page is passed to Print with its last argument set to true, the only
                // call that does so, which moves intNextChar past the page's text.
                PrintPageEventArgs eSkippedPage = new PrintPageEventArgs(e.Graphics, e.RectInsideMargins, e.RectInsideBorders, e.PageSettings);
                intNextChar = rtbpTextView.Print(intNextChar, rtbpTextView.TextLength, eSkippedPage, true);
                intCurrentPage++;
            }
        }

        /// <summary>
        /// Printing from the preview first asks for printer and page range; Refresh re-renders the
        /// preview with those settings, and Cancel stops the print.
        /// </summary>
        private void udlgPrintPreviewText_Printing(object sender, PrintingEventArgs e)
        {
            if (dlgPrintText.ShowDialog() == DialogResult.OK) udlgPrintPreviewText.Refresh();
            else e.Cancel = true;
        }

        /// <summary>
        /// Resets the print dialog to all pages and to the system default printer, which a new
        /// PrintDocument reports, so the next print starts from those settings.
        /// </summary>
        private void udocPrintText_EndPrint(object sender, PrintEventArgs e)
        {
            dlgPrintText.PrinterSettings.FromPage = 1;
            dlgPrintText.PrinterSettings.ToPage = 1;
            dlgPrintText.PrinterSettings.PrintRange = PrintRange.AllPages;

            PrintDocument pdDefault = new PrintDocument();
            dlgPrintText.PrinterSettings.PrinterName = pdDefault.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// Each click clears the remote field, so only one printer field has text at a time.
        /// </summary>
        private void cbLocalPrinters_MouseClick(object sender, MouseEventArgs e)
        {
            cbRemotePrinters.Text = string.Empty;
            
            // True when the previous click in this list came less than 500 ms ago.
            if (DateTime.Now.AddMilliseconds(-500) < dtLocalPrevClick)
            {
                if (cbLocalPrinters.SelectedIndex != -1)
                {
                    // Only an item chosen from the list sets the print document's printer; typed
                    // text does not.
                    udocPrintText.PrinterSettings.PrinterName = cbLocalPrinters.SelectedItem.ToString();
                }

                if (cbLocalPrinters.Text != string.Empty)
                {
                    // Print runs before Close, so for a local printer the preview opens while this
                    // form is still showing.
                    Print();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }

            dtLocalPrevClick = DateTime.Now;
        }

        /// <summary>
        /// Choosing a local printer clears the remote field, the same rule the click handlers keep.
        /// </summary>
        private void cbLocalPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRemotePrinters.Text != string.Empty)
            {
                cbRemotePrinters.Text = string.Empty;
            }
        }

        /// <summary>
        /// Mirror of the local click handler: clears the local field and treats a second click
        /// within 500 ms as print-and-close.
        /// </summary>
        private void cbRemotePrinters_MouseClick(object sender, MouseEventArgs e)
        {
            cbLocalPrinters.Text = string.Empty;

            if (DateTime.Now.AddMilliseconds(-500) < dtRemotePrevClick)
            {
                if (cbRemotePrinters.SelectedIndex != -1)
                {
                    udocPrintText.PrinterSettings.PrinterName = cbRemotePrinters.SelectedItem.ToString();
                }

                if (cbRemotePrinters.Text != string.Empty)
                {
                    Print();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }

            dtRemotePrevClick = DateTime.Now;
        }

        /// <summary>
        /// Choosing a remote printer clears the local field.
        /// </summary>
        private void cbRemotePrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLocalPrinters.Text != string.Empty)
            {
                cbLocalPrinters.Text = string.Empty;
            }
        }

        /// <summary>
        /// The button also has DialogResult set to Cancel, so callers see Cancel after Close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
