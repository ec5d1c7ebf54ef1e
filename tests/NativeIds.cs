/*
 * Builds native captured IDs with fixed field values, a unified mode paired with a native engine,
 * and a helper that pushes one native ID through that engine and returns what the unified listener
 * got. Capture adds a RecordingListener and calls ProcessRecognizedId on the engine found through
 * DependencyRegistry. It then removes the listener, so each call sees only its own events.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Native = Evsanix.DataCapture.ID;

namespace Evsanix.DataCapture.ID.Unified.Tests
{
    /// <summary>
    /// Builds what the tests hand to the engine stand-in, and a mode that records what arrives.
    /// </summary>
    internal static class NativeIds
    {
        /// <summary>
        /// Used verbatim as the captured MRZ text of Passport().
        /// </summary>
        public const string PassportMrz =
            "P<NLDJANSEN<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<<<\nNX48217637NLD8504124F3309070<<<<<<<<<<<<<<08";

        /// <summary>
        /// The region argument only sets the document on the ID, while IssuingCountry stays
        /// Netherlands. DateResult takes day, month, year, so (12, 4, 1985) reads back as Day 12,
        /// Month 4, Year 1985.
        /// </summary>
        public static Native.Data.CapturedId Passport(Native.Data.IdCaptureRegion region = Native.Data.IdCaptureRegion.Netherlands) =>
            new Native.Data.CapturedId
            {
                FirstName = "ANNA MARIA", LastName = "JANSEN", DocumentNumber = "NX4821763", IssuingCountryIso = "NL",
                IssuingCountry = Native.Data.IdCaptureRegion.Netherlands,
                DateOfBirth = new Native.Data.DateResult(12, 4, 1985), DateOfExpiry = new Native.Data.DateResult(7, 9, 2033),
                Document = new Native.Capture.Passport(region),
                Mrz = new Native.Data.MrzResult { DocumentCode = "P", CapturedMrz = PassportMrz },
            };

        public static Native.Data.CapturedId Licence()
        {
            var barcode = new Native.Data.BarcodeResult { IssuingJurisdictionIso = "CA" };
            // Barcode dates are month-day-year strings that repeat the DateResult fields below,
            // e.g. 08311977 against DateResult(31, 8, 1977). The CA jurisdiction matches the VIZ
            // result, so the untouched licence passes the comparison checks.
            foreach (var (element, value) in new[] { ("DCS", "SAMPLE"), ("DAC", "ALEXANDER"), ("DAQ", "I1234568"),
                ("DBB", "08311977"), ("DBA", "08312030"), ("DBD", "08312022"), ("DCG", "USA"), ("DAJ", "CA") })
            {
                // Indexer assignment, so a repeated element code replaces the earlier value
                // instead of throwing.
                barcode.BarcodeDataElements[element] = value;
            }
            return new Native.Data.CapturedId
            {
                FirstName = "ALEXANDER", LastName = "SAMPLE", DocumentNumber = "I1234568", IssuingCountryIso = "US",
                DateOfBirth = new Native.Data.DateResult(31, 8, 1977), DateOfExpiry = new Native.Data.DateResult(31, 8, 2030),
                DateOfIssue = new Native.Data.DateResult(31, 8, 2022),
                Document = new Native.Capture.DriverLicense(Native.Data.IdCaptureRegion.Us),
                Viz = new Native.Data.VizResult { IssuingJurisdictionIso = "CA" },
                Barcode = barcode,
            };
        }

        public static Native.Capture.IdCapture Engine(IdCapture idCapture) =>
            DependencyRegistry<Native.Capture.IdCapture>.Get(idCapture);

        /// <summary>
        /// Each call makes a new DataCaptureContext and copies the accepted documents into a new
        /// list, so modes built here share no settings.
        /// </summary>
        public static IdCapture Mode(params IIdCaptureDocument[] accepted) =>
            IdCapture.Create(new DataCaptureContext(), new IdCaptureSettings { AcceptedDocuments = new List<IIdCaptureDocument>(accepted) });

        /// <summary>
        /// Hands the engine a document and returns the unified ID that a listener received.
        /// </summary>
        public static CapturedId Capture(IdCapture idCapture, Native.Data.CapturedId nativeId)
        {
            var listener = new RecordingListener();
            idCapture.AddListener(listener);
            // The listener's list is read right after this call, so the captured ID must reach
            // listeners before ProcessRecognizedId returns.
            Engine(idCapture).ProcessRecognizedId(nativeId);
            idCapture.RemoveListener(listener);
            // Null when no ID or more than one ID was captured, e.g. when the ID was rejected
            // instead.
            return listener.Captured.Count == 1 ? listener.Captured[0] : null;
        }
    }

    /// <summary>
    /// Modes gains an entry for both captured and rejected callbacks, so its count is the sum of
    /// the other two lists.
    /// </summary>
    internal sealed class RecordingListener : IIdCaptureListener
    {
        public List<CapturedId> Captured { get; } = new List<CapturedId>();

        public List<(CapturedId Id, RejectionReason Reason)> Rejected { get; } = new List<(CapturedId, RejectionReason)>();

        public List<IdCapture> Modes { get; } = new List<IdCapture>();

        public void OnIdCaptured(IdCapture idCapture, CapturedId capturedId)
        {
            Modes.Add(idCapture);
            Captured.Add(capturedId);
        }

        public void OnIdRejected(IdCapture idCapture, CapturedId capturedId, RejectionReason reason)
        {
            Modes.Add(idCapture);
            Rejected.Add((capturedId, reason));
        }
    }
}
