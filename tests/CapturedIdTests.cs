/*
 * Checks that the unified CapturedId reads each part of a native captured ID (names, codes, dates,
 * document, MRZ, VIZ, barcode and images) through a mode's capture. The first test sets the native
 * fields and compares every read. The second expects each absent part to read as null. The barcode
 * test uses reflection to fill every native BarcodeResult property and then requires the unified
 * BarcodeResult to expose exactly the same property names with equal values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Xunit;
using Native = Evsanix.DataCapture.ID;

namespace Evsanix.DataCapture.ID.Unified.Tests
{
    public class CapturedIdTests
    {
        [Fact]
        public void ACapturedIdReadsItsFieldsDatesAndParts()
        {
            // The face and the back crop are small byte arrays so the Bytes helper can compare
            // them exactly after they come back as images.
            var images = new Native.Data.IdImages { Face = new Android.Graphics.Bitmap(new byte[] { 1, 2, 3 }) };
            images.SetCroppedDocument(Native.Data.IdSide.Back, new Android.Graphics.Bitmap(new byte[] { 4, 5 }));
            var nativeId = NativeIds.Passport();
            nativeId.FullName = "ANNA MARIA JANSEN";
            nativeId.Sex = "F";
            nativeId.Nationality = "NLD";
            nativeId.Address = "Dam 1, Amsterdam";
            nativeId.DocumentAdditionalNumber = "A1";
            // An expiry in 2001 lies in the past, which is why Expired is expected to be true.
            nativeId.DateOfExpiry = new Native.Data.DateResult(1, 1, 2001);
            nativeId.DateOfIssue = new Native.Data.DateResult(2, 1, 1991);
            nativeId.Mrz.RenewalTimes = new Java.Lang.Integer(2);
            // The MRZ's own passport expiry is set apart from DateOfExpiry and is read back
            // separately, with 2030 as its year.
            nativeId.Mrz.PassportDateOfExpiry = new Native.Data.DateResult(3, 4, 2030);
            nativeId.Viz = new Native.Data.VizResult { PlaceOfBirth = "Utrecht", CapturedSides = Native.Data.CapturedSides.FrontAndBack };
            nativeId.Images = images;

            var id = NativeIds.Capture(NativeIds.Mode(new Passport(IdCaptureRegion.Any)), nativeId);

            Assert.Equal(("ANNA MARIA", "JANSEN", "ANNA MARIA JANSEN", "F", "NLD", "Dam 1, Amsterdam"),
                (id.FirstName, id.LastName, id.FullName, id.Sex, id.Nationality, id.Address));
            Assert.Equal(("NL", IdCaptureRegion.Netherlands, "NX4821763", "A1"),
                (id.IssuingCountryIso, id.IssuingCountry, id.DocumentNumber, id.DocumentAdditionalNumber));
            // The birth date 12 April 1985 comes from the passport fixture; its UtcDate must be
            // midnight UTC and its LocalDate of kind Local.
            Assert.Equal((12, 4, 1985), (id.DateOfBirth.Day, id.DateOfBirth.Month, id.DateOfBirth.Year));
            Assert.Equal(new DateTime(1985, 4, 12, 0, 0, 0, DateTimeKind.Utc), id.DateOfBirth.UtcDate);
            Assert.Equal(DateTimeKind.Local, id.DateOfBirth.LocalDate.Kind);
            // Two reads must return the same instance, so the date wrapper is kept rather than
            // rebuilt on each read.
            Assert.Same(id.DateOfBirth, id.DateOfBirth);
            Assert.Equal(1991, id.DateOfIssue.Year);
            var today = DateTime.UtcNow.Date;
            // Age subtracts a year before the birthday: on 1 March 2024 it is 2024 - 1985 - 1 =
            // 38, and on 1 May 2024 it is 39.
            Assert.Equal(today.Year - 1985 - (today < new DateTime(today.Year, 4, 12) ? 1 : 0), id.Age);
            Assert.True(id.Expired);
            var passport = Assert.IsType<Passport>(id.Document);
            Assert.Equal((IdCaptureDocumentType.Passport, IdCaptureRegion.Netherlands), (passport.DocumentType, passport.Region));
            Assert.False(id.IsRegionSpecific(RegionSpecificSubtype.UsGreenCard));
            // RenewalTimes was set as a boxed Java.Lang.Integer and must read back as the plain
            // number 2.
            Assert.Equal(("P", NativeIds.PassportMrz, 2), (id.Mrz.DocumentCode, id.Mrz.CapturedMrz, id.Mrz.RenewalTimes));
            Assert.Null(id.Mrz.OmittedNameCount);
            Assert.Equal(2030, id.Mrz.PassportDateOfExpiry.Year);
            Assert.Equal(("Utrecht", CapturedSides.FrontAndBack), (id.Viz.PlaceOfBirth, id.Viz.CapturedSides));
            Assert.Null(id.Barcode);
            Assert.Equal(new byte[] { 1, 2, 3 }, Bytes(id.Images.Face));
            Assert.Equal(new byte[] { 4, 5 }, Bytes(id.Images.GetCroppedDocument(IdSide.Back)));
            // Only the back crop was set, so the front crop and the frame read as null.
            Assert.Null(id.Images.GetCroppedDocument(IdSide.Front));
            Assert.Null(id.Images.Frame);
        }

        [Fact]
        public void AbsentNativePartsReadAsNull()
        {
            // A native ID with nothing but its document; with no dates set, Age and Expired must
            // be null as well.
            var nativeId = new Native.Data.CapturedId { Document = new Native.Capture.IdCard(Native.Data.IdCaptureRegion.Us) };

            var id = NativeIds.Capture(NativeIds.Mode(new IdCard(IdCaptureRegion.Us)), nativeId);

            Assert.Null(id.DateOfBirth);
            Assert.Null(id.DateOfExpiry);
            Assert.Null(id.DateOfIssue);
            Assert.Null(id.Age);
            Assert.Null(id.Expired);
            Assert.Null(id.Mrz);
            Assert.Null(id.Viz);
            Assert.Null(id.Barcode);
            Assert.Null(id.Images);
        }

        [Fact]
        public void EveryBarcodeMemberReadsTheNativeValue()
        {
            var nativeBarcode = new Native.Data.BarcodeResult();
            int index = 0;
            foreach (var property in typeof(Native.Data.BarcodeResult).GetProperties())
            {
                index++;
                // Strings get their own property name, int? properties get the running index,
                // bool? gets true, and dates get day index % 28 + 1 of January 2000, so the day is
                // always from 1 to 28 (index 30 gives day 3). Any other type keeps its current
                // value, which is written back; SetValue throws if a property has no setter.
                object value = property.PropertyType == typeof(string) ? property.Name
                    : property.PropertyType == typeof(int?) ? index
                    : property.PropertyType == typeof(bool?) ? true
                    : property.PropertyType == typeof(Native.Data.DateResult) ? new Native.Data.DateResult(index % 28 + 1, 1, 2000)
                    : property.GetValue(nativeBarcode);
                property.SetValue(nativeBarcode, value);
            }
            // The loop left these collections as the instances the new native barcode created, so
            // they are filled in place here.
            nativeBarcode.Categories.Add("B");
            nativeBarcode.DriverRestrictionCodes.Add(7);
            nativeBarcode.BarcodeDataElements["DAQ"] = "I1234568";
            nativeBarcode.VehicleRestrictions.Add(new Native.Data.VehicleRestriction
            {
                Code = "A", Restriction = "Automatic", DateOfIssue = new Native.Data.DateResult(5, 6, 2020),
            });
            nativeBarcode.ProfessionalDrivingPermit = new Native.Data.ProfessionalDrivingPermit
            {
                DateOfExpiry = new Native.Data.DateResult(1, 2, 2031), Codes = new List<string> { "C1" },
            };
            var nativeId = NativeIds.Licence();
            nativeId.Barcode = nativeBarcode;

            var barcode = NativeIds.Capture(NativeIds.Mode(new DriverLicense(IdCaptureRegion.Any)), nativeId).Barcode;

            var unifiedProperties = typeof(BarcodeResult).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            // The sorted name lists must be identical, so a property on one type without a
            // counterpart on the other fails this test.
            Assert.Equal(typeof(Native.Data.BarcodeResult).GetProperties().Select(p => p.Name).OrderBy(n => n),
                unifiedProperties.Select(p => p.Name).OrderBy(n => n));
            foreach (var property in unifiedProperties)
            {
                object expected = typeof(Native.Data.BarcodeResult).GetProperty(property.Name).GetValue(nativeBarcode);
                object actual = property.GetValue(barcode);
                // Dates are compared by day, month and year because the unified DateResult is a
                // different type from the native one.
                if (expected is Native.Data.DateResult date)
                {
                    Assert.Equal((date.Day, date.Month, date.Year), (((DateResult)actual).Day, ((DateResult)actual).Month, ((DateResult)actual).Year));
                }
                else if (property.Name != nameof(BarcodeResult.VehicleRestrictions) && property.Name != nameof(BarcodeResult.ProfessionalDrivingPermit))
                {
                    Assert.Equal(expected, actual);
                }
            }
            // The two wrapped members skipped in the loop are checked here field by field.
            var restriction = Assert.Single(barcode.VehicleRestrictions);
            Assert.Equal(("A", "Automatic", 2020), (restriction.Code, restriction.Restriction, restriction.DateOfIssue.Year));
            Assert.Equal((2031, "C1"), (barcode.ProfessionalDrivingPermit.DateOfExpiry.Year, barcode.ProfessionalDrivingPermit.Codes.Single()));
            Assert.Equal("I1234568", barcode.BarcodeDataElements["DAQ"]);
        }

        [Fact]
        public void ABarcodeWithoutPermitReadsItAsNull()
        {
            // The plain licence fixture has a barcode with no permit, no vehicle restrictions and
            // no card revision date.
            var id = NativeIds.Capture(NativeIds.Mode(new DriverLicense(IdCaptureRegion.Any)), NativeIds.Licence());

            Assert.Null(id.Barcode.ProfessionalDrivingPermit);
            Assert.Empty(id.Barcode.VehicleRestrictions);
            Assert.Null(id.Barcode.CardRevisionDate);
        }

        /// <summary>
        /// The image source must be a StreamImageSource; its stream is awaited synchronously and
        /// copied so the raw bytes can be compared.
        /// </summary>
        private static byte[] Bytes(Xamarin.Forms.Image image)
        {
            var source = Assert.IsType<Xamarin.Forms.StreamImageSource>(image.Source);
            using var stream = source.Stream(CancellationToken.None).Result;
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }
}
