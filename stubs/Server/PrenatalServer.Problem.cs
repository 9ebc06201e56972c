// Stand-in for the EHR server: the problem dialog's commands. Loading and saving a problem with
// every field of the dialog, its choice lists, and the actions on the notes of a PIP entry.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Stubs.Server
{
    /// <summary>The problem's fields that only the problem dialog shows.</summary>
    public partial class ProblemRecord
    {
        public int IplPriority;
        public string Severity = "", ClinicalCourse = "", Episodicity = "", AbnormalFinding = "", AsthmaClass = "", AsthmaControl = "";
        public bool Injury, InjuryRevisit;
        public string InjuryPlace = "", InjuryAssociated = "", InjuryCause = "", FractureHealing = "";
        public DateTime? InjuryDate;
    }

    public partial class PovRecord
    {
        public bool Inpatient;
    }

    public partial class PrenatalServer
    {
        /// <summary>The choice lists of the problem dialog: list name and choice (option records).</summary>
        public List<KeyValuePair<string, string>> ProblemOptions { get; } = new List<KeyValuePair<string, string>>();

        static readonly Dictionary<string, string> Priorities = new Dictionary<string, string> { { "", "" }, { "H", "High" }, { "M", "Medium" }, { "L", "Low" } };
        static readonly string[] NoteTypes = { "G", "C", "I", "T", "O" };

        [Command("BJPN GET PROBLEM OPTIONS")]
        DataTable GetProblemOptions(Call c)
        {
            var t = Table("LIST", "NAME");
            foreach (var o in ProblemOptions) Row(t, o.Key, o.Value);
            return t;
        }

        static readonly string[] ProblemColumns =
        {
            "PRBIEN:int", "PIPIEN:int", "CONCEPT_ID", "DESC_ID", "SNOMED_TERM", "ICD", "PROMPT_LATERALITY", "PROMPTS", "INT_LATERALITY",
            "PROVIDER_TEXT", "IPL_STS", "IPL_PRIORITY", "ONSET_DT", "DIAGNOSIS_DT", "RESOLVED_DT", "SOURCE_OF_DIAGDT", "SEVERITY",
            "CLINICAL_COURSE", "CLINICAL_COURSE_TERM", "EPISODICITY", "ABN_FINDING", "ASTHMA_CLASS", "ASTHMA_CONTROL", "INJURY",
            "INJURY_PLACE", "INJURY_ASSOCIATED", "INJURY_CAUSE", "INJURY_CAUSE_TERM", "INJURY_DATE", "INJURY_VISIT", "FRACTURE_HEALING",
            "PIP_STATUS", "SCOPE", "PRIORITY", "POV", "PRIMARY", "INPATIENT"
        };

        /// <summary>Pieces: patient, visit, PRBIEN, PIPIEN, concept. One row: the problem, its PIP
        /// entry (PIP fields empty for PIPIEN 0) and whether it is a POV of the visit; with PRBIEN 0 a
        /// new problem of the concept. No rows for an unknown problem, entry or concept.</summary>
        [Command("BJPN GET PROBLEM")]
        DataTable GetProblem(Call c)
        {
            var t = Table(ProblemColumns);
            var p = c.PieceInt(3) == 0 ? new ProblemRecord { PatientIen = c.Piece(1), ConceptId = c.Piece(5), IplStatus = "" } : FindProblem(c.Piece(3));
            var pip = c.PieceInt(4) == 0 ? null : FindPip(c.Piece(4));
            var k = Concept(p?.ConceptId);
            if (k == null || p.PatientIen != c.Piece(1) || (c.PieceInt(4) != 0 && pip?.ProblemIen != p.Ien)) return t;
            var pov = Povs.FirstOrDefault(x => x.VisitIen == c.Piece(2) && x.ProblemIen == p.Ien);
            return Row(t, p.Ien, pip?.Ien ?? 0, k.Id, k.DescId, k.Term, string.Join(", ", k.Icd), k.Lateral ? "Y" : "N", string.Join(";", k.Prompts),
                       p.Laterality, p.ProviderText, p.IplStatus, p.IplPriority.ToString(), p.Onset, p.Diagnosed, p.Resolved, p.DiagnosisSource,
                       p.Severity, p.ClinicalCourse, Concept(p.ClinicalCourse)?.Term ?? "", p.Episodicity, p.AbnormalFinding, p.AsthmaClass,
                       p.AsthmaControl, p.Injury ? "Y" : "N", p.InjuryPlace, p.InjuryAssociated, p.InjuryCause, Concept(p.InjuryCause)?.Term ?? "",
                       Us(p.InjuryDate), p.InjuryRevisit ? "R" : "F", p.FractureHealing,
                       pip == null ? "" : pip.Active ? "Active" : "Inactive", pip == null ? "" : pip.AllPregnancies ? "All Pregs" : "Current Preg",
                       pip?.Priority ?? "", pov == null ? "N" : "Y", pov?.Primary == true ? "Y" : "N", pov?.Inpatient == true ? "Y" : "N");
        }

        /// <summary>Pieces: visit, PRBIEN (0: a new IPL problem), PIPIEN (0: a new PIP entry),
        /// description id, laterality, pick list, IPL status, IPL priority (0-5), provider text, onset,
        /// diagnosed, resolved, diagnosis source, severity, clinical course concept, episodicity,
        /// general exam finding, asthma classification, asthma control, injury Y/N, injury place,
        /// injury associated with, injury cause concept, injury date, F first visit / R re-visit,
        /// fracture healing, PIP status A/I, scope C/A, priority H/M/L or empty, and 1/0 for: POV of
        /// the visit, primary POV, inpatient POV. Puts the problem on the open PIP as BJPN SET PROB TO
        /// PIP does, then sets every field. A new problem may not repeat one the patient has.</summary>
        [Command("BJPN SAVE PROBLEM")]
        DataTable SaveProblem(Call c)
        {
            var t = Table("RESULT", "ERROR_MESSAGE", "PRBIEN:int", "PIPIEN:int");
            var k = Concepts.Values.FirstOrDefault(x => x.DescId == c.Piece(4));
            var v = FindVisit(c.Piece(1));
            var lat = Lat(c.Piece(5));
            var status = IplStatuses.FirstOrDefault(s => s.Equals(c.Piece(7), StringComparison.OrdinalIgnoreCase));
            var badDate = new[] { 10, 11, 12 }.FirstOrDefault(i => Imprecise(c.Piece(i)) == null);
            var lists = new[] { (13, "DIAGNOSIS SOURCE"), (14, "SEVERITY"), (16, "EPISODICITY"), (18, "ASTHMA CLASSIFICATION"), (19, "ASTHMA CONTROL"), (21, "INJURY PLACE"), (22, "INJURY ASSOCIATED") };
            var badOption = lists.FirstOrDefault(l => c.Piece(l.Item1) != "" && !ProblemOptions.Contains(new KeyValuePair<string, string>(l.Item2, c.Piece(l.Item1))));
            var injuryDate = FmDate(c.Piece(24));
            var error = (status == null ? "Unknown IPL status '" + c.Piece(7) + "'." : null)
                        ?? (badDate != 0 ? "'" + c.Piece(badDate) + "' is not a valid past date." : null)
                        ?? (badOption.Item2 != null ? "Unknown " + badOption.Item2.ToLower() + " '" + c.Piece(badOption.Item1) + "'." : null)
                        ?? (c.Piece(24) != "" && injuryDate == null ? "'" + c.Piece(24) + "' is not a valid injury date." : null)
                        ?? (!Priorities.ContainsKey(c.Piece(29)) ? "Unknown priority '" + c.Piece(29) + "'." : null)
                        ?? (c.PieceInt(2) == 0 && k != null && v != null && Problems.Any(x => !x.Deleted && x.PatientIen == v.PatientIen && x.ConceptId == k.Id && x.Laterality == lat)
                            ? "The patient already has '" + k.Term + "' on the problem list." : null);
            if (error != null) return Row(t, "-1", error, 0, 0);
            var set = SetProblemToPip(new Call { Duz = c.Duz, User = c.User, Pieces = new[] { "", c.Piece(1), c.Piece(4), c.Piece(2), c.Piece(6), c.Piece(5), c.Piece(3) } });
            if (set.Rows[0]["RESULT"].ToString() != "1") return set;
            var p = FindProblem(set.Rows[0]["PRBIEN"].ToString());
            var pip = FindPip(set.Rows[0]["PIPIEN"].ToString());
            var injury = c.Piece(20) == "Y";
            p.Laterality = lat;
            p.IplStatus = status;
            p.IplPriority = Math.Max(0, Math.Min(5, c.PieceInt(8)));
            p.ProviderText = c.Piece(9);
            (p.Onset, p.Diagnosed, p.Resolved) = (Imprecise(c.Piece(10)), Imprecise(c.Piece(11)), Imprecise(c.Piece(12)));
            (p.DiagnosisSource, p.Severity, p.ClinicalCourse, p.Episodicity) = (c.Piece(13), c.Piece(14), c.Piece(15), c.Piece(16));
            (p.AbnormalFinding, p.AsthmaClass, p.AsthmaControl) = (c.Piece(17), c.Piece(18), c.Piece(19));
            p.Injury = injury;
            (p.InjuryPlace, p.InjuryAssociated, p.InjuryCause) = injury ? (c.Piece(21), c.Piece(22), c.Piece(23)) : ("", "", "");
            p.InjuryDate = injury ? injuryDate : null;
            p.InjuryRevisit = injury && c.Piece(25) == "R";
            p.FractureHealing = injury ? c.Piece(26) : "";
            pip.Active = c.Piece(27) != "I";
            pip.AllPregnancies = c.Piece(28) == "A";
            pip.Priority = Priorities[c.Piece(29)];
            SetPov(v, p, c.Piece(30) == "1", c.Piece(31) == "1", c.Piece(32) == "1");
            return set;
        }

        /// <summary>Makes the problem a POV of the visit, or no longer one. A new POV is primary when
        /// it is the visit's first; asked to be primary, it takes over from the visit's others.</summary>
        void SetPov(VisitRecord v, ProblemRecord p, bool pov, bool primary, bool inpatient)
        {
            var x = Povs.FirstOrDefault(y => y.VisitIen == v.Ien && y.ProblemIen == p.Ien);
            if (!pov && x == null) return;
            if (!pov) Povs.Remove(x);
            else
            {
                if (x == null)
                    Povs.Add(x = new PovRecord { Ien = NextIen(Povs.Select(y => y.Ien), 7000), VisitIen = v.Ien, ProblemIen = p.Ien, Primary = !Povs.Any(y => y.VisitIen == v.Ien) });
                if (primary)
                    foreach (var y in Povs.Where(y => y.VisitIen == v.Ien)) y.Primary = y == x;
                x.Inpatient = inpatient;
            }
            pendingEvents.Add("VISIT." + v.Ien + ".POV");
        }

        // ---- notes of a PIP entry -----------------------------------------------------------

        string PatientOf(PipRecord pip) => pip == null ? null : FindProblem(pip.ProblemIen.ToString())?.PatientIen;

        string SignatureError(Call c, string code) =>
            string.IsNullOrEmpty(c.User.SignatureCode) || code != c.User.SignatureCode ? "Invalid electronic signature code." : null;

        /// <summary>The shown (not inactive or deleted) note named by a piece, or the reason the
        /// caller can't change it.</summary>
        string NoteError(Call c, string ien, out NoteRecord n)
        {
            n = Notes.FirstOrDefault(x => !x.Deleted && !x.Inactive && x.Ien.ToString() == ien);
            var patient = n == null ? null : PatientOf(FindPip(n.PipIen.ToString()));
            return patient == null ? "Unknown note '" + ien + "'." : EditError(c, patient);
        }

        /// <summary>Pieces: visit, PIPIEN, type (G, C, I, T, O), text, signature code. Files the note
        /// for the visit, signed by the caller.</summary>
        [Command("BJPN ADD PIP NOTE")]
        DataTable AddPipNote(Call c)
        {
            var error = VisitError(c.Piece(1), out var v);
            var pip = FindPip(c.Piece(2));
            var patient = PatientOf(pip);
            error = error ?? (patient == null || patient != v.PatientIen ? "Unknown PIP entry '" + c.Piece(2) + "'." : null)
                          ?? EditError(c, patient)
                          ?? (!NoteTypes.Contains(c.Piece(3)) ? "Unknown note type '" + c.Piece(3) + "'." : null)
                          ?? (c.Piece(4) == "" ? "Enter the note text." : null)
                          ?? SignatureError(c, c.Piece(5));
            if (error != null) return Result(error);
            Notes.Add(new NoteRecord
            {
                Ien = NextIen(Notes.Select(n => n.Ien), 300), PipIen = pip.Ien, Type = c.Piece(3), VisitIen = v.Ien,
                Episode = EpisodeAt(patient, v)?.Id ?? pip.Episode, Modified = DateTime.Now, ModifiedBy = c.Duz, Signed = true, Text = c.Piece(4)
            });
            PatientChanged(patient);
            return Result();
        }

        /// <summary>Pieces: visit, note, text, signature code. Replaces the note's text; the note is
        /// then the visit's, signed by the caller.</summary>
        [Command("BJPN EDIT PIP NOTE")]
        DataTable EditPipNote(Call c)
        {
            var error = VisitError(c.Piece(1), out var v);
            NoteRecord n = null;
            error = error ?? NoteError(c, c.Piece(2), out n) ?? (c.Piece(3) == "" ? "Enter the note text." : null) ?? SignatureError(c, c.Piece(4));
            if (error != null) return Result(error);
            (n.Text, n.VisitIen, n.Modified, n.ModifiedBy, n.Signed) = (c.Piece(3), v.Ien, DateTime.Now, c.Duz, true);
            PatientChanged(v.PatientIen);
            return Result();
        }

        /// <summary>Pieces: note, signature code.</summary>
        [Command("BJPN SIGN PIP NOTE")]
        DataTable SignPipNote(Call c)
        {
            var error = NoteError(c, c.Piece(1), out var n) ?? (n.Signed ? "The note is already signed." : null) ?? SignatureError(c, c.Piece(2));
            if (error != null) return Result(error);
            n.Signed = true;
            PatientChanged(PatientOf(FindPip(n.PipIen.ToString())));
            return Result();
        }

        /// <summary>Pieces: note. The note is kept but no longer shown.</summary>
        [Command("BJPN INACTIVATE PIP NOTE")]
        DataTable InactivatePipNote(Call c)
        {
            var error = NoteError(c, c.Piece(1), out var n);
            if (error != null) return Result(error);
            n.Inactive = true;
            PatientChanged(PatientOf(FindPip(n.PipIen.ToString())));
            return Result();
        }

        /// <summary>Pieces: note. Only an unsigned note may be deleted; a signed one is inactivated.</summary>
        [Command("BJPN DELETE PIP NOTE")]
        DataTable DeletePipNote(Call c)
        {
            var error = NoteError(c, c.Piece(1), out var n) ?? (n.Signed ? "A signed note can't be deleted; inactivate it instead." : null);
            if (error != null) return Result(error);
            n.Deleted = true;
            PatientChanged(PatientOf(FindPip(n.PipIen.ToString())));
            return Result();
        }
    }
}
