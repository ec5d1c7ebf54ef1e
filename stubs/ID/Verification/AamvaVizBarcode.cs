// Stand-in for the native ID library's AAMVA VIZ/barcode verifier: compares the fields read from
// the front of a driver's license (name, document number, dates of birth, expiry and issue,
// issuing country and jurisdiction) with the AAMVA data elements of its barcode.
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.ID.Data;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode
{
    /// <summary>
    /// Numbered as the shared Outcome, which is cast to it.
    /// </summary>
    public enum ComparisonCheckResult { Passed = 0, Failed = 1, Skipped = 2 }

    public interface IComparisonCheck<T> where T : class
    {
        ComparisonCheckResult CheckResult { get; }
        string ResultDescription { get; }
        T AamvaBarcodeValue { get; }
        T VizValue { get; }
    }

    public class AamvaVizBarcodeComparisonVerifier : Java.Lang.Object
    {
        private AamvaVizBarcodeComparisonVerifier() { }

        public static AamvaVizBarcodeComparisonVerifier Create() => new AamvaVizBarcodeComparisonVerifier();

        public AamvaVizBarcodeComparisonResult Verify(CapturedId capturedId)
        {
            ArgumentNullException.ThrowIfNull(capturedId);
            IDictionary<string, string> elements = capturedId.Barcode?.BarcodeDataElements;
            string vizName = Comparison.JoinName(capturedId.FirstName, capturedId.LastName) ?? Comparison.JoinName(capturedId.FullName);
            string barcodeName = Comparison.JoinName(AamvaElements.Get(elements, "DAC"), AamvaElements.Get(elements, "DCS"));
            return new AamvaVizBarcodeComparisonResult
            {
                IssuingCountryIsoMatch = new Check<string>("IssuingCountryIsoMatch", capturedId.IssuingCountryIso,
                    AamvaElements.CountryIso(elements), Comparison.CodesAgree),
                IssuingJurisdictionIsoMatch = new Check<string>("IssuingJurisdictionIsoMatch", capturedId.Viz?.IssuingJurisdictionIso,
                    AamvaElements.Get(elements, "DAJ"), JurisdictionsAgree),
                DocumentNumbersMatch = new Check<string>("DocumentNumbersMatch", capturedId.DocumentNumber,
                    AamvaElements.Get(elements, "DAQ"), Comparison.DocumentNumbersAgree),
                FullNamesMatch = new Check<string>("FullNamesMatch", vizName, barcodeName, Comparison.NamesAgree),
                DatesOfBirthMatch = new Check<DateResult>("DatesOfBirthMatch", capturedId.DateOfBirth,
                    AamvaElements.Date(elements, "DBB"), Comparison.DatesAgree),
                DatesOfExpiryMatch = new Check<DateResult>("DatesOfExpiryMatch", capturedId.DateOfExpiry,
                    AamvaElements.Date(elements, "DBA"), Comparison.DatesAgree),
                DatesOfIssueMatch = new Check<DateResult>("DatesOfIssueMatch", capturedId.DateOfIssue,
                    AamvaElements.Date(elements, "DBD"), Comparison.DatesAgree)
            };
        }

        /// <summary>
        /// Subdivision codes agree with or without a country prefix ("US-CA" and "CA").
        /// </summary>
        private static bool JurisdictionsAgree(string viz, string barcode) =>
            Comparison.CodesAgree(viz.Substring(viz.IndexOf('-') + 1), barcode.Substring(barcode.IndexOf('-') + 1));
    }

    public class AamvaVizBarcodeComparisonResult : Java.Lang.Object
    {
        internal AamvaVizBarcodeComparisonResult() { }

        public bool ChecksPassed => Outcomes.All(o => o.Outcome != Outcome.Failed);
        public string ResultDescription => Comparison.Summary(Outcomes);
        public IComparisonCheck<string> IssuingCountryIsoMatch { get; internal init; }
        public IComparisonCheck<string> IssuingJurisdictionIsoMatch { get; internal init; }
        public IComparisonCheck<string> DocumentNumbersMatch { get; internal init; }
        public IComparisonCheck<string> FullNamesMatch { get; internal init; }
        public IComparisonCheck<DateResult> DatesOfBirthMatch { get; internal init; }
        public IComparisonCheck<DateResult> DatesOfExpiryMatch { get; internal init; }
        public IComparisonCheck<DateResult> DatesOfIssueMatch { get; internal init; }

        private (string Check, Outcome Outcome)[] Outcomes => new[]
        {
            (nameof(IssuingCountryIsoMatch), (Outcome)IssuingCountryIsoMatch.CheckResult),
            (nameof(IssuingJurisdictionIsoMatch), (Outcome)IssuingJurisdictionIsoMatch.CheckResult),
            (nameof(DocumentNumbersMatch), (Outcome)DocumentNumbersMatch.CheckResult),
            (nameof(FullNamesMatch), (Outcome)FullNamesMatch.CheckResult),
            (nameof(DatesOfBirthMatch), (Outcome)DatesOfBirthMatch.CheckResult),
            (nameof(DatesOfExpiryMatch), (Outcome)DatesOfExpiryMatch.CheckResult),
            (nameof(DatesOfIssueMatch), (Outcome)DatesOfIssueMatch.CheckResult)
        };
    }

    internal sealed class Check<T> : Java.Lang.Object, IComparisonCheck<T> where T : class
    {
        public Check(string name, T viz, T barcode, Func<T, T, bool> agree)
        {
            Outcome outcome = Comparison.Of(viz, barcode, agree);
            (CheckResult, VizValue, AamvaBarcodeValue) = ((ComparisonCheckResult)outcome, viz, barcode);
            ResultDescription = Comparison.Describe(name, outcome, "VIZ", viz, "barcode", barcode);
        }

        public ComparisonCheckResult CheckResult { get; }
        public string ResultDescription { get; }
        public T AamvaBarcodeValue { get; }
        public T VizValue { get; }
    }
}
