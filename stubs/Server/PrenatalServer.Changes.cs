// Stand-in for the EHR server: the commands that change a PIP entry's status and scope and the
// EDD of the open PIP.
using System;
using System.Data;

namespace Stubs.Server
{
    public partial class PrenatalServer
    {
        /// <summary>Pieces: visit, PIP ien, "A" active or "I" inactive.</summary>
        [Command("BJPN SET PIP STATUS")]
        DataTable SetPipStatus(Call c) => SetPipEntry(c, "AI", (pip, open) => { pip.Active = c.Piece(3) == "A"; return null; });

        /// <summary>Pieces: visit, PIP ien, "C" current pregnancy (the entry moves onto the open PIP)
        /// or "A" all pregnancies.</summary>
        [Command("BJPN SET PIP SCOPE")]
        DataTable SetPipScope(Call c) => SetPipEntry(c, "CA", (pip, open) =>
        {
            if (c.Piece(3) == "A")
                pip.AllPregnancies = true;
            else if (open == null)
                return "The patient has no open PIP.";
            else
            {
                pip.AllPregnancies = false;
                pip.Episode = open.Id;
            }
            return null;
        });

        DataTable SetPipEntry(Call c, string values, Func<PipRecord, EpisodeRecord, string> set)
        {
            var error = VisitError(c.Piece(1), out var v);
            var pip = FindPip(c.Piece(2));
            var p = pip == null ? null : FindProblem(pip.ProblemIen.ToString());
            error = error ?? (p == null || p.PatientIen != v.PatientIen ? "Unknown PIP entry '" + c.Piece(2) + "'." : null)
                          ?? EditError(c, p.PatientIen)
                          ?? (c.Piece(3).Length != 1 || !values.Contains(c.Piece(3)) ? "Unknown value '" + c.Piece(3) + "'." : null)
                          ?? set(pip, OpenEpisode(p.PatientIen));
            if (error != null) return Result(error);
            Touch(pip, c.Duz);
            PatientChanged(p.PatientIen);
            return Result();
        }

        /// <summary>Pieces: visit. Gives the open PIP of the visit's patient the definitive EDD.</summary>
        [Command("BJPN UPDATE PIP EDD")]
        DataTable UpdatePipEdd(Call c)
        {
            var error = VisitError(c.Piece(1), out var v);
            var p = v == null ? null : FindPatient(v.PatientIen);
            var open = p == null ? null : OpenEpisode(p.Ien);
            error = error ?? EditError(c, p.Ien)
                          ?? (!p.Pregnant ? "Patient is not pregnant." : !ValidEdd(p) ? "Invalid definitive EDD; check Reproductive Factors." : null)
                          ?? (open == null ? "The patient has no open PIP." : null);
            if (error != null) return Result(error);
            open.Edd = p.DefinitiveEdd.Value;
            PatientChanged(p.Ien);
            return Result();
        }
    }
}
