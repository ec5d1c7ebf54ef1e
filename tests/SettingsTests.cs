/*
 * Checks that ID capture settings keep what is set on them and pass it to the paired native
 * settings. This covers documents, scanner, anonymization, voided-ID rejection, image types and
 * free-form properties. Scanners, documents and property names the library does not accept are
 * refused. The assembly attribute below turns off parallel runs for the whole test assembly, so
 * tests reading static members such as the registry and the Default values do not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Xunit;
using Native = Evsanix.DataCapture.ID;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Evsanix.DataCapture.ID.Unified.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsReadBackAndReachTheNativeSettings()
        {
            // Only the scanner's identity is checked, both on the settings and through its native
            // pair.
            var scanner = new SingleSideScanner(true, false, true);
            var accepted = new List<IIdCaptureDocument>
            {
                new IdCard(IdCaptureRegion.Germany),
                new DriverLicense(IdCaptureRegion.Us),
                new Passport(IdCaptureRegion.Any),
                new VisaIcao(IdCaptureRegion.France),
                new ResidencePermit(IdCaptureRegion.Italy),
                new HealthInsuranceCard(IdCaptureRegion.Austria),
                new RegionSpecific(RegionSpecificSubtype.UsGreenCard),
            };
            var settings = new IdCaptureSettings
            {
                ScannerType = scanner,
                AcceptedDocuments = accepted,
                RejectedDocuments = new List<IIdCaptureDocument> { new IdCard(IdCaptureRegion.Belgium) },
                AnonymizationMode = IdAnonymizationMode.FieldsOnly,
                RejectVoidedIds = true,
                DecodeBackOfEuropeanDrivingLicense = true,
            };
            // Only Face is turned on, so Frame, never set, reads false.
            settings.SetShouldPassImageTypeToResult(IdImageType.Face, true);
            // The property store takes an arbitrary name. The value comes back untyped, typed, and
            // through TryGetProperty, which returns false for a name never set.
            settings.SetProperty("sdk.option", 42);

            Assert.Same(scanner, settings.ScannerType);
            Assert.Same(accepted, settings.AcceptedDocuments);
            Assert.Equal(IdAnonymizationMode.FieldsOnly, settings.AnonymizationMode);
            Assert.True(settings.RejectVoidedIds);
            Assert.True(settings.DecodeBackOfEuropeanDrivingLicense);
            Assert.True(settings.GetShouldPassImageTypeToResult(IdImageType.Face));
            Assert.False(settings.GetShouldPassImageTypeToResult(IdImageType.Frame));
            Assert.Equal(42, settings.GetProperty("sdk.option"));
            Assert.Equal(42, settings.GetProperty<int>("sdk.option"));
            Assert.True(settings.TryGetProperty("sdk.option", out int value));
            Assert.Equal(42, value);
            Assert.False(settings.TryGetProperty("sdk.other", out int _));
            // Built from the subtype alone, the green card reports region Us and type
            // RegionSpecific, which is why the native list below expects Us at index 6.
            var greenCard = (RegionSpecific)accepted[6];
            Assert.Equal((RegionSpecificSubtype.UsGreenCard, IdCaptureRegion.Us, IdCaptureDocumentType.RegionSpecific),
                (greenCard.Subtype, greenCard.Region, greenCard.DocumentType));

            var native = DependencyRegistry<Native.Capture.IdCaptureSettings>.Get(settings);
            Assert.Same(DependencyRegistry<Native.Capture.SingleSideScanner>.Get(scanner), native.ScannerType);
            // Native documents keep the unified list's order, so each position pairs with the
            // entry at the same index of accepted.
            Assert.Equal(
                new[]
                {
                    (Native.Data.IdCaptureDocumentType.IdCard, Native.Data.IdCaptureRegion.Germany),
                    (Native.Data.IdCaptureDocumentType.DriverLicense, Native.Data.IdCaptureRegion.Us),
                    (Native.Data.IdCaptureDocumentType.Passport, Native.Data.IdCaptureRegion.Any),
                    (Native.Data.IdCaptureDocumentType.VisaIcao, Native.Data.IdCaptureRegion.France),
                    (Native.Data.IdCaptureDocumentType.ResidencePermit, Native.Data.IdCaptureRegion.Italy),
                    (Native.Data.IdCaptureDocumentType.HealthInsuranceCard, Native.Data.IdCaptureRegion.Austria),
                    (Native.Data.IdCaptureDocumentType.RegionSpecific, Native.Data.IdCaptureRegion.Us),
                },
                native.AcceptedDocuments.Select(document => (document.DocumentType, document.Region)));
            Assert.Equal(Native.Data.RegionSpecificSubtype.UsGreenCard, ((Native.Capture.RegionSpecific)native.AcceptedDocuments[6]).Subtype);
            Assert.Equal(Native.Data.IdCaptureRegion.Belgium, native.RejectedDocuments.Single().Region);
            Assert.Equal(Native.Data.IdAnonymizationMode.FieldsOnly, native.AnonymizationMode);
            Assert.True(native.RejectVoidedIds && native.DecodeBackOfEuropeanDrivingLicense);
            Assert.True(native.GetShouldPassImageTypeToResult(Native.Data.IdImageType.Face));
        }

        [Fact]
        public void AnUnsupportedScannerIsRefusedAndTheLastOneKept()
        {
            var settings = new IdCaptureSettings();
            var fullDocument = new FullDocumentScanner();
            settings.ScannerType = fullDocument;

            // A scanner that is not one of the library's own types is refused. Null is taken
            // without error and leaves the earlier scanner in place on both sides.
            Assert.Throws<InvalidOperationException>(() => settings.ScannerType = new OtherScanner());
            settings.ScannerType = null;

            Assert.Same(fullDocument, settings.ScannerType);
            Assert.Same(DependencyRegistry<Native.Capture.FullDocumentScanner>.Get(fullDocument),
                DependencyRegistry<Native.Capture.IdCaptureSettings>.Get(settings).ScannerType);
        }

        [Fact]
        public void ADocumentOfAnotherKindIsRefused()
        {
            var settings = new IdCaptureSettings();

            // A document that implements the interface but is not a library document type is
            // refused, even though it reports IdCard.
            Assert.Throws<InvalidOperationException>(() =>
                settings.AcceptedDocuments = new List<IIdCaptureDocument> { new OtherDocument() });
        }

        [Fact]
        public void ANullPropertyNameIsRefused()
        {
            var settings = new IdCaptureSettings();

            // Setting a property with a null name throws, and so does trying to read one.
            Assert.Throws<ArgumentNullException>(() => settings.SetProperty(null, 1));
            Assert.Throws<ArgumentNullException>(() => settings.TryGetProperty<int>(null, out _));
        }

        private sealed class OtherScanner : IIdCaptureScanner
        {
        }

        private sealed class OtherDocument : IIdCaptureDocument
        {
            public IdCaptureRegion Region => IdCaptureRegion.Any;

            public IdCaptureDocumentType DocumentType => IdCaptureDocumentType.IdCard;
        }
    }
}
