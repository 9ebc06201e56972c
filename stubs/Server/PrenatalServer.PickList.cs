// Stand-in for the EHR server: pick lists, matching a picked concept against the patient's
// problems, putting a problem on the PIP, and laterality options.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Stubs.Server
{
    public partial class PrenatalServer
    {
        static readonly string[] Sides = { "Left", "Right", "Bilateral", "Unspecified" };

        /// <summary>"272741003|" (unspecified) and "" both mean no laterality.</summary>
        static string Lat(string code) => code == "272741003|" ? "" : code ?? "";
        static string ExternalLat(string code) => Lat(code) == "" ? "" : "Laterality|" + LateralityName(code);

        [Command("BJPN GET PICK LISTS")]
        DataTable GetPickLists(Call c)
        {
            var t = Table("PICK_LISTS", "HIDDEN_PLIEN", "SET_POV");
            foreach (var l in PickLists) Row(t, l.Name, l.Ien, l.SetPov ? "Y" : "N");
            return t;
        }

        /// <summary>Pieces: pick list ien (empty: every list, each concept once), patient.</summary>
        [Command("BJPN GET PICK LIST")]
        DataTable GetPickList(Call c)
        {
            var t = Table("CONCEPT_ID", "DESC_ID", "SNOMED_TERM", "GROUP", "ICD", "PROMPT_LATERALITY", "DEF_STS", "FREQ:int", "PIP", "HIDDEN_PLIEN");
            var onPip = new HashSet<string>(VisiblePips(c.Piece(2)).Select(x => FindProblem(x.ProblemIen.ToString()).ConceptId));
            var seen = new HashSet<string>();
            foreach (var l in PickLists.Where(l => c.Piece(1) == "" || l.Ien == c.Piece(1)))
                foreach (var i in l.Items.Where(i => seen.Add(i.ConceptId)))
                {
                    var k = Concept(i.ConceptId);
                    Row(t, k.Id, k.DescId, k.Term, i.Group, string.Join("^", k.Icd), k.Lateral ? "Y" : "N", i.DefaultStatus,
                        Problems.Count(p => !p.Deleted && p.ConceptId == k.Id), onPip.Contains(k.Id) ? "On PIP" : "", l.Ien);
                }
            return t;
        }

        static readonly string[] MatchColumns =
        {
            "PRBIEN:int", "PIPIEN:int", "CONCEPT_ID", "DESC_ID", "DESC_TERM", "PROVIDER_NARRATIVE", "INT_LATERALITY", "EXT_LATERALITY",
            "LATERALIZED_CONCEPT", "STATUS", "PIP_STATUS", "SCOPE", "PRIORITY"
        };

        void MatchRow(DataTable t, ProblemRecord p)
        {
            var pip = VisiblePipOf(p);
            var k = Concept(p.ConceptId);
            Row(t, p.Ien, pip?.Ien ?? 0, p.ConceptId, k?.DescId ?? "", k?.Term ?? "", Narrative(p), p.Laterality, ExternalLat(p.Laterality), "N",
                p.IplStatus, pip == null ? "" : pip.Active ? "Active" : "Inactive",
                pip == null ? "" : pip.AllPregnancies ? "All Pregs" : "Current Preg", pip?.Priority ?? "");
        }

        /// <summary>Pieces: visit, concept, laterality, pick list. One row: the patient's problem of
        /// that concept and laterality (PRBIEN and PIPIEN 0 when there is none, with the concept's own
        /// status); no rows for an unknown visit.</summary>
        [Command("BJPN CHECK PICKLIST PROBLEM")]
        DataTable CheckPickListProblem(Call c)
        {
            var t = Table(MatchColumns);
            var v = FindVisit(c.Piece(1));
            if (v == null || Concept(c.Piece(2)) == null) return t;
            var p = Problems.FirstOrDefault(x => !x.Deleted && x.PatientIen == v.PatientIen && x.ConceptId == c.Piece(2) && x.Laterality == Lat(c.Piece(3)));
            if (p != null) MatchRow(t, p);
            else Row(t, 0, 0, c.Piece(2), Concept(c.Piece(2)).DescId, Concept(c.Piece(2)).Term, "", Lat(c.Piece(3)), ExternalLat(c.Piece(3)),
                     Lat(c.Piece(3)) == "" ? "N" : "Y", Concept(c.Piece(2)).Status, "", "", "");
            return t;
        }

        /// <summary>Pieces: patient, concept, visit, description, laterality, PRBIEN, PIPIEN. First
        /// row: the requested concept (PRBIEN and PIPIEN 0); then the patient's problems of the same
        /// concept in another laterality or of a parent or child concept.</summary>
        [Command("BJPN CHECK FOR PROBLEM")]
        DataTable CheckForProblem(Call c)
        {
            var t = Table(MatchColumns);
            var k = Concept(c.Piece(2));
            if (FindPatient(c.Piece(1)) == null || k == null) return t;
            var lat = Lat(c.Piece(5));
            Row(t, 0, 0, k.Id, c.Piece(4) == "" ? k.DescId : c.Piece(4), k.Term, "", lat, ExternalLat(lat), lat == "" ? "N" : "Y", "", "", "", "");
            foreach (var p in Problems.Where(x => !x.Deleted && x.PatientIen == c.Piece(1) && !(x.ConceptId == k.Id && x.Laterality == lat) &&
                                                 (x.ConceptId == k.Id || k.Parents.Contains(x.ConceptId) || Concept(x.ConceptId)?.Parents.Contains(k.Id) == true)))
                MatchRow(t, p);
            return t;
        }

        /// <summary>Pieces: visit, description id, PRBIEN (0: a new IPL problem), pick list,
        /// laterality, PIPIEN (0: a new PIP entry). Puts the problem, with that concept and
        /// laterality, on the open PIP as an active entry.</summary>
        [Command("BJPN SET PROB TO PIP")]
        DataTable SetProblemToPip(Call c)
        {
            var t = Table("RESULT", "ERROR_MESSAGE", "PRBIEN:int", "PIPIEN:int");
            var error = VisitError(c.Piece(1), out var v);
            var k = Concepts.Values.FirstOrDefault(x => x.DescId == c.Piece(2));
            var p = c.PieceInt(3) == 0 ? null : FindProblem(c.Piece(3));
            var pip = c.PieceInt(6) == 0 ? null : FindPip(c.Piece(6));
            var open = v == null ? null : OpenEpisode(v.PatientIen);
            error = error ?? EditError(c, v.PatientIen)
                          ?? (open == null ? "The patient has no open PIP; create a new PIP first." : null)
                          ?? (k == null ? "Unknown SNOMED description '" + c.Piece(2) + "'." : null)
                          ?? (c.PieceInt(3) != 0 && p?.PatientIen != v.PatientIen ? "Unknown problem '" + c.Piece(3) + "'." : null)
                          ?? (c.PieceInt(6) != 0 && (pip == null || pip.ProblemIen != p?.Ien) ? "Unknown PIP entry '" + c.Piece(6) + "'." : null);
            if (error != null) return Row(t, "-1", error, 0, 0);
            var lat = Lat(c.Piece(5));
            if (p == null)
            {
                p = new ProblemRecord
                {
                    Ien = NextIen(Problems.Select(x => x.Ien), 100), PatientIen = v.PatientIen, ConceptId = k.Id, Laterality = lat,
                    IplStatus = PickLists.FirstOrDefault(l => l.Ien == c.Piece(4))?.Items.FirstOrDefault(i => i.ConceptId == k.Id)?.DefaultStatus is string s && s != "" ? s : "Episodic",
                    Recorded = DateTime.Today
                };
                Problems.Add(p);
            }
            else if (p.ConceptId != k.Id || lat != "")
            {
                p.ConceptId = k.Id;
                p.Laterality = lat;
            }
            Touch(p, c.Duz);
            pip = pip ?? VisiblePipOf(p);
            if (pip == null)
                Pips.Add(pip = new PipRecord { Ien = NextIen(Pips.Select(x => x.Ien), 200), ProblemIen = p.Ien, Episode = open.Id, PickList = c.Piece(4) });
            if (!pip.AllPregnancies) pip.Episode = open.Id;
            pip.Active = true;
            Touch(pip, c.Duz);
            PatientChanged(p.PatientIen);
            return Row(t, "1", "", p.Ien, pip.Ien);
        }

        /// <summary>Pieces: patient, PRBIEN. The laterality choices of a problem whose concept takes
        /// one (none otherwise), SELECTED "Y" on the problem's own.</summary>
        [Command("BJPN GET LATERALITY OPTIONS")]
        DataTable GetLateralityOptions(Call c)
        {
            var t = Table("LATERALITY", "CODE", "SELECTED");
            var p = FindProblem(c.Piece(2));
            if (p == null || p.PatientIen != c.Piece(1) || Concept(p.ConceptId)?.Lateral != true) return t;
            foreach (var side in Sides)
            {
                var code = side == "Unspecified" ? "272741003|" : LateralityCodes[side.Substring(0, 1)];
                Row(t, side, code, (LateralityName(p.Laterality) == "" ? "Unspecified" : LateralityName(p.Laterality)) == side ? "Y" : "N");
            }
            return t;
        }
    }
}
