// Stand-in for the native ID library's AAMVA barcode verifier: checks that the barcode of a
// captured driver's license holds the mandatory AAMVA DL/ID data elements (names, customer ID
// number, dates, jurisdiction, country) with well-formed dates, an expiry after the issue date,
// and an expiry not yet passed. Also reads AAMVA elements for the VIZ/barcode comparison.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.ID.Data;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode
{
    public class AamvaBarcodeVerifier : Java.Lang.Object
    {
        private static readonly string[] mandatory = { "DCS", "DAC", "DAQ", "DBB", "DBA", "DBD", "DAJ", "DCG" };

        private AamvaBarcodeVerifier() { }

        /// <summary>
        /// The context is required but plays no part in the checks here.
        /// </summary>
        public static AamvaBarcodeVerifier Create(DataCaptureContext context)
        {
            ArgumentNullException.ThrowIfNull(context);
            return new AamvaBarcodeVerifier();
        }

        public Task<AamvaBarcodeVerificationResult> VerifyCapturedIdAsync(CapturedId capturedId)
        {
            ArgumentNullException.ThrowIfNull(capturedId);
            return Task.FromResult(new AamvaBarcodeVerificationResult(Passes(capturedId.Barcode?.BarcodeDataElements)));
        }

        private static bool Passes(IDictionary<string, string> elements)
        {
            DateResult birth = AamvaElements.Date(elements, "DBB"), expiry = AamvaElements.Date(elements, "DBA"),
                issue = AamvaElements.Date(elements, "DBD");
            return mandatory.All(key => AamvaElements.Get(elements, key) != null) && birth != null && expiry != null
                && issue != null && expiry.UtcDate > issue.UtcDate && expiry.UtcDate >= DateTime.UtcNow.Date;
        }
    }

    public class AamvaBarcodeVerificationResult : Java.Lang.Object
    {
        internal AamvaBarcodeVerificationResult(bool allChecksPassed) => AllChecksPassed = allChecksPassed;

        public bool AllChecksPassed { get; }
    }

    /// <summary>
    /// Reads AAMVA data elements by their three-letter IDs.
    /// </summary>
    internal static class AamvaElements
    {
        /// <summary>
        /// The trimmed value, or null when missing or blank.
        /// </summary>
        public static string Get(IDictionary<string, string> elements, string key) =>
            elements != null && elements.TryGetValue(key, out string value) && !string.IsNullOrWhiteSpace(value) ? value.Trim() : null;

        /// <summary>
        /// A date element: CCYYMMDD on Canadian cards (DCG "CAN"), MMDDCCYY otherwise; null when
        /// missing or malformed.
        /// </summary>
        public static DateResult Date(IDictionary<string, string> elements, string key)
        {
            string value = Get(elements, key);
            return value == null || value.Length != 8 ? null : Get(elements, "DCG")?.ToUpperInvariant() == "CAN"
                ? Comparison.Date(value.Substring(0, 4), value.Substring(4, 2), value.Substring(6, 2))
                : Comparison.Date(value.Substring(4, 4), value.Substring(0, 2), value.Substring(2, 2));
        }

        /// <summary>
        /// DCG as ISO alpha-2: USA and CAN, or any alpha-3 code the runtime knows.
        /// </summary>
        public static string CountryIso(IDictionary<string, string> elements) => Get(elements, "DCG")?.ToUpperInvariant() switch
        {
            "USA" => "US",
            "CAN" => "CA",
            var other => Comparison.Alpha2(other)
        };
    }
}
