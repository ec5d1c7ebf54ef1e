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
    public enum VizMrzComparisonCheckResult
    {
        Passed = 0,
        Failed = 1,
        Skipped = 2
    }

    public interface IVizMrzComparisonCheck<T> where T : class
    {
        VizMrzComparisonCheckResult CheckResult { get; }
        string ResultDescription { get; }
        T MrzValue { get; }
        T VizValue { get; }
    }

    public class VizMrzComparisonVerifier : Java.Lang.Object
    {
        private VizMrzComparisonVerifier()
        {
        }

        public static VizMrzComparisonVerifier Create() => new VizMrzComparisonVerifier();

        public VizMrzComparisonResult Verify(CapturedId capturedId)
        {
            if (capturedId == null)
            {
                throw new ArgumentNullException(nameof(capturedId));
            }
            var mrz = MrzFields.Parse(capturedId.Mrz?.CapturedMrz);
            return new VizMrzComparisonResult(
                Check.Of(nameof(VizMrzComparisonResult.FullNamesMatch),
                    Comparison.JoinName(capturedId.FirstName, capturedId.LastName) ?? Comparison.JoinName(capturedId.FullName),
                    mrz?.FullName, Comparison.NamesAgree),
                Check.Of(nameof(VizMrzComparisonResult.DocumentNumbersMatch), capturedId.DocumentNumber, mrz?.DocumentNumber,
                    Comparison.DocumentNumbersAgree),
                Check.Of(nameof(VizMrzComparisonResult.DatesOfBirthMatch), capturedId.DateOfBirth, mrz?.DateOfBirth,
                    Comparison.DatesAgree),
                Check.Of(nameof(VizMrzComparisonResult.DatesOfExpiryMatch), capturedId.DateOfExpiry, mrz?.DateOfExpiry,
                    Comparison.DatesAgree),
                Check.Of(nameof(VizMrzComparisonResult.IssuingCountryIsoMatch), capturedId.IssuingCountryIso,
                    mrz?.IssuingCountryIso, Comparison.CodesAgree));
        }
    }

    public class VizMrzComparisonResult : Java.Lang.Object
    {
        internal VizMrzComparisonResult(IVizMrzComparisonCheck<string> fullNames, IVizMrzComparisonCheck<string> documentNumbers,
            IVizMrzComparisonCheck<DateResult> datesOfBirth, IVizMrzComparisonCheck<DateResult> datesOfExpiry,
            IVizMrzComparisonCheck<string> issuingCountryIso)
        {
            FullNamesMatch = fullNames;
            DocumentNumbersMatch = documentNumbers;
            DatesOfBirthMatch = datesOfBirth;
            DatesOfExpiryMatch = datesOfExpiry;
            IssuingCountryIsoMatch = issuingCountryIso;
            var outcomes = new[]
            {
                (nameof(FullNamesMatch), (Outcome)fullNames.CheckResult),
                (nameof(DocumentNumbersMatch), (Outcome)documentNumbers.CheckResult),
                (nameof(DatesOfBirthMatch), (Outcome)datesOfBirth.CheckResult),
                (nameof(DatesOfExpiryMatch), (Outcome)datesOfExpiry.CheckResult),
                (nameof(IssuingCountryIsoMatch), (Outcome)issuingCountryIso.CheckResult)
            };
            ChecksPassed = outcomes.All(o => o.Item2 != Outcome.Failed);
            ResultDescription = Comparison.Summary(outcomes);
        }

        public bool ChecksPassed { get; }
        public string ResultDescription { get; }
        public IVizMrzComparisonCheck<string> FullNamesMatch { get; }
        public IVizMrzComparisonCheck<string> DocumentNumbersMatch { get; }
        public IVizMrzComparisonCheck<DateResult> DatesOfBirthMatch { get; }
        public IVizMrzComparisonCheck<DateResult> DatesOfExpiryMatch { get; }
        public IVizMrzComparisonCheck<string> IssuingCountryIsoMatch { get; }
    }

    internal sealed class Check<T> : Java.Lang.Object, IVizMrzComparisonCheck<T> where T : class
    {
        public VizMrzComparisonCheckResult CheckResult { get; init; }
        public string ResultDescription { get; init; }
        public T MrzValue { get; init; }
        public T VizValue { get; init; }
    }

    internal static class Check
    {
        public static Check<T> Of<T>(string name, T viz, T mrz, Func<T, T, bool> agree) where T : class
        {
            Outcome outcome = Comparison.Of(viz, mrz, agree);
            return new Check<T>
            {
                CheckResult = (VizMrzComparisonCheckResult)outcome,
                ResultDescription = Comparison.Describe(name, outcome, "VIZ", viz, "MRZ", mrz),
                MrzValue = mrz,
                VizValue = viz
            };
        }
    }

    /// <summary>
    /// The fields of an ICAO 9303 machine readable zone; a field the MRZ leaves empty or unreadable is null.
    /// </summary>
    internal sealed class MrzFields
    {
        public string FullName { get; private set; }
        public string DocumentNumber { get; private set; }
        public DateResult DateOfBirth { get; private set; }
        public DateResult DateOfExpiry { get; private set; }
        public string IssuingCountryIso { get; private set; }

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
            bool td1 = lines.Length == 3;
            // TD1: number on line 1 from 5, dates on line 2 from 0 and 8, names on line 3.
            // TD2/TD3: names on line 1 from 5; number, then dates from 13 and 21 on line 2.
            string numberLine = td1 ? lines[0] : lines[1];
            string datesLine = lines[1];
            int datesAt = td1 ? 0 : 13;
            string number = numberLine.Substring(td1 ? 5 : 0, 9);
            // A number longer than 9 (TD1, TD2) leaves '<' as its check digit and goes on in the
            // optional data up to the first filler, whose last character is the check digit.
            int checkAt = td1 ? 14 : 9;
            if (width != 44 && numberLine[checkAt] == '<')
            {
                string rest = numberLine.Substring(td1 ? 15 : 28).Split('<')[0];
                number += rest.Length > 1 ? rest.Substring(0, rest.Length - 1) : "";
            }
            return new MrzFields
            {
                FullName = Name(td1 ? lines[2] : lines[0].Substring(5)),
                DocumentNumber = Present(number),
                DateOfBirth = BirthDate(datesLine.Substring(datesAt, 6)),
                DateOfExpiry = Date("20", datesLine.Substring(datesAt + 8, 6)),
                IssuingCountryIso = Comparison.Alpha2(lines[0].Substring(2, 3).Replace("<", ""))
            };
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

        private static string Present(string field)
        {
            string value = field.Replace("<", "");
            return value.Length == 0 ? null : value;
        }

        private static DateResult Date(string century, string yymmdd) =>
            Comparison.Date(century + yymmdd.Substring(0, 2), yymmdd.Substring(2, 2), yymmdd.Substring(4, 2));

        /// <summary>
        /// 20YY unless that lies in the future, else 19YY.
        /// </summary>
        private static DateResult BirthDate(string yymmdd)
        {
            DateResult date = Date("20", yymmdd);
            return date == null || date.UtcDate > DateTime.UtcNow.Date ? Date("19", yymmdd) : date;
        }
    }
}
