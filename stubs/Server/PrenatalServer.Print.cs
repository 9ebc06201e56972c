// Stand-in for the EHR server: server printers, the user's default printer and printing a
// problem's detail (the job is kept in PrintJobs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Stubs.Server
{
    public partial class PrenatalServer
    {
        PrinterRecord FindPrinter(string ienName) => Printers.FirstOrDefault(p => p.Ien == (ienName ?? "").Split(';')[0].Trim());

        [Command("BJPN GET PRINTER LIST")]
        DataTable GetPrinterList(Call c)
        {
            var t = Table("DISPLAY_NAME", "IEN_NAME");
            foreach (var p in Printers) Row(t, p.Name + " (" + p.Location + ")", p.IenName);
            return t;
        }

        [Command("BJPN GET DEF PRNT")]
        DataTable GetDefaultPrinter(Call c) => Row(Table("IEN_NAME"), c.User.DefaultPrinter);

        /// <summary>The piece is "WIN;&lt;local printer name&gt;" or a server printer's "ien;NAME".</summary>
        [Command("BJPN SET DEF PRNT")]
        DataTable SetDefaultPrinter(Call c)
        {
            var value = c.Piece(1);
            var p = FindPrinter(value);
            if (value.StartsWith("WIN;") && value.Length > 4) c.User.DefaultPrinter = value;
            else if (p != null) c.User.DefaultPrinter = p.IenName;
            else return Result("Unknown printer '" + value + "'.");
            return Result();
        }

        /// <summary>Pieces: PIP ien, printer "ien;NAME", copies.</summary>
        [Command("BJPN PRINT DETAIL")]
        DataTable PrintDetail(Call c)
        {
            var pip = FindPip(c.Piece(1));
            var printer = FindPrinter(c.Piece(2));
            var copies = c.PieceInt(3);
            var error = pip == null ? "Unknown PIP entry '" + c.Piece(1) + "'." : printer == null ? "Unknown printer '" + c.Piece(2) + "'."
                      : copies < 1 || copies > 99 ? "Copies must be 1 to 99." : null;
            if (error != null) return Result(error);
            PrintJobs.Add(new PrintJob { PrinterIen = printer.Ien, Duz = c.Duz, PipIen = pip.Ien, Copies = copies, Queued = DateTime.Now, Lines = Detail(pip) });
            return Result();
        }

        /// <summary>A problem's detail as text lines: the problem, its PIP entry and every note.</summary>
        public List<string> Detail(PipRecord pip)
        {
            var p = Problems.First(x => x.Ien == pip.ProblemIen);
            var pat = FindPatient(p.PatientIen);
            var k = Concept(p.ConceptId);
            var lines = new List<string>
            {
                "Patient:           " + pat?.Name + "  HRN " + pat?.HealthRecordNumber,
                "Problem:           " + Narrative(p),
                "SNOMED CT:         " + p.ConceptId + "  " + Term(p),
                "ICD:               " + string.Join(", ", k?.Icd ?? new List<string>()),
                "IPL status:        " + p.IplStatus,
                "PIP status:        " + (pip.Active ? "Active" : "Inactive") + ", " + (pip.AllPregnancies ? "All Pregs" : "Current Preg") +
                    (pip.Priority == "" ? "" : ", priority " + pip.Priority),
                "Onset:             " + p.Onset,
                "Diagnosed:         " + p.Diagnosed + (p.DiagnosisSource == "" ? "" : " (" + p.DiagnosisSource + ")"),
                "Resolved:          " + p.Resolved,
                "Last modified:     " + Us(pip.Modified > p.Modified ? pip.Modified : p.Modified) + " by " + UserName(pip.Modified > p.Modified ? pip.ModifiedBy : p.ModifiedBy)
            };
            var names = new Dictionary<string, string> { { "G", "Goal" }, { "C", "Care plan" }, { "I", "Visit instruction" }, { "T", "Care planning activity" }, { "O", "OB note" } };
            foreach (var n in NotesOf(pip))
                lines.Add($"{names[n.Type]} {Us(n.Modified)} {UserName(n.ModifiedBy)}{(n.Signed ? "" : " (unsigned)")}: {n.Text}");
            return lines;
        }
    }
}
