// Stand-in for the EHR server: its records and the loading of the seed data file
// (PrenatalSeed.txt, one record a line, fields separated by "|", lists inside a field by ";").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Stubs.Server
{
    public partial class PrenatalServer
    {
        public const string SeedFileName = "PrenatalSeed.txt";

        public Dictionary<string, string> Params { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> IcdCodes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, ConceptRecord> Concepts { get; } = new Dictionary<string, ConceptRecord>();
        public List<SubsetRecord> Subsets { get; } = new List<SubsetRecord>();
        public List<PickListRecord> PickLists { get; } = new List<PickListRecord>();
        public List<PrinterRecord> Printers { get; } = new List<PrinterRecord>();
        public List<EpisodeRecord> Episodes { get; } = new List<EpisodeRecord>();
        public List<ProblemRecord> Problems { get; } = new List<ProblemRecord>();
        public List<PipRecord> Pips { get; } = new List<PipRecord>();
        public List<NoteRecord> Notes { get; } = new List<NoteRecord>();
        public List<PovRecord> Povs { get; } = new List<PovRecord>();
        public List<TitleRecord> Titles { get; } = new List<TitleRecord>();
        public List<DocumentRecord> Documents { get; } = new List<DocumentRecord>();
        public List<PrintJob> PrintJobs { get; } = new List<PrintJob>();

        static readonly Dictionary<string, string> LateralityCodes = new Dictionary<string, string>
            { { "L", "272741003|7771000" }, { "R", "272741003|24028007" }, { "B", "272741003|51440002" }, { "", "" } };

        void LoadSeed(string path)
        {
            int n = 0;
            foreach (var raw in File.ReadAllLines(path))
            {
                n++;
                if (raw.Trim() == "" || raw.TrimStart().StartsWith("#")) continue;
                var f = raw.Split('|').Select(s => s.Trim()).ToArray();
                string F(int i) => i < f.Length ? f[i] : "";
                List<string> L(int i) => F(i).Split(';').Select(s => s.Trim()).Where(s => s != "").ToList();
                DateTime D(int i) => SeedDate(F(i)) ?? throw new FormatException($"{path}:{n}: bad date '{F(i)}'");
                bool Y(int i) => F(i) == "Y";
                int I(int i) => int.Parse(F(i));
                switch (f[0])
                {
                    case "param": Params[F(1)] = F(2); break;
                    case "icd": IcdCodes[F(1)] = F(2); break;
                    case "concept":
                        Concepts[F(1)] = new ConceptRecord { Id = F(1), DescId = F(2), Term = F(3), Icd = L(4), Parents = L(5), Subsets = L(6), Lateral = Y(7), Prompts = L(8), Status = F(9) };
                        break;
                    case "option": ProblemOptions.Add(new KeyValuePair<string, string>(F(1), F(2))); break;
                    case "subset": Subsets.Add(new SubsetRecord { Name = F(1), Display = F(2) }); break;
                    case "picklist": PickLists.Add(new PickListRecord { Ien = F(1), Name = F(2), SetPov = Y(3) }); break;
                    case "pickitem":
                        PickLists.First(p => p.Ien == F(1)).Items.Add(new PickItem { Group = F(2), ConceptId = F(3), DefaultStatus = F(4) });
                        break;
                    case "printer": Printers.Add(new PrinterRecord { Ien = F(1), Name = F(2), Location = F(3) }); break;
                    case "user":
                        Users.Add(new UserRecord { Duz = F(1), Name = F(2), Keys = L(3), Options = L(4), SignatureCode = F(5), Classes = L(6), DefaultPrinter = F(7) });
                        break;
                    case "patient":
                        Patients.Add(new PatientRecord { Ien = F(1), Name = F(2), Sex = F(3), Dob = D(4), HealthRecordNumber = F(5), Pregnant = Y(6), DefinitiveEdd = SeedDate(F(7)) });
                        break;
                    case "episode":
                        Episodes.Add(new EpisodeRecord { PatientIen = F(1), Id = I(2), Edd = D(3), Opened = D(4), Closed = SeedDate(F(5)) });
                        break;
                    case "visit":
                        Visits.Add(new VisitRecord { Ien = F(1) == "-" ? null : F(1), PatientIen = F(2), Date = D(3), LocationIen = F(4), LocationName = F(5), ProviderDuz = F(6), Category = F(7) });
                        break;
                    case "problem":
                        Problems.Add(new ProblemRecord
                        {
                            Ien = I(1), PatientIen = F(2), ConceptId = F(3), Laterality = LateralityCodes[F(4)], ProviderText = F(5), IplStatus = F(6),
                            Onset = Imprecise(F(7)) ?? "", Diagnosed = Imprecise(F(8)) ?? "", Resolved = Imprecise(F(9)) ?? "", DiagnosisSource = F(10),
                            Recorded = D(11), Modified = D(11), ModifiedBy = F(12)
                        });
                        break;
                    case "pip":
                        Pips.Add(new PipRecord
                        {
                            Ien = I(1), ProblemIen = I(2), Episode = I(3), Active = F(4) == "A", AllPregnancies = F(5) == "A",
                            Priority = F(6), PickList = F(7), Modified = D(8), ModifiedBy = F(9)
                        });
                        break;
                    case "note":
                        Notes.Add(new NoteRecord
                        {
                            Ien = I(1), PipIen = I(2), Type = F(3), VisitIen = F(4), Episode = I(5), Modified = D(6), ModifiedBy = F(7),
                            Signed = Y(8), Text = F(9)
                        });
                        break;
                    case "pov": Povs.Add(new PovRecord { Ien = I(1), VisitIen = F(2), ProblemIen = I(3), Primary = Y(4) }); break;
                    case "title": Titles.Add(new TitleRecord { Ien = I(1), Name = F(2), Active = Y(3) }); break;
                    case "boiler": Titles.First(t => t.Ien == I(1)).Boilerplate.Add(raw.Substring(raw.IndexOf('|', raw.IndexOf('|') + 1) + 1)); break;
                    case "doc":
                        Documents.Add(new DocumentRecord
                        {
                            Ien = I(1), TitleIen = I(2), PatientIen = F(3), VisitIen = F(4), AuthorDuz = F(5), Created = D(6),
                            Status = F(7), SignedBy = F(7) == "COMPLETED" ? F(5) : null, Text = L(8)
                        });
                        break;
                    default: throw new FormatException($"{path}:{n}: unknown record '{f[0]}'");
                }
            }
        }
    }

    public class PatientRecord
    {
        public string Ien;
        public string Name;
        public string Sex;
        public DateTime Dob;
        public string HealthRecordNumber;
        public bool Pregnant;
        /// <summary>The definitive EDD of the reproductive factors; may be out of range (invalid).</summary>
        public DateTime? DefinitiveEdd;
    }

    public class UserRecord
    {
        public string Duz;
        public string Name;
        public List<string> Keys = new List<string>();
        public List<string> Options = new List<string>();
        public string SignatureCode;
        public List<string> Classes = new List<string>();
        /// <summary>"ien;NAME" of a server printer or "WIN;name" of a local one.</summary>
        public string DefaultPrinter = "";
    }

    public class VisitRecord
    {
        /// <summary>Null for a stub visit until CreateVisit gives it one.</summary>
        public string Ien;
        public string PatientIen;
        public DateTime Date;
        public string LocationIen;
        public string LocationName;
        public string ProviderDuz;
        public string Category;
        public bool IsStub => Ien == null;
    }

    /// <summary>One PIP of a patient, i.e. one pregnancy; open while Closed is null.</summary>
    public class EpisodeRecord
    {
        public string PatientIen;
        public int Id;
        public DateTime Edd, Opened;
        public DateTime? Closed;
    }

    public class ConceptRecord
    {
        public string Id, DescId, Term;
        public List<string> Icd = new List<string>(), Parents = new List<string>(), Subsets = new List<string>();
        public bool Lateral;
        /// <summary>The qualifiers the problem dialog asks for, e.g. ASTHMA, EPISODICITY.</summary>
        public List<string> Prompts = new List<string>();
        /// <summary>The concept's own IPL status, which a pick list's default status may differ from; "" when none.</summary>
        public string Status = "";
    }

    public class SubsetRecord { public string Name, Display; }

    public class PickListRecord
    {
        public string Ien, Name;
        public bool SetPov;
        public List<PickItem> Items = new List<PickItem>();
    }

    public class PickItem { public string Group, ConceptId, DefaultStatus; }

    public class PrinterRecord
    {
        public string Ien, Name, Location;
        public string IenName => Ien + ";" + Name;
    }

    /// <summary>An entry of the patient's problem list (IPL).</summary>
    public partial class ProblemRecord
    {
        public int Ien;
        public string PatientIen, ConceptId;
        /// <summary>"272741003|&lt;side code&gt;" or "".</summary>
        public string Laterality = "";
        public string ProviderText = "", IplStatus = "Episodic";
        /// <summary>Imprecise dates "MM/DD/YYYY" with "00" parts, or "".</summary>
        public string Onset = "", Diagnosed = "", Resolved = "";
        public string DiagnosisSource = "", ModifiedBy;
        public DateTime Recorded, Modified;
        public bool Deleted;
    }

    /// <summary>A problem's entry on a PIP.</summary>
    public class PipRecord
    {
        public int Ien, ProblemIen, Episode;
        public bool Active = true, AllPregnancies, Deleted;
        /// <summary>"High", "Medium", "Low" or "".</summary>
        public string Priority = "", PickList = "", DeleteReason = "", ModifiedBy;
        public DateTime Modified;
    }

    /// <summary>A PIP note: G goal, C care plan, I visit instruction, T care planning activity, O OB note.</summary>
    public class NoteRecord
    {
        public int Ien, PipIen, Episode;
        public string Type, VisitIen, ModifiedBy, Text;
        public DateTime Modified;
        public bool Signed, Inactive, Deleted;
    }

    public partial class PovRecord
    {
        public int Ien, ProblemIen;
        public string VisitIen;
        public bool Primary;
    }

    public class TitleRecord
    {
        public int Ien;
        public string Name;
        public bool Active;
        public List<string> Boilerplate = new List<string>();
    }

    public class DocumentRecord
    {
        public int Ien, TitleIen;
        public string PatientIen, VisitIen, AuthorDuz, LocationIen, LockedBy, SignedBy;
        /// <summary>UNSIGNED, COMPLETED or DELETED.</summary>
        public string Status = "UNSIGNED";
        public DateTime Created;
        public DateTime? SignedAt;
        public List<string> Text = new List<string>();
    }

    public class PrintJob
    {
        public string PrinterIen, Duz;
        public int PipIen, Copies;
        public DateTime Queued;
        public List<string> Lines;
    }
}
