// What an app does with the library: settings, capture with a listener and events, reading the
// captured ID, verification and an overlay. No camera runs here, so the recognised documents are
// handed to the engine stand-in (the native IdCapture under stubs/).
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.UI.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified;
using Native = Evsanix.DataCapture.ID;

/// <summary>
/// Drives the ID capture library end to end without a camera. Main builds a context and settings,
/// creates the capture mode, and registers one listener plus two event handlers. It then pushes
/// five recognised documents through the native object that DependencyRegistry returns for the
/// mode. The listener appends each accepted CapturedId to the shared captured list. Main later
/// reads that list by position for the VIZ/MRZ comparison, the AAMVA comparison and the AAMVA
/// barcode verifier, so the captures must come first. It ends by configuring an overlay and
/// printing what the native overlay and view hold.
/// </summary>
internal static class Program
{
    /// <summary>
    /// The listener writes to this list and Main reads it by index, so the order of accepted
    /// captures decides which document each verifier gets.
    /// </summary>
    private static readonly List<CapturedId> captured = new List<CapturedId>();

    private static void Main()
    {
        var context = new DataCaptureContext();
        // Passports of any region and US driver licences are accepted. The German ID card fed in
        // below is not in this list, and all three SingleSideScanner flags are on.
        var settings = new IdCaptureSettings
        {
            ScannerType = new SingleSideScanner(true, true, true),
            AcceptedDocuments = new List<IIdCaptureDocument> { new Passport(IdCaptureRegion.Any), new DriverLicense(IdCaptureRegion.Us) },
        };
        // Create throws if the factory reports no support, so nothing below runs in that case.
        var idCapture = IdCapture.Create(context, settings);
        idCapture.AddListener(new Listener());
        // These handlers are in addition to the listener, so each result is printed once by the
        // listener and once by its event handler.
        idCapture.IdCaptured += (sender, args) => Console.WriteLine($"  event IdCaptured: {args.CapturedId.DocumentNumber}");
        idCapture.IdRejected += (sender, args) => Console.WriteLine($"  event IdRejected: {args.Reason}");

        // The engine stand-in recognises these documents.
        var engine = DependencyRegistry<Native.Capture.IdCapture>.Get(idCapture);
        Console.WriteLine("Passport:");
        engine.ProcessRecognizedId(NetherlandsPassport("NX4821763"));
        Console.WriteLine("German ID card (not accepted):");
        engine.ProcessRecognizedId(new Native.Data.CapturedId
        {
            FirstName = "ERIKA", LastName = "MUSTERMANN", DocumentNumber = "T22000129",
            Document = new Native.Capture.IdCard(Native.Data.IdCaptureRegion.Germany),
        });
        Console.WriteLine("Passport while disabled:");
        // The mode is switched off for one document and back on straight after, so the documents
        // that follow are processed normally.
        idCapture.Enabled = false;
        engine.ProcessRecognizedId(NetherlandsPassport("NX4821763"));
        idCapture.Enabled = true;
        Console.WriteLine("Passport whose printed number differs from its MRZ:");
        // NetherlandsPassport keeps its MRZ text fixed, so passing another printed number makes
        // the printed and MRZ document numbers disagree.
        engine.ProcessRecognizedId(NetherlandsPassport("NX4821768"));
        Console.WriteLine("US driver's licence:");
        engine.ProcessRecognizedId(CaliforniaLicence());

        Console.WriteLine();
        Console.WriteLine("VIZ/MRZ comparison of the passports:");
        var vizMrz = VizMrzComparisonVerifier.Create();
        // captured[0] and captured[1] must be the two passports. If the disabled pass or the
        // German card had been accepted, these indexes would shift, and with fewer than three
        // captures the list indexer throws ArgumentOutOfRangeException.
        PrintVizMrz(vizMrz.Verify(captured[0]));
        PrintVizMrz(vizMrz.Verify(captured[1]));

        Console.WriteLine("AAMVA VIZ/barcode comparison of the licence:");
        var comparison = AamvaVizBarcodeComparisonVerifier.Create().Verify(captured[2]);
        Console.WriteLine($"  checks passed: {comparison.ChecksPassed} ({comparison.ResultDescription})");
        PrintCheck("full names", comparison.FullNamesMatch);
        PrintCheck("document numbers", comparison.DocumentNumbersMatch);
        PrintCheck("issuing country", comparison.IssuingCountryIsoMatch);
        PrintCheck("issuing jurisdiction", comparison.IssuingJurisdictionIsoMatch);
        PrintCheck("dates of birth", comparison.DatesOfBirthMatch);
        PrintCheck("dates of expiry", comparison.DatesOfExpiryMatch);
        PrintCheck("dates of issue", comparison.DatesOfIssueMatch);
        // Result blocks the calling thread until the asynchronous verification finishes.
        var verification = AamvaBarcodeVerifier.Create(context).VerifyCapturedIdAsync(captured[2]).Result;
        Console.WriteLine($"AAMVA barcode verification: all checks passed: {verification.AllChecksPassed}");

        Console.WriteLine();
        var view = new DataCaptureView();
        var overlay = IdCaptureOverlay.Create(idCapture, view);
        overlay.IdLayoutStyle = IdLayoutStyle.Square;
        overlay.TextHintPosition = TextHintPosition.BelowViewfinder;
        overlay.SetFrontSideTextHint("Show the photo page");
        // The cast assumes the registry hands back the native ID overlay and throws
        // InvalidCastException if it is another overlay type.
        var nativeOverlay = (Native.UI.Overlay.IdCaptureOverlay)DependencyRegistry<Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay>.Get(overlay);
        var nativeView = DependencyRegistry<Evsanix.DataCapture.Core.UI.DataCaptureView>.Get(view);
        // IdLayoutLineStyle is never set here, so the line prints whatever value the native
        // overlay starts with.
        Console.WriteLine($"Overlay on the view: {nativeView.Overlays.Contains(nativeOverlay)}, style {nativeOverlay.IdLayoutStyle}, " +
            $"line {nativeOverlay.IdLayoutLineStyle}, hints {nativeOverlay.TextHintPosition}, front hint \"{nativeOverlay.FrontSideTextHint}\"");
    }

    private sealed class Listener : IIdCaptureListener
    {
        public void OnIdCaptured(IdCapture idCapture, CapturedId capturedId)
        {
            // Only accepted IDs are added. Rejections never reach this list, which keeps the
            // indexes used in Main counting accepted documents only.
            captured.Add(capturedId);
            var document = capturedId.Document;
            Console.WriteLine($"  captured: {capturedId.FirstName} {capturedId.LastName}, number {capturedId.DocumentNumber}, " +
                $"born {capturedId.DateOfBirth.Year:D4}-{capturedId.DateOfBirth.Month:D2}-{capturedId.DateOfBirth.Day:D2}, " +
                $"{document.DocumentType} of {document.Region}" +
                (capturedId.Barcode != null ? $", barcode jurisdiction {capturedId.Barcode.IssuingJurisdictionIso}" : ""));
        }

        /// <summary>
        /// capturedId may be null on rejection; the null-conditional reads then print empty text
        /// instead of throwing.
        /// </summary>
        public void OnIdRejected(IdCapture idCapture, CapturedId capturedId, RejectionReason reason)
        {
            Console.WriteLine($"  rejected: {capturedId?.Document.DocumentType} of {capturedId?.Document.Region}, reason {reason}");
        }
    }

    /// <summary>
    /// Only the printed document number varies between calls; names, dates, document and the MRZ
    /// block are the same each time.
    /// </summary>
    private static Native.Data.CapturedId NetherlandsPassport(string printedNumber) => new Native.Data.CapturedId
    {
        FirstName = "ANNA MARIA", LastName = "JANSEN", Sex = "F", Nationality = "NLD",
        DocumentNumber = printedNumber, IssuingCountryIso = "NL", IssuingCountry = Native.Data.IdCaptureRegion.Netherlands,
        DateOfBirth = new Native.Data.DateResult(12, 4, 1985), DateOfExpiry = new Native.Data.DateResult(7, 9, 2033),
        Document = new Native.Capture.Passport(Native.Data.IdCaptureRegion.Netherlands),
        Mrz = new Native.Data.MrzResult
        {
            DocumentCode = "P",
            CapturedMrz = "P<NLDJANSEN<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<<<\nNX48217637NLD8504124F3309070<<<<<<<<<<<<<<08",
        },
    };

    private static Native.Data.CapturedId CaliforniaLicence()
    {
        // The element values repeat the name, number and dates given to the CapturedId below, with
        // dates written month-day-year, for example 08311977 for the 1977 birth date. This gives
        // the VIZ/barcode comparison matching pairs.
        var barcode = new Native.Data.BarcodeResult { IssuingJurisdictionIso = "CA", AamvaVersion = 10 };
        foreach (var (element, value) in new[] { ("DCS", "SAMPLE"), ("DAC", "ALEXANDER"), ("DAQ", "I1234568"), ("DBB", "08311977"),
            ("DBA", "08312030"), ("DBD", "08312022"), ("DCG", "USA"), ("DAJ", "CA") })
        {
            // The indexer adds or overwrites, so a repeated element ID would keep its last value.
            barcode.BarcodeDataElements[element] = value;
        }
        return new Native.Data.CapturedId
        {
            FirstName = "ALEXANDER", LastName = "SAMPLE", DocumentNumber = "I1234568", IssuingCountryIso = "US",
            IssuingCountry = Native.Data.IdCaptureRegion.Us,
            DateOfBirth = new Native.Data.DateResult(31, 8, 1977), DateOfExpiry = new Native.Data.DateResult(31, 8, 2030),
            DateOfIssue = new Native.Data.DateResult(31, 8, 2022),
            Document = new Native.Capture.DriverLicense(Native.Data.IdCaptureRegion.Us),
            Viz = new Native.Data.VizResult { IssuingJurisdictionIso = "CA" },
            Barcode = barcode,
        };
    }

    private static void PrintVizMrz(VizMrzComparisonResult result)
    {
        Console.WriteLine($"  checks passed: {result.ChecksPassed} ({result.ResultDescription})");
        Print("full names", result.FullNamesMatch.CheckResult, result.FullNamesMatch.VizValue, result.FullNamesMatch.MrzValue);
        Print("document numbers", result.DocumentNumbersMatch.CheckResult, result.DocumentNumbersMatch.VizValue, result.DocumentNumbersMatch.MrzValue);
        Print("issuing country", result.IssuingCountryIsoMatch.CheckResult, result.IssuingCountryIsoMatch.VizValue, result.IssuingCountryIsoMatch.MrzValue);
        Print("dates of birth", result.DatesOfBirthMatch.CheckResult, Text(result.DatesOfBirthMatch.VizValue), Text(result.DatesOfBirthMatch.MrzValue));
        Print("dates of expiry", result.DatesOfExpiryMatch.CheckResult, Text(result.DatesOfExpiryMatch.VizValue), Text(result.DatesOfExpiryMatch.MrzValue));
    }

    /// <summary>
    /// The overload is chosen by the check's value type; string checks pass straight through to
    /// Print.
    /// </summary>
    private static void PrintCheck(string name, IComparisonCheck<string> check) =>
        Print(name, check.CheckResult, check.VizValue, check.AamvaBarcodeValue);

    /// <summary>
    /// Date checks go through Text, so a missing date prints as "-".
    /// </summary>
    private static void PrintCheck(string name, IComparisonCheck<DateResult> check) =>
        Print(name, check.CheckResult, Text(check.VizValue), Text(check.AamvaBarcodeValue));

    /// <summary>
    /// result is taken as object so both check-result types print through ToString; a null value
    /// shows as "-".
    /// </summary>
    private static void Print(string name, object result, string vizValue, string otherValue) =>
        Console.WriteLine($"    {name}: {result} (VIZ {vizValue ?? "-"}, other {otherValue ?? "-"})");

    /// <summary>
    /// The year is padded to four digits and the month and day to two, so Year 1985, Month 4, Day
    /// 12 gives "1985-04-12".
    /// </summary>
    private static string Text(DateResult date) => date == null ? null : $"{date.Year:D4}-{date.Month:D2}-{date.Day:D2}";
}
