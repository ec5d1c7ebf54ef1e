/*
 * Runs the three verifiers on IDs that went through a mode and its listener. Each test starts from
 * the fixed passport or licence and changes single fields to drive each check to pass, fail or
 * skip. The VIZ-versus-MRZ and AAMVA VIZ-versus-barcode comparisons return per-field results with
 * an overall ChecksPassed flag. The barcode verifier is awaited and reports AllChecksPassed.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified;
using Xunit;
using Native = Evsanix.DataCapture.ID;

namespace Evsanix.DataCapture.ID.Unified.Tests
{
    public class VerificationTests
    {
        /// <summary>
        /// The change runs on the native ID before capture. If the mode does not report exactly one
        /// capture, Capture returns null and the verifier then throws ArgumentNullException.
        /// </summary>
        private static CapturedId Passport(Action<Native.Data.CapturedId> change = null)
        {
            var nativeId = NativeIds.Passport();
            change?.Invoke(nativeId);
            return NativeIds.Capture(NativeIds.Mode(new Passport(IdCaptureRegion.Any)), nativeId);
        }

        private static CapturedId Licence(Action<Native.Data.CapturedId> change = null)
        {
            var nativeId = NativeIds.Licence();
            change?.Invoke(nativeId);
            // The mode accepts licences of any region, which covers the licence's Us document.
            return NativeIds.Capture(NativeIds.Mode(new DriverLicense(IdCaptureRegion.Any)), nativeId);
        }

        [Fact]
        public void VizMrzComparisonOfAReceivedIdPassesEveryCheck()
        {
            var result = VizMrzComparisonVerifier.Create().Verify(Passport());

            Assert.True(result.ChecksPassed);
            Assert.Equal(VizMrzComparisonCheckResult.Passed, result.FullNamesMatch.CheckResult);
            // Each check carries both values next to its result, here the same number from each
            // side.
            Assert.Equal(("NX4821763", "NX4821763"), (result.DocumentNumbersMatch.VizValue, result.DocumentNumbersMatch.MrzValue));
            Assert.Equal(VizMrzComparisonCheckResult.Passed, result.DocumentNumbersMatch.CheckResult);
            Assert.Equal(("NL", "NL"), (result.IssuingCountryIsoMatch.VizValue, result.IssuingCountryIsoMatch.MrzValue));
            Assert.Equal(VizMrzComparisonCheckResult.Passed, result.DatesOfBirthMatch.CheckResult);
            Assert.Equal((12, 4, 1985), (result.DatesOfBirthMatch.MrzValue.Day, result.DatesOfBirthMatch.MrzValue.Month, result.DatesOfBirthMatch.MrzValue.Year));
            Assert.Equal(2033, result.DatesOfExpiryMatch.MrzValue.Year);
            Assert.Equal(VizMrzComparisonCheckResult.Passed, result.DatesOfExpiryMatch.CheckResult);
        }

        [Fact]
        public void VizMrzComparisonFailsTheMismatchingCheckAndSkipsAMissingValue()
        {
            var result = VizMrzComparisonVerifier.Create().Verify(Passport(id =>
            {
                // Only the VIZ document number changes while the MRZ keeps its own, so the two
                // differ.
                id.DocumentNumber = "NX4821768";
                id.DateOfExpiry = null;
            }));

            // One failed check makes ChecksPassed false, and ResultDescription names that check.
            Assert.False(result.ChecksPassed);
            Assert.Equal(VizMrzComparisonCheckResult.Failed, result.DocumentNumbersMatch.CheckResult);
            Assert.Contains("DocumentNumbersMatch", result.ResultDescription);
            // With no expiry date on the VIZ side, the check is skipped rather than failed, and
            // its VIZ value is null.
            Assert.Equal(VizMrzComparisonCheckResult.Skipped, result.DatesOfExpiryMatch.CheckResult);
            Assert.Null(result.DatesOfExpiryMatch.VizValue);
            Assert.Equal(VizMrzComparisonCheckResult.Passed, result.FullNamesMatch.CheckResult);
            Assert.Equal(VizMrzComparisonCheckResult.Passed, result.DatesOfBirthMatch.CheckResult);
        }

        [Fact]
        public void VizMrzComparisonWithoutAnMrzSkipsEveryCheck()
        {
            var result = VizMrzComparisonVerifier.Create().Verify(Passport(id => id.Mrz = null));

            // Without an MRZ every check is skipped, and skipped checks alone leave ChecksPassed
            // true.
            Assert.True(result.ChecksPassed);
            Assert.Equal(VizMrzComparisonCheckResult.Skipped, result.DocumentNumbersMatch.CheckResult);
            Assert.Equal(VizMrzComparisonCheckResult.Skipped, result.FullNamesMatch.CheckResult);
        }

        [Fact]
        public void AamvaVizBarcodeComparisonOfAReceivedIdPassesAndFailsByField()
        {
            var verifier = AamvaVizBarcodeComparisonVerifier.Create();

            var passed = verifier.Verify(Licence());
            var failed = verifier.Verify(Licence(id =>
            {
                // The VIZ birth date becomes DateResult(1, 9, 1977) while the barcode keeps
                // 08311977, so that check fails. Dropping Viz removes the VIZ jurisdiction, so
                // that check is skipped instead, and document numbers still match.
                id.DateOfBirth = new Native.Data.DateResult(1, 9, 1977);
                id.Viz = null;
            }));

            Assert.True(passed.ChecksPassed);
            Assert.Equal(ComparisonCheckResult.Passed, passed.FullNamesMatch.CheckResult);
            Assert.Equal(("I1234568", "I1234568"), (passed.DocumentNumbersMatch.VizValue, passed.DocumentNumbersMatch.AamvaBarcodeValue));
            Assert.Equal(("US", "US"), (passed.IssuingCountryIsoMatch.VizValue, passed.IssuingCountryIsoMatch.AamvaBarcodeValue));
            Assert.Equal(("CA", "CA"), (passed.IssuingJurisdictionIsoMatch.VizValue, passed.IssuingJurisdictionIsoMatch.AamvaBarcodeValue));
            Assert.Equal(2022, passed.DatesOfIssueMatch.AamvaBarcodeValue.Year);
            Assert.Equal(ComparisonCheckResult.Passed, passed.DatesOfExpiryMatch.CheckResult);
            Assert.False(failed.ChecksPassed);
            Assert.Equal(ComparisonCheckResult.Failed, failed.DatesOfBirthMatch.CheckResult);
            // The barcode side still reads day 31, month 8, year 1977 from the unchanged element.
            Assert.Equal((31, 8, 1977), (failed.DatesOfBirthMatch.AamvaBarcodeValue.Day, failed.DatesOfBirthMatch.AamvaBarcodeValue.Month, failed.DatesOfBirthMatch.AamvaBarcodeValue.Year));
            Assert.Contains("DatesOfBirthMatch", failed.ResultDescription);
            Assert.Equal(ComparisonCheckResult.Skipped, failed.IssuingJurisdictionIsoMatch.CheckResult);
            Assert.Equal(ComparisonCheckResult.Passed, failed.DocumentNumbersMatch.CheckResult);
        }

        [Fact]
        public async System.Threading.Tasks.Task AamvaBarcodeVerificationOfAReceivedIdChecksItsElementsAndDates()
        {
            // The verifier is built on a DataCaptureContext, and each ID's result is awaited
            // separately.
            var verifier = AamvaBarcodeVerifier.Create(new DataCaptureContext());

            var valid = await verifier.VerifyCapturedIdAsync(Licence());
            // Each variant differs from the valid licence in one place: an earlier DBA value, a
            // removed DAQ element, or no barcode at all. Each is reported through AllChecksPassed
            // rather than by an exception.
            var expired = await verifier.VerifyCapturedIdAsync(Licence(id => id.Barcode.BarcodeDataElements["DBA"] = "08312025"));
            var incomplete = await verifier.VerifyCapturedIdAsync(Licence(id => id.Barcode.BarcodeDataElements.Remove("DAQ")));
            var noBarcode = await verifier.VerifyCapturedIdAsync(Licence(id => id.Barcode = null));

            Assert.True(valid.AllChecksPassed);
            Assert.False(expired.AllChecksPassed);
            Assert.False(incomplete.AllChecksPassed);
            Assert.False(noBarcode.AllChecksPassed);
        }

        [Fact]
        public async System.Threading.Tasks.Task ANullCapturedIdIsRefused()
        {
            Assert.Throws<ArgumentNullException>(() => VizMrzComparisonVerifier.Create().Verify(null));
            Assert.Throws<ArgumentNullException>(() => AamvaVizBarcodeComparisonVerifier.Create().Verify(null));
            // The asynchronous verifier refuses a null ID with the same exception type, observed
            // through ThrowsAsync.
            await Assert.ThrowsAsync<ArgumentNullException>(() => AamvaBarcodeVerifier.Create(new DataCaptureContext()).VerifyCapturedIdAsync(null));
        }
    }
}
