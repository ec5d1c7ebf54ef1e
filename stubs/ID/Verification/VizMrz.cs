// Stand-in for the native ID library's VIZ/MRZ verifier: compares the captured ID's own fields
// (full name, document number, dates of birth and expiry, issuing country) with the same fields
// decoded from its MRZ text (ICAO Doc 9303: TD1 3x30, TD2 2x36, TD3 2x44 characters).
using System;
using System.Linq;
using Evsanix.DataCapture.ID.Data;

namespace Evsanix.DataCapture.ID.Verification.VizMrz
{
    /// <summary>
    /// Numbered as the shared Outcome, which is cast to it.
    /// </summary>
    public enum VizMrzComparisonCheckResult { Passed = 0, Failed = 1, Skipped = 2 }

    public interface IVizMrzComparisonCheck<T> where T : class
    {
        VizMrzComparisonCheckResult CheckResult { get; }
        string ResultDescription { get; }
        T MrzValue { get; }
        T VizValue { get; }
    }

    public class VizMrzComparisonVerifier : Java.Lang.Object
    {
        private VizMrzComparisonVerifier() { }

        public static VizMrzComparisonVerifier Create() => new VizMrzComparisonVerifier();

        public VizMrzComparisonResult Verify(CapturedId capturedId)
        {
            ArgumentNullException.ThrowIfNull(capturedId);
            MrzFields mrz = MrzFields.Parse(capturedId.Mrz?.CapturedMrz);
            string vizName = Comparison.JoinName(capturedId.FirstName, capturedId.LastName) ?? Comparison.JoinName(capturedId.FullName);
            return new VizMrzComparisonResult
            {
                FullNamesMatch = new Check<string>("FullNamesMatch", vizName, mrz?.FullName, Comparison.NamesAgree),
                DocumentNumbersMatch = new Check<string>("DocumentNumbersMatch", capturedId.DocumentNumber,
                    mrz?.DocumentNumber, Comparison.DocumentNumbersAgree),
                DatesOfBirthMatch = new Check<DateResult>("DatesOfBirthMatch", capturedId.DateOfBirth, mrz?.DateOfBirth,
                    Comparison.DatesAgree),
                DatesOfExpiryMatch = new Check<DateResult>("DatesOfExpiryMatch", capturedId.DateOfExpiry, mrz?.DateOfExpiry,
                    Comparison.DatesAgree),
                IssuingCountryIsoMatch = new Check<string>("IssuingCountryIsoMatch", capturedId.IssuingCountryIso,
                    mrz?.IssuingCountryIso, Comparison.CodesAgree)
            };
        }
    }

    public class VizMrzComparisonResult : Java.Lang.Object
    {
        internal VizMrzComparisonResult() { }

        public bool ChecksPassed => Outcomes.All(o => o.Outcome != Outcome.Failed);
        public string ResultDescription => Comparison.Summary(Outcomes);
        public IVizMrzComparisonCheck<string> FullNamesMatch { get; internal init; }
        public IVizMrzComparisonCheck<string> DocumentNumbersMatch { get; internal init; }
        public IVizMrzComparisonCheck<DateResult> DatesOfBirthMatch { get; internal init; }
        public IVizMrzComparisonCheck<DateResult> DatesOfExpiryMatch { get; internal init; }
        public IVizMrzComparisonCheck<string> IssuingCountryIsoMatch { get; internal init; }

        private (string Check, Outcome Outcome)[] Outcomes => new[]
        {
            (nameof(FullNamesMatch), (Outcome)FullNamesMatch.CheckResult),
            (nameof(DocumentNumbersMatch), (Outcome)DocumentNumbersMatch.CheckResult),
            (nameof(DatesOfBirthMatch), (Outcome)DatesOfBirthMatch.CheckResult),
            (nameof(DatesOfExpiryMatch), (Outcome)DatesOfExpiryMatch.CheckResult),
            (nameof(IssuingCountryIsoMatch), (Outcome)IssuingCountryIsoMatch.CheckResult)
        };
    }

    internal sealed class Check<T> : Java.Lang.Object, IVizMrzComparisonCheck<T> where T : class
    {
        public Check(string name, T viz, T mrz, Func<T, T, bool> agree)
        {
            Outcome outcome = Comparison.Of(viz, mrz, agree);
            (CheckResult, VizValue, MrzValue) = ((VizMrzComparisonCheckResult)outcome, viz, mrz);
            ResultDescription = Comparison.Describe(name, outcome, "VIZ", viz, "MRZ", mrz);
        }

        public VizMrzComparisonCheckResult CheckResult { get; }
        public string ResultDescription { get; }
        public T MrzValue { get; }
        public T VizValue { get; }
    }

    /// <summary>
    /// The fields of an ICAO 9303 MRZ; a field it leaves empty or that is unreadable is null.
    /// </summary>
    internal sealed record MrzFields(string FullName, string DocumentNumber, DateResult DateOfBirth, DateResult DateOfExpiry,
        string IssuingCountryIso)
    {
        /// <summary>
        /// Null unless the text is 3 lines of 30 (TD1), 2 of 36 (TD2) or 2 of 44 (TD3).
        /// </summary>
        public static MrzFields Parse(string text)
        {
            string[] lines = (text ?? "").Split('\n').Select(l => l.Trim().ToUpperInvariant()).Where(l => l.Length > 0).ToArray();
            int width = lines.Length > 0 ? lines[0].Length : 0;
            if (lines.Any(l => l.Length != width) || !(lines.Length == 3 && width == 30 || lines.Length == 2 && (width == 36 || width == 44)))
            {
                return null;
            }
            // TD1: number on line 1 from 5, dates on line 2 from 0 and 8, names on line 3.
            // TD2/TD3: names on line 1 from 5; number from 0 and dates from 13 and 21 on line 2.
            bool td1 = lines.Length == 3;
            string numberLine = td1 ? lines[0] : lines[1];
            int datesAt = td1 ? 0 : 13;
            string number = numberLine.Substring(td1 ? 5 : 0, 9);
            // A TD1/TD2 number longer than 9 leaves '<' as its check digit and goes on in the
            // optional data up to the first filler, the last character before it being the check digit.
            if (width != 44 && numberLine[td1 ? 14 : 9] == '<')
            {
                string rest = numberLine.Substring(td1 ? 15 : 28).Split('<')[0];
                number += rest.Length > 1 ? rest.Substring(0, rest.Length - 1) : "";
            }
            number = number.Replace("<", "");
            return new MrzFields(Name(td1 ? lines[2] : lines[0].Substring(5)), number.Length > 0 ? number : null,
                BirthDate(lines[1].Substring(datesAt, 6)), Date("20", lines[1].Substring(datesAt + 8, 6)),
                Comparison.Alpha2(lines[0].Substring(2, 3).Replace("<", "")));
        }

        /// <summary>
        /// "PRIMARY&lt;&lt;SECONDARY" as "SECONDARY PRIMARY", fillers as spaces.
        /// </summary>
        private static string Name(string field)
        {
            int split = field.IndexOf("<<", StringComparison.Ordinal);
            string primary = split < 0 ? field : field.Substring(0, split);
            string secondary = split < 0 ? "" : field.Substring(split + 2);
            return Comparison.JoinName(secondary.Replace('<', ' '), primary.Replace('<', ' '));
        }

        private static DateResult Date(string century, string yymmdd) =>
            Comparison.Date(century + yymmdd.Substring(0, 2), yymmdd.Substring(2, 2), yymmdd.Substring(4, 2));

        /// <summary>
        /// 20YY unless that is not a day or lies in the future, else 19YY.
        /// </summary>
        private static DateResult BirthDate(string yymmdd)
        {
            DateResult date = Date("20", yymmdd);
            return date == null || date.UtcDate > DateTime.UtcNow.Date ? Date("19", yymmdd) : date;
        }
    }
}
