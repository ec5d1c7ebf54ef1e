// Stand-in for the native ID library's verifier: the rules its comparison verifiers share. Two
// values pass when both are present and agree, fail when both are present and differ, and are
// skipped when either is missing; names, document numbers, codes and dates are put in one form
// before they are compared.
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
    internal enum Outcome { Passed = 0, Failed = 1, Skipped = 2 }

    internal static class Comparison
    {
        private static readonly Lazy<Dictionary<string, string>> alpha3ToAlpha2 = new(() => CultureInfo
            .GetCultures(CultureTypes.SpecificCultures).Select(c => Region(c.Name))
            .Where(r => r != null && r.ThreeLetterISORegionName.Length == 3 && r.TwoLetterISORegionName.Length == 2)
            .GroupBy(r => r.ThreeLetterISORegionName, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First().TwoLetterISORegionName, StringComparer.OrdinalIgnoreCase));

        public static Outcome Of<T>(T first, T second, Func<T, T, bool> agree) where T : class =>
            first == null || second == null ? Outcome.Skipped : agree(first, second) ? Outcome.Passed : Outcome.Failed;

        /// <summary>
        /// "Check passed: VIZ 'A', MRZ 'B'."; a missing value reads "none".
        /// </summary>
        public static string Describe(string check, Outcome outcome, string firstSource, object first,
            string secondSource, object second) =>
            $"{check} {outcome.ToString().ToLowerInvariant()}: {firstSource} {Show(first)}, {secondSource} {Show(second)}.";

        /// <summary>
        /// "Failed: A, B" naming each failed check; otherwise whether all passed or all were skipped.
        /// </summary>
        public static string Summary(params (string Check, Outcome Outcome)[] checks)
        {
            string Named(Outcome outcome) => string.Join(", ", checks.Where(c => c.Outcome == outcome).Select(c => c.Check));
            string failed = Named(Outcome.Failed), skipped = Named(Outcome.Skipped);
            return failed.Length > 0 ? "Failed: " + failed
                : checks.All(c => c.Outcome == Outcome.Skipped) ? "All checks skipped."
                : skipped.Length == 0 ? "All checks passed." : "All checks passed; skipped: " + skipped;
        }

        /// <summary>
        /// The present parts joined with spaces; null when none is present.
        /// </summary>
        public static string JoinName(params string[] parts)
        {
            string joined = string.Join(" ", parts.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()));
            return joined.Length == 0 ? null : joined;
        }

        /// <summary>
        /// Same words in any order, ignoring case, '&lt;' fillers, hyphens, apostrophes and extra spaces.
        /// </summary>
        public static bool NamesAgree(string first, string second) => NameKey(first) == NameKey(second);

        public static bool DocumentNumbersAgree(string first, string second) => string.Equals(
            Regex.Replace(first, "[\\s<-]", ""), Regex.Replace(second, "[\\s<-]", ""), StringComparison.OrdinalIgnoreCase);

        public static bool CodesAgree(string first, string second) =>
            string.Equals(first.Trim(), second.Trim(), StringComparison.OrdinalIgnoreCase);

        public static bool DatesAgree(DateResult first, DateResult second) =>
            first.Year == second.Year && first.Month == second.Month && first.Day == second.Day;

        /// <summary>
        /// A date from its digits, or null when they are not digits or name no calendar day.
        /// </summary>
        public static DateResult Date(string year, string month, string day)
        {
            bool digits = int.TryParse(year, NumberStyles.None, CultureInfo.InvariantCulture, out int y)
                & int.TryParse(month, NumberStyles.None, CultureInfo.InvariantCulture, out int m)
                & int.TryParse(day, NumberStyles.None, CultureInfo.InvariantCulture, out int d);
            return digits && y >= 1 && y <= 9999 && m >= 1 && m <= 12 && d >= 1 && d <= DateTime.DaysInMonth(y, m)
                ? new DateResult(d, m, y) : null;
        }

        /// <summary>
        /// ISO alpha-2 for an ICAO/ISO alpha-3 code ("D" is Germany); null for a region the runtime
        /// does not know.
        /// </summary>
        public static string Alpha2(string alpha3)
        {
            string code = alpha3?.Trim().ToUpperInvariant();
            return code == "D" ? "DE" : code != null && alpha3ToAlpha2.Value.TryGetValue(code, out string alpha2) ? alpha2 : null;
        }

        private static string NameKey(string name) => string.Join(" ", Regex.Split(name.ToUpperInvariant().Replace("'", ""), "[\\s<,-]+")
            .Where(w => w.Length > 0).OrderBy(w => w, StringComparer.Ordinal));

        private static RegionInfo Region(string cultureName)
        {
            try { return new RegionInfo(cultureName); }
            catch (ArgumentException) { return null; }
        }

        private static string Show(object value) => value switch
        {
            null => "none",
            DateResult date => $"{date.Year:D4}-{date.Month:D2}-{date.Day:D2}",
            _ => $"'{value}'"
        };
    }
}
