// Stand-in for the EHR server: the prenatal care note (BJPN commands) and the host's TIU
// document RPCs. Replies: CREATE the new IEN ("0" on failure); UPDATE and SET DOCUMENT TEXT the
// document IEN, or "0^reason"; LOCK, UNLOCK, SIGN and DELETE "0", or "1^reason".
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Stubs.Server
{
    public partial class PrenatalServer
    {
        public const string BriefNoteTitle = "PRENATAL CARE NOTE-BRIEF";

        TitleRecord BriefTitle => Titles.FirstOrDefault(t => t.Active && t.Name == BriefNoteTitle);
        DocumentRecord FindDocument(string ien) => Documents.FirstOrDefault(d => d.Status != "DELETED" && d.Ien.ToString() == ien);

        /// <summary>"name^value" entries (MFunctions.FormatParameterArray); quotes and parentheses
        /// around a name are ignored.</summary>
        static List<KeyValuePair<string, string>> ParameterArray(object arg) =>
            (arg as object[] ?? (arg is string s ? new object[] { s } : new object[0]))
            .Select(o => Convert.ToString(o) ?? "").Where(o => o.Contains('^'))
            .Select(o => new KeyValuePair<string, string>(o.Substring(0, o.IndexOf('^')).Trim(' ', '"', '(', ')'), o.Substring(o.IndexOf('^') + 1)))
            .ToList();

        static string Field(List<KeyValuePair<string, string>> array, string name) =>
            array.Where(p => p.Key == name).Select(p => p.Value).FirstOrDefault();

        [Command("BJPN PRENATAL NOTE ENABLED")]
        DataTable PrenatalNoteEnabled(Call c) => Row(Table("ENABLED"), BriefTitle != null ? "1" : "0");

        [Command("BJPN GET BRIEF NOTE IEN")]
        DataTable GetBriefNoteIen(Call c) => Row(Table("TIUIEN"), BriefTitle?.Ien.ToString() ?? "-1");

        /// <summary>Pieces: title, visit, author. The author's newest note of that title for the visit.</summary>
        [Command("BJPN PROVIDER HAS NOTE")]
        DataTable ProviderHasNote(Call c)
        {
            var d = Documents.Where(x => x.Status != "DELETED" && x.TitleIen.ToString() == c.Piece(1) && x.VisitIen == c.Piece(2) && x.AuthorDuz == c.Piece(3))
                             .OrderBy(x => x.Created).LastOrDefault();
            return Row(Table("TIUIEN"), d?.Ien.ToString() ?? "0");
        }

        /// <summary>Args: patient, title, -, -, visit, fields ("VISIT", 1202 author, 1205 location,
        /// 1301 entry date), visit string, 1.</summary>
        [Command("TIU CREATE RECORD")]
        string TiuCreate(Call c)
        {
            var fields = ParameterArray(c.Args.Length > 5 ? c.Args[5] : null);
            var title = Titles.FirstOrDefault(t => t.Active && t.Ien == c.ArgInt(1));
            var v = FindVisit(c.Arg(4) != "" ? c.Arg(4) : Field(fields, "VISIT"));
            if (FindPatient(c.Arg(0)) == null || title == null || v == null || v.PatientIen != c.Arg(0) || IsLocked(v)) return "0";
            var d = new DocumentRecord
            {
                Ien = NextIen(Documents.Select(x => x.Ien), 9000), TitleIen = title.Ien, PatientIen = v.PatientIen, VisitIen = v.Ien,
                AuthorDuz = FindUser(Field(fields, "1202")) != null ? Field(fields, "1202") : c.Duz,
                LocationIen = Field(fields, "1205") ?? v.LocationIen, Created = FmDate(Field(fields, "1301")) ?? DateTime.Now
            };
            Documents.Add(d);
            return d.Ien.ToString();
        }

        string LockError(Call c, DocumentRecord d) =>
            d == null ? "Unknown document '" + c.Arg(0) + "'." : d.LockedBy != null && d.LockedBy != c.Duz ? "The document is being edited by " + UserName(d.LockedBy) + "." : null;

        [Command("TIU LOCK RECORD")]
        string TiuLock(Call c)
        {
            var d = FindDocument(c.Arg(0));
            var error = LockError(c, d);
            if (error != null) return "1^" + error;
            d.LockedBy = c.Duz;
            return "0";
        }

        [Command("TIU UNLOCK RECORD")]
        string TiuUnlock(Call c)
        {
            var d = Documents.FirstOrDefault(x => x.Ien.ToString() == c.Arg(0));
            var error = LockError(c, d);
            if (error != null) return "1^" + error;
            d.LockedBy = null;
            return "0";
        }

        /// <summary>Args: title, patient, visit string. The title's boilerplate with its objects
        /// (|PATIENT NAME|, |TODAY|, |DEFINITIVE EDD|, |GESTATIONAL AGE|, |ACTIVE PIP|) filled in.</summary>
        [Command("TIU LOAD BOILERPLATE TEXT")]
        IList<string> TiuBoilerplate(Call c)
        {
            var title = Titles.FirstOrDefault(t => t.Ien == c.ArgInt(0));
            var p = FindPatient(c.Arg(1));
            var lines = new List<string>();
            if (title == null || p == null) return lines;
            var hdr = GetPrlistHeader(new Call { Pieces = new[] { "", p.Ien } }).Rows[0];
            foreach (var line in title.Boilerplate)
            {
                if (line.Trim() == "|ACTIVE PIP|")
                {
                    lines.AddRange(VisiblePips(p.Ien).Where(x => x.Active).Select(x => FindProblem(x.ProblemIen.ToString()))
                        .Select(x => "  - " + Narrative(x) + " [" + x.IplStatus + "]"));
                    continue;
                }
                lines.Add(line.Replace("|PATIENT NAME|", p.Name).Replace("|TODAY|", Us(DateTime.Today))
                              .Replace("|DEFINITIVE EDD|", Us(p.DefinitiveEdd)).Replace("|GESTATIONAL AGE|", hdr["GEST_AGE"].ToString()));
            }
            return lines;
        }

        string EditDocumentError(Call c, DocumentRecord d) =>
            d == null ? "Unknown document '" + c.Arg(0) + "'." : d.LockedBy != c.Duz ? "The document is not locked by you." :
            d.Status != "UNSIGNED" ? "The document is signed." : null;

        /// <summary>Args: document, fields (.01 title, 1202 author, 1301 entry date).</summary>
        [Command("TIU UPDATE RECORD")]
        string TiuUpdate(Call c)
        {
            var d = FindDocument(c.Arg(0));
            var fields = ParameterArray(c.Args.Length > 1 ? c.Args[1] : null);
            var title = Field(fields, ".01");
            var author = Field(fields, "1202");
            var error = EditDocumentError(c, d)
                        ?? (title != null && !Titles.Any(t => t.Ien.ToString() == title) ? "Unknown title '" + title + "'." : null)
                        ?? (!string.IsNullOrEmpty(author) && FindUser(author) == null ? "Unknown author '" + author + "'." : null);
            if (error != null) return "0^" + error;
            if (title != null) d.TitleIen = int.Parse(title);
            if (!string.IsNullOrEmpty(author)) d.AuthorDuz = author;
            d.Created = FmDate(Field(fields, "1301")) ?? d.Created;
            return d.Ien.ToString();
        }

        /// <summary>Args: document, text ("HDR^…" and "TEXT,n,0^line" entries).</summary>
        [Command("TIU SET DOCUMENT TEXT")]
        string TiuSetText(Call c)
        {
            var d = FindDocument(c.Arg(0));
            var error = EditDocumentError(c, d);
            if (error != null) return "0^" + error;
            d.Text = ParameterArray(c.Args.Length > 1 ? c.Args[1] : null).Where(p => p.Key.StartsWith("TEXT"))
                .OrderBy(p => int.TryParse(p.Key.Split(',').ElementAtOrDefault(1), out var n) ? n : 0).Select(p => p.Value).ToList();
            return d.Ien.ToString();
        }

        /// <summary>Args: document, the electronic signature code as typed.</summary>
        [Command("TIU SIGN RECORD")]
        string TiuSign(Call c)
        {
            var d = FindDocument(c.Arg(0));
            var error = LockError(c, d) ?? (d.Status != "UNSIGNED" ? "The document is already signed." : null)
                        ?? (d.AuthorDuz != c.Duz ? "Only the author may sign this document." : null)
                        ?? (string.IsNullOrEmpty(c.User.SignatureCode) || c.Arg(1).Trim() != c.User.SignatureCode ? "Invalid electronic signature code." : null);
            if (error != null) return "1^" + error;
            d.Status = "COMPLETED";
            d.SignedBy = c.Duz;
            d.SignedAt = DateTime.Now;
            return "0";
        }

        /// <summary>Args: document, "A" to delete a signed one too (author only).</summary>
        [Command("TIU DELETE RECORD")]
        string TiuDelete(Call c)
        {
            var d = FindDocument(c.Arg(0));
            var error = LockError(c, d)
                        ?? (d.Status == "COMPLETED" && c.Arg(1) != "A" ? "A signed document can't be deleted." : null)
                        ?? (d.Status == "COMPLETED" && d.AuthorDuz != c.Duz ? "Only the author may delete a signed document." : null);
            if (error != null) return "1^" + error;
            d.Status = "DELETED";
            d.LockedBy = null;
            return "0";
        }
    }
}
