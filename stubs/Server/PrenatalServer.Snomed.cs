// Stand-in for the EHR server: the SNOMED CT terminology searches (BSTS).
using System;
using System.Data;
using System.Linq;

namespace Stubs.Server
{
    public partial class PrenatalServer
    {
        [Command("BSTS GET SUBSET LIST")]
        DataTable GetSubsetList(Call c)
        {
            var t = Table("SUBSET", "DISPLAY_SUBSETS");
            foreach (var s in Subsets)
                Row(t, s.Name, s.Display + " (" + Concepts.Values.Count(k => k.Subsets.Contains(s.Name)) + ")");
            return t;
        }

        /// <summary>"BSTS ICD9 TO SNOMED^text||date": concepts whose ICD code starts with the text,
        /// whose id is the text, or whose term holds every word of it.</summary>
        [Command("BSTS ICD9 TO SNOMED")]
        DataTable IcdToSnomed(Call c)
        {
            var t = Table("CONCID", "DESC_ID", "PREF_TRM", "ICD9", "RELATIONS", "SUBSETS");
            var text = c.Piece(1).Split('|')[0].Trim();
            if (text == "") return t;
            var words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            bool Hit(ConceptRecord k) =>
                k.Id == text || k.Icd.Any(x => x.StartsWith(text, StringComparison.OrdinalIgnoreCase)) ||
                words.All(w => k.Term.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
            string Rel(string type, ConceptRecord k) => string.Join("\x1d", type, k.Id, k.DescId, k.Term, string.Join("\x1a", k.Icd));
            foreach (var k in Concepts.Values.Where(Hit).OrderBy(k => k.Term))
            {
                var relations = k.Parents.Select(Concept).Where(x => x != null).Select(x => Rel("P", x))
                    .Concat(Concepts.Values.Where(x => x.Parents.Contains(k.Id)).Select(x => Rel("C", x)));
                Row(t, k.Id, k.DescId, k.Term, string.Join("\x1c", k.Icd), string.Join("\x1c", relations), string.Join("\x1c", k.Subsets));
            }
            return t;
        }
    }
}
