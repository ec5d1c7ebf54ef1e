// Stand-in for the native ID library's verifier: the rules its comparison verifiers share. Two
// values pass when both are present and agree, fail when both are present and differ, and are
// skipped when either is missing; names, document numbers, country codes and dates are put in
// one form before they are compared.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Evsanix.DataCapture.ID.Data;

namespace Evsanix.DataCapture.ID.Verification
{
    /// <summary>
    /// Numbered as the Passed, Failed and Skipped members of each verifier's result enum.
    /// </summary>
    internal enum Outcome
    {
        Passed = 0,
        Failed = 1,
        Skipped = 2
    }

    internal static class Comparison
    {
        private static readonly Lazy<Dictionary<string, string>> alpha3ToAlpha2 =
            new Lazy<Dictionary<string, string>>(BuildAlpha3Table);

        public static Outcome Of<T>(T first, T second, Func<T, T, bool> agree) where T : class =>
            first == null || second == null ? Outcome.Skipped : agree(first, second) ? Outcome.Passed : Outcome.Failed;

        /// <summary>
        /// "Name passed: VIZ 'A', MRZ 'B'."; a missing value reads "none".
        /// </summary>
        public static string Describe(string check, Outcome outcome, string firstSource, object first,
            string secondSource, object second) =>
            $"{check} {outcome.ToString().ToLowerInvariant()}: {firstSource} {Show(first)}, {secondSource} {Show(second)}.";

        /// <summary>
        /// "Failed: A, B" naming each failed check; otherwise whether all passed or all were skipped.
        /// </summary>
        public static string Summary(IEnumerable<(string Check, Outcome Outcome)> checks)
        {
            var list = checks.ToList();
            var failed = list.Where(c => c.Outcome == Outcome.Failed).Select(c => c.Check).ToList();
            if (failed.Count > 0)
            {
                return "Failed: " + string.Join(", ", failed);
            }
            var skipped = list.Where(c => c.Outcome == Outcome.Skipped).Select(c => c.Check).ToList();
            if (skipped.Count == list.Count)
            {
                return "All checks skipped.";
            }
            return skipped.Count == 0 ? "All checks passed." : "All checks passed; skipped: " + string.Join(", ", skipped);
        }

        /// <summary>
        /// Joins the present parts with spaces; null when none is present.
        /// </summary>
        public static string JoinName(params string[] parts)
        {
            string joined = string.Join(" ", parts.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()));
            return joined.Length == 0 ? null : joined;
        }

        /// <summary>
        /// Same words in any order, ignoring case, '&lt;' fillers, hyphens and extra spaces.
        /// </summary>
        public static bool NamesAgree(string first, string second) => NameKey(first) == NameKey(second);

        public static bool DocumentNumbersAgree(string first, string second) =>
            string.Equals(Regex.Replace(first, "[\\s<-]", ""), Regex.Replace(second, "[\\s<-]", ""),
                StringComparison.OrdinalIgnoreCase);

        public static bool CodesAgree(string first, string second) =>
            string.Equals(first.Trim(), second.Trim(), StringComparison.OrdinalIgnoreCase);

        public static bool DatesAgree(DateResult first, DateResult second) =>
            first.Year == second.Year && first.Month == second.Month && first.Day == second.Day;

        /// <summary>
        /// A date from its parts, or null when they are not numbers or name no calendar day.
        /// </summary>
        public static DateResult Date(string year, string month, string day)
        {
            if (!int.TryParse(year, NumberStyles.None, CultureInfo.InvariantCulture, out int y)
                || !int.TryParse(month, NumberStyles.None, CultureInfo.InvariantCulture, out int m)
                || !int.TryParse(day, NumberStyles.None, CultureInfo.InvariantCulture, out int d)
                || y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m))
            {
                return null;
            }
            return new DateResult(d, m, y);
        }

        /// <summary>
        /// ISO alpha-2 for an ICAO/ISO alpha-3 code ("D" is Germany); null when the runtime knows
        /// no such region.
        /// </summary>
        public static string Alpha2(string alpha3)
        {
            string code = alpha3?.Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            if (code == "D")
            {
                return "DE";
            }
            return alpha3ToAlpha2.Value.TryGetValue(code, out string alpha2) ? alpha2 : null;
        }

        private static string NameKey(string name)
        {
            var words = Regex.Split(name.ToUpperInvariant().Replace("'", ""), "[\\s<,-]+")
                .Where(w => w.Length > 0).OrderBy(w => w, StringComparer.Ordinal);
            return string.Join(" ", words);
        }

        private static string Show(object value) => value switch
        {
            null => "none",
            DateResult date => $"{date.Year:D4}-{date.Month:D2}-{date.Day:D2}",
            _ => $"'{value}'"
        };

        private static Dictionary<string, string> BuildAlpha3Table()
        {
            var table = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                try
                {
                    var region = new RegionInfo(culture.Name);
                    if (region.ThreeLetterISORegionName.Length == 3 && region.TwoLetterISORegionName.Length == 2)
                    {
                        table[region.ThreeLetterISORegionName] = region.TwoLetterISORegionName;
                    }
                }
                catch (ArgumentException)
                {
                    // A culture without a region of its own.
                }
            }
            return table;
        }
    }
}
