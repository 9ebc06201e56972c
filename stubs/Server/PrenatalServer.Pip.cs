// Stand-in for the EHR server: the patient's PIP (Pregnancy Issues and Problems) commands.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Stubs.Server
{
    public partial class PrenatalServer
    {
        public static readonly string[] IplStatuses =
            { "Chronic", "Episodic", "Inactive", "Personal History", "Routine/Admin", "Social/Environmental", "Sub-acute" };

        // ---- pregnancy state -----------------------------------------------------------------

        public EpisodeRecord OpenEpisode(string patientIen) =>
            Episodes.Where(e => e.PatientIen == patientIen && e.Closed == null).OrderBy(e => e.Id).LastOrDefault();

        /// <summary>The PIP on show: the open one, else the last closed one.</summary>
        public EpisodeRecord ShownEpisode(string patientIen) =>
            OpenEpisode(patientIen) ?? Episodes.Where(e => e.PatientIen == patientIen).OrderBy(e => e.Id).LastOrDefault();

        /// <summary>The pregnancy a visit falls in; without a visit, the PIP on show.</summary>
        EpisodeRecord EpisodeAt(string patientIen, VisitRecord v) =>
            v == null ? ShownEpisode(patientIen)
                : Episodes.Where(e => e.PatientIen == patientIen && e.Opened.Date <= v.Date.Date && (e.Closed == null || e.Closed.Value.Date >= v.Date.Date))
                      .OrderBy(e => e.Id).LastOrDefault() ?? ShownEpisode(patientIen);

        DateTime EditEnd(EpisodeRecord e) => e.Edd.AddDays(Param("EditRangeDays", 90));

        bool ValidEdd(PatientRecord p) => p.DefinitiveEdd is DateTime d &&
            d > DateTime.Today.AddDays(-Param("EddGraceDays", 30)) && d <= DateTime.Today.AddDays(Param("MaxEddDays", 300));

        /// <summary>Entries shown on the patient's PIP: those of the PIP on show, and every entry
        /// scoped to all pregnancies.</summary>
        public IEnumerable<PipRecord> VisiblePips(string patientIen)
        {
            var shown = ShownEpisode(patientIen);
            return Pips.Where(x => !x.Deleted && FindProblem(x.ProblemIen.ToString())?.PatientIen == patientIen &&
                                   (x.AllPregnancies || x.Episode == shown?.Id));
        }

        PipRecord VisiblePipOf(ProblemRecord p) => VisiblePips(p.PatientIen).FirstOrDefault(x => x.ProblemIen == p.Ien);

        /// <summary>CAN_EDIT code and reason: 0 editable, 1 no PIP key, 2 view-only user, 3 no current
        /// pregnancy and the PIP is closed, 4 no pregnancy on record, 5 invalid definitive EDD,
        /// 6 today past the PIP edit range (EDD + EditRangeDays).</summary>
        public (string Code, string Reason) EditState(UserRecord u, PatientRecord p)
        {
            bool Has(string key) => u.Keys.Any(k => k.Equals(key, StringComparison.OrdinalIgnoreCase));
            bool edit = EditKeys.Any(Has);
            if (!edit && !Has(ViewOnlyKey)) return ("1", "Missing security key (ORES, ORELSE, PROVIDER, BGOZ PROBLEM LIST EDIT or BGOZ VIEW ONLY).");
            if (!edit) return ("2", "User holds view-only access (BGOZ VIEW ONLY).");
            if (p == null) return ("4", "Unknown patient.");
            var open = OpenEpisode(p.Ien);
            if (!p.Pregnant && open == null)
                return Episodes.Any(e => e.PatientIen == p.Ien) ? ("3", "Patient is not pregnant and the PIP is closed.") : ("4", "Patient has no pregnancy on record.");
            if (p.Pregnant && !ValidEdd(p)) return ("5", "Invalid definitive EDD " + Us(p.DefinitiveEdd) + ".");
            if (open != null && DateTime.Today > EditEnd(open)) return ("6", "Today is past the PIP edit range, which ended " + Us(EditEnd(open)) + ".");
            return ("0", "");
        }

        /// <summary>Null when the user may change this patient's PIP, else the reason not.</summary>
        string EditError(Call c, string patientIen)
        {
            var (code, reason) = EditState(c.User, FindPatient(patientIen));
            return code == "0" || code == "5" || code == "6" ? null : reason;
        }

        /// <summary>The visit named by a piece, or the reason it can't take changes.</summary>
        string VisitError(string ien, out VisitRecord v)
        {
            v = FindVisit(ien);
            return v == null ? "Unknown visit '" + ien + "'." : IsLocked(v) ? "Visit " + v.Ien + " of " + Us(v.Date) + " is locked." : null;
        }

        void Touch(ProblemRecord p, string duz) { p.Modified = DateTime.Now; p.ModifiedBy = duz; }
        void Touch(PipRecord p, string duz) { p.Modified = DateTime.Now; p.ModifiedBy = duz; }

        static string LateralityName(string code) =>
            code.EndsWith("|7771000") ? "Left" : code.EndsWith("|24028007") ? "Right" : code.EndsWith("|51440002") ? "Bilateral" : "";

        /// <summary>SNOMED term with its laterality, e.g. "Mastitis in pregnancy, Left".</summary>
        string Term(ProblemRecord p)
        {
            var side = LateralityName(p.Laterality);
            return (Concept(p.ConceptId)?.Term ?? p.ConceptId) + (side == "" ? "" : ", " + side);
        }

        string Narrative(ProblemRecord p) => Term(p) + (p.ProviderText == "" ? "" : " | " + p.ProviderText);

        bool HasCareData(ProblemRecord p) =>
            Povs.Any(x => x.ProblemIen == p.Ien) ||
            Notes.Any(n => !n.Deleted && Pips.Any(x => x.Ien == n.PipIen && x.ProblemIen == p.Ien));

        IEnumerable<NoteRecord> NotesOf(PipRecord pip) =>
            Notes.Where(n => n.PipIen == pip.Ien && !n.Deleted && !n.Inactive).OrderBy(n => n.Modified);

        static string Clean(string text) => (text ?? "").Replace('\x1c', ' ').Replace('\x1d', ' ').Replace("^", " ");

        // ---- commands ------------------------------------------------------------------------

        [Command("BJPN CAN EDIT PIP")]
        DataTable CanEditPip(Call c)
        {
            var (code, reason) = EditState(c.User, FindPatient(c.Piece(1)));
            return Row(Table("CAN_EDIT", "VIEW_ONLY_REASON"), code, reason);
        }

        [Command("BJPN GET PRLIST HDR")]
        DataTable GetPrlistHeader(Call c)
        {
            var t = Table("PREGNANT", "PREG_STATUS", "DEFINITIVE_EDD:date", "EDD_VALID", "GEST_AGE", "PRLIST_EDD:date",
                          "PIP_STATUS", "PIP_OPENED", "PIP_CLOSED", "EDIT_END");
            var p = FindPatient(c.Piece(1));
            if (p == null) return t;
            var shown = ShownEpisode(p.Ien);
            var ga = p.Pregnant && ValidEdd(p) ? 280 - (p.DefinitiveEdd.Value - DateTime.Today).Days : -1;
            return Row(t, p.Pregnant ? "Y" : "N", p.Pregnant ? "Pregnant" : "Not Pregnant", p.DefinitiveEdd,
                       ValidEdd(p) ? "Y" : "N", ga < 0 ? "" : $"{ga / 7}w {ga % 7}d", shown?.Edd,
                       shown == null ? "None" : shown.Closed == null ? "Open" : "Closed", Us(shown?.Opened), Us(shown?.Closed),
                       shown == null ? "" : Us(EditEnd(shown)));
        }

        static readonly string[] PipColumns =
        {
            "PIPIEN:int", "PRBIEN:int", "PRIORITY", "PIP_STATUS", "SCOPE", "SNOMED_TERM", "PROVIDER_TEXT", "PROVIDER_NARRATIVE",
            "CURRENT_NOTE", "DEFINITIVE_EDD", "LM_DT", "LM_BY", "ICD", "HOVER_ICD", "POV", "POV_DISP", "POV_IEN", "PRIMARY",
            "INPATIENT_POV", "PATIENT_TYPE", "LOCATION", "HIDE_PRV", "PRV", "HIDE_PKIEN", "IPL_STS", "DEF_STS", "LAST_GOAL",
            "LAST_CARE_PLAN", "LAST_VISIT_INSTRUCTION", "LAST_OB", "ONSET_DT", "DIAGNOSIS_DT", "RESOLVED_DT",
            "SOURCE_OF_DIAGDT", "RECORDED_DT"
        };

        [Command("BJPN GET PIP")]
        DataTable GetPip(Call c)
        {
            var t = Table(PipColumns);
            var pat = FindPatient(c.Piece(1));
            if (pat == null) return t;
            var v = FindVisit(c.Piece(2));
            foreach (var pip in VisiblePips(pat.Ien))
            {
                var p = FindProblem(pip.ProblemIen.ToString());
                var concept = Concept(p.ConceptId);
                var codes = concept?.Icd ?? new List<string>();
                var pov = v == null ? null : Povs.FirstOrDefault(x => x.VisitIen == v.Ien && x.ProblemIen == p.Ien);
                string Last(string type) => NotesOf(pip).LastOrDefault(n => n.Type == type)?.Text ?? "";
                var byPip = pip.Modified >= p.Modified;
                var r = t.NewRow();
                r["PIPIEN"] = pip.Ien;
                r["PRBIEN"] = p.Ien;
                r["PRIORITY"] = pip.Priority;
                r["PIP_STATUS"] = pip.Active ? "Active" : "Inactive";
                r["SCOPE"] = pip.AllPregnancies ? "All Pregs" : "Current Preg";
                r["SNOMED_TERM"] = Term(p);
                r["PROVIDER_TEXT"] = p.ProviderText;
                r["PROVIDER_NARRATIVE"] = Narrative(p);
                r["CURRENT_NOTE"] = Last("C");
                r["DEFINITIVE_EDD"] = Us(pat.DefinitiveEdd);
                r["LM_DT"] = Us(byPip ? pip.Modified : p.Modified);
                r["LM_BY"] = UserName(byPip ? pip.ModifiedBy : p.ModifiedBy);
                r["ICD"] = string.Join(", ", codes);
                r["HOVER_ICD"] = string.Join("\n", codes.Select(x => x + " - " + (IcdCodes.TryGetValue(x, out var d) ? d : "")));
                r["POV"] = r["POV_DISP"] = pov == null ? "" : "Y";
                r["POV_IEN"] = pov?.Ien.ToString() ?? "";
                r["PRIMARY"] = pov == null ? "" : pov.Primary ? "Y" : "N";
                r["INPATIENT_POV"] = pov == null ? "" : v.Category == "H" ? "Y" : "N";
                r["PATIENT_TYPE"] = v == null ? "" : v.Category == "H" ? "I" : "O";
                r["LOCATION"] = pov == null ? "" : v.LocationName;
                r["HIDE_PRV"] = v?.ProviderDuz ?? "";
                r["PRV"] = UserName(v?.ProviderDuz);
                r["HIDE_PKIEN"] = pip.PickList;
                r["IPL_STS"] = p.IplStatus;
                r["DEF_STS"] = PickLists.FirstOrDefault(l => l.Ien == pip.PickList)?.Items.FirstOrDefault(i => i.ConceptId == p.ConceptId)?.DefaultStatus ?? "";
                r["LAST_GOAL"] = Last("G");
                r["LAST_CARE_PLAN"] = Last("C");
                r["LAST_VISIT_INSTRUCTION"] = Last("I");
                r["LAST_OB"] = Last("O");
                r["ONSET_DT"] = p.Onset;
                r["DIAGNOSIS_DT"] = p.Diagnosed;
                r["RESOLVED_DT"] = p.Resolved;
                r["SOURCE_OF_DIAGDT"] = p.DiagnosisSource;
                r["RECORDED_DT"] = Us(p.Recorded);
                t.Rows.Add(r);
            }
            return t;
        }

        /// <summary>Pieces: patient, 3 unused, "1" for notes of all pregnancies (else only the
        /// current one), visit (which picks the current pregnancy).</summary>
        [Command("BJPN GET PROB NOTES")]
        DataTable GetProblemNotes(Call c)
        {
            var t = Table("PRBIEN:int", "PIPIEN:int", "NOTES");
            var pat = FindPatient(c.Piece(1));
            if (pat == null) return t;
            var current = EpisodeAt(pat.Ien, FindVisit(c.Piece(6)))?.Id;
            foreach (var pip in VisiblePips(pat.Ien))
            {
                var notes = NotesOf(pip).Where(n => c.Piece(5) == "1" || n.Episode == current).Select(n => string.Join("\x1d",
                    n.Type, n.Ien, n.VisitIen, Us(FindVisit(n.VisitIen)?.Date), n.Episode == current ? "C" : "P",
                    n.Modified.ToString("yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture), UserName(n.ModifiedBy), Clean(n.Text), n.ModifiedBy, n.Signed ? "S" : "U"));
                Row(t, pip.ProblemIen, pip.Ien, string.Join("\x1c", notes));
            }
            return t;
        }

        [Command("BJPN SET DATE OF ONSET")] DataTable SetOnset(Call c) => SetDate(c, (p, d) => p.Onset = d);
        [Command("BJPN SET DATE OF DIAGNOSIS")] DataTable SetDiagnosed(Call c) => SetDate(c, (p, d) => p.Diagnosed = d);
        [Command("BJPN SET DATE RESOLVED")] DataTable SetResolved(Call c) => SetDate(c, (p, d) => p.Resolved = d);

        DataTable SetDate(Call c, Action<ProblemRecord, string> set)
        {
            var p = FindProblem(c.Piece(1));
            if (p == null) return Result("Unknown problem '" + c.Piece(1) + "'.");
            var date = Imprecise(c.Piece(2));
            var error = EditError(c, p.PatientIen) ?? (date == null ? "'" + c.Piece(2) + "' is not a valid past date." : null);
            if (error != null) return Result(error);
            set(p, date);
            Touch(p, c.Duz);
            PatientChanged(p.PatientIen);
            return Result();
        }

        [Command("BJPN SET IPL STATUS")]
        DataTable SetIplStatus(Call c)
        {
            var p = FindProblem(c.Piece(1));
            var status = IplStatuses.FirstOrDefault(s => s.Equals(c.Piece(2), StringComparison.OrdinalIgnoreCase));
            var error = p == null ? "Unknown problem '" + c.Piece(1) + "'." : status == null ? "Unknown IPL status '" + c.Piece(2) + "'." : EditError(c, p.PatientIen);
            if (error != null) return Result(error);
            p.IplStatus = status;
            Touch(p, c.Duz);
            PatientChanged(p.PatientIen);
            return Result();
        }

        /// <summary>ALLOW_PRIOR "Y" while the problem is still current on the IPL (not Inactive,
        /// Personal History or resolved); CAN_DELETE "N" once it has notes or visit (POV) data.</summary>
        [Command("BJPN CHECK PRB STATUS")]
        DataTable CheckProblemStatus(Call c)
        {
            var t = Table("ALLOW_PRIOR", "CAN_DELETE", "IPL_STS", "RESULT", "ERROR_MESSAGE");
            var p = FindProblem(c.Piece(1));
            if (p == null) return Row(t, "N", "N", "", "-1", "Unknown problem '" + c.Piece(1) + "'.");
            var current = p.IplStatus != "Inactive" && p.IplStatus != "Personal History" && p.Resolved == "";
            return Row(t, current ? "Y" : "N", HasCareData(p) ? "N" : "Y", p.IplStatus, "1", "");
        }

        /// <summary>Pieces: visit, PIP ien, reason (D duplicate, E entered in error, O other), other
        /// text, "1" to delete the problem from the IPL as well.</summary>
        [Command("BJPN DELETE PIP PROBLEM")]
        DataTable DeletePipProblem(Call c)
        {
            var error = VisitError(c.Piece(1), out var v);
            var pip = FindPip(c.Piece(2));
            var p = pip == null ? null : FindProblem(pip.ProblemIen.ToString());
            error = error ?? (p == null || p.PatientIen != v.PatientIen ? "Unknown PIP entry '" + c.Piece(2) + "'." : null)
                          ?? EditError(c, p.PatientIen)
                          ?? (!new[] { "D", "E", "O" }.Contains(c.Piece(3)) ? "Unknown delete reason '" + c.Piece(3) + "'." : null)
                          ?? (c.Piece(3) == "O" && c.Piece(4) == "" ? "Enter the other reason." : null)
                          ?? (HasCareData(p) ? "The problem has care planning or visit data and may not be deleted." : null);
            if (error != null) return Result(error);
            pip.Deleted = true;
            pip.DeleteReason = c.Piece(3) + (c.Piece(4) == "" ? "" : " " + c.Piece(4));
            Touch(pip, c.Duz);
            if (c.Piece(5) == "1")
            {
                p.Deleted = true;
                Touch(p, c.Duz);
            }
            PatientChanged(p.PatientIen);
            return Result();
        }

        /// <summary>Creates a new PIP for the visit's patient from the definitive EDD; an open PIP
        /// of an earlier EDD is closed first.</summary>
        [Command("BJPN OPEN PIP")]
        DataTable OpenPip(Call c)
        {
            var error = VisitError(c.Piece(1), out var v);
            var p = v == null ? null : FindPatient(v.PatientIen);
            var open = p == null ? null : OpenEpisode(p.Ien);
            error = error ?? EditError(c, p.Ien)
                          ?? (!p.Pregnant ? "Patient is not pregnant." : !ValidEdd(p) ? "Invalid definitive EDD; check Reproductive Factors." : null)
                          ?? (open != null && open.Edd == p.DefinitiveEdd ? "A PIP for this pregnancy (EDD " + Us(open.Edd) + ") is already open." : null);
            if (error != null) return Result(error);
            if (open != null) open.Closed = DateTime.Today;
            Episodes.Add(new EpisodeRecord
            {
                PatientIen = p.Ien, Id = Episodes.Select(e => e.Id).DefaultIfEmpty(0).Max() + 1, Edd = p.DefinitiveEdd.Value, Opened = v.Date.Date
            });
            PatientChanged(p.Ien);
            return Result();
        }

        [Command("BJPN CLOSE PIP")]
        DataTable ClosePip(Call c)
        {
            var error = VisitError(c.Piece(1), out var v);
            var open = v == null ? null : OpenEpisode(v.PatientIen);
            error = error ?? EditError(c, v.PatientIen) ?? (open == null ? "The patient has no open PIP." : null);
            if (error != null) return Result(error);
            open.Closed = DateTime.Today;
            PatientChanged(v.PatientIen);
            return Result();
        }

        [Command("BJPN VISIT LOCK CHK")]
        DataTable VisitLockCheck(Call c)
        {
            var v = FindVisit(c.Piece(1));
            return Row(Table("VISIT_LOCKED", "RESULT", "ERROR_MESSAGE"), v != null && IsLocked(v) ? "1" : "0",
                       v == null ? "-1" : "1", v == null ? "Unknown visit '" + c.Piece(1) + "'." : "");
        }

        [Command("BJPN USR CLASS MEMBER")]
        DataTable UserClassMember(Call c)
        {
            var u = FindUser(c.Piece(1));
            var member = u != null && u.Classes.Any(x => x.Equals(c.Piece(2), StringComparison.OrdinalIgnoreCase));
            return Row(Table("MEMBER"), member ? "1" : "0");
        }
    }
}
