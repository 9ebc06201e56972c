/*
 * Exercises the component's note button. WriteNote registers a handler for the PIPNotes dialog,
 * presses btnNote, and either cancels or types a line and a signature code and saves. Results are
 * read from host.Server.Documents, which Notes filters to visit 5001 and author DUZ 101, from
 * Ui.Messages and from the button's text.
 */
using System.Linq;
using System.Windows.Forms;
using GalvoZa.Xo.Components.PrenatalProblemList.Example;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Stubs.Server;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>The prenatal care note of the visit, created, updated and signed through PIPNotes.</summary>
    public class NoteTests
    {
        static Button NoteButton(HostWindow host) => Ui.Get<Button>(host.Component, "btnNote");

        /// <summary>
        /// When status is null, every document of that visit and author is returned, whatever its
        /// status.
        /// </summary>
        static DocumentRecord[] Notes(HostWindow host, string status = null) =>
            host.Server.Documents.Where(d => d.VisitIen == "5001" && d.AuthorDuz == "101" && (status == null || d.Status == status)).ToArray();

        /// <summary>Presses the note button and answers the note dialog with the signature code, or cancels it.</summary>
        static void WriteNote(HostWindow host, string signatureCode)
        {
            // The handler is registered before the click, since the dialog opens during it.
            Ui.OnDialog<PIPNotes>(notes =>
            {
                if (signatureCode == null)
                {
                    // Setting DialogResult closes the dialog as cancelled without saving.
                    notes.DialogResult = DialogResult.Cancel;
                    return;
                }
                Ui.Get<TextBox>(notes, "tbNote").AppendText("Fundal height 24 cm" + System.Environment.NewLine);
                Ui.Get<TextBox>(notes, "tbSignature").Text = signatureCode;
                Ui.Get<Button>(notes, "btnSave").PerformClick();
            });
            NoteButton(host).PerformClick();
            Ui.Pump();
        }

        [Fact]
        public void CreatingANoteFilesTheSignedBoilerplateAndUpdatingReplacesIt()
        {
            using (var host = Ui.Open())
            {
                // With no existing note the button reads Create Note, and after a completed one it
                // reads Update Note.
                Assert.Equal("Create Note", NoteButton(host).Text);
                Assert.True(NoteButton(host).Enabled);
                WriteNote(host, "ANNA123");
                Assert.Contains(Ui.Messages, m => m.Contains("Have you completed chart documentation"));
                var first = Assert.Single(Notes(host));
                Assert.Equal("COMPLETED", first.Status);
                Assert.Null(first.LockedBy);
                Assert.Contains(first.Text, l => l.Contains("PIPTEST,ALICE"));
                Assert.Contains("Fundal height 24 cm", first.Text);
                Assert.Equal("Update Note", NoteButton(host).Text);

                WriteNote(host, "ANNA123");
                // Updating asks before deleting the old note, and its replacement is a new
                // document with a different IEN.
                Assert.Contains(Ui.Messages, m => m.Contains("delete the existing encounter note"));
                Assert.Equal("DELETED", first.Status);
                Assert.NotEqual(first.Ien, Assert.Single(Notes(host, "COMPLETED")).Ien);
            }
        }

        [Fact]
        public void ACancelledDialogOrAWrongSignatureCodeLeavesNoNote()
        {
            using (var host = Ui.Open())
            {
                WriteNote(host, null);
                // Any document left after a cancel must be DELETED, and having none at all also
                // passes.
                Assert.All(Notes(host), d => Assert.Equal("DELETED", d.Status));
                WriteNote(host, "WRONG");
                Assert.Contains(Ui.Messages, m => m.Contains("Unable to sign record."));
                // A failed signature also deletes its document, which makes two DELETED documents.
                Assert.Equal(2, Notes(host, "DELETED").Length);
                Assert.All(Notes(host), d => Assert.Null(d.LockedBy));
                Assert.Equal("Create Note", NoteButton(host).Text);
            }
        }

        [Fact]
        public void WithoutTheBriefNoteTemplateNoNoteIsCreated()
        {
            using (var host = Ui.Open())
            {
                // Deactivating every title means the brief note template cannot be found.
                host.Server.Titles.ForEach(t => t.Active = false);
                WriteNote(host, "ANNA123");
                Assert.Contains(Ui.Messages, m => m.Contains("Unable to locate TIU template 'PRENATAL CARE NOTE-BRIEF'"));
                Assert.Empty(Notes(host));
            }
        }

        [Fact]
        public void AnExistingNoteLockedByAnotherUserIsNotReplaced()
        {
            using (var host = Ui.Open())
            {
                WriteNote(host, "ANNA123");
                var first = Notes(host).Single();
                // User 102 locks the signed note through TIU LOCK RECORD, so user 101's update
                // cannot delete it. The first note stays COMPLETED and remains the only one.
                host.Server.CallString("102", "TIU LOCK RECORD", new object[] { first.Ien });
                WriteNote(host, "ANNA123");
                Assert.Contains(Ui.Messages, m => m.Contains("Unable to delete signed record."));
                Assert.Equal("COMPLETED", first.Status);
                Assert.Single(Notes(host));
            }
        }
    }
}
