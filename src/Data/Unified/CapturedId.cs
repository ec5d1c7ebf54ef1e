using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// Unified result of an <see cref="Capture.Unified.IdCapture"/> operation. Provides common accessors for all supported documents.
    /// Depending on the scanned document, fields may or may not be available in the
    /// <see cref="Document"/>, <see cref="Barcode"/> or <see cref="Mrz"/> references.
    /// For example, the <see cref="DocumentNumber"/> is available everywhere it is applicable.
    /// <p/>
    /// Instances of this type are always present in the <see cref="Capture.Unified.IdCaptureListener"/> resultings.
    /// </summary>
    public class CapturedId
    {
        /// <summary>
        /// Internal rather than private, so other types in the library can reach the wrapped object
        /// directly without going through Current.
        /// </summary>
        internal readonly CapturedIdAbstract implementation;

        /// <summary>
        /// Only code inside the library can create instances. The argument goes through
        /// ArgumentValidation.RequireNotNull with its parameter name and the ".ctor" label.
        /// </summary>
        internal CapturedId(CapturedIdAbstract implementation)
        {
            this.implementation =
              ArgumentValidation.RequireNotNull(implementation,
                                                nameof(implementation), ".ctor",
                                                "/Volumes/EngData/builds/data-capture-sdk/frameworks/xamarin/plugin/forms/GalreLia/API/Data/CapturedId.cs",
                                                currentLine: 28);
        }

        /// <summary>
        /// This property is settable, so the factory can be replaced. IsSupported reads whichever
        /// factory is assigned at the moment of the call, unlike the other data types, whose
        /// IsSupported goes to a static factory class.
        /// </summary>
        static internal CapturedIdFactory Factory { get; set; } = new CapturedIdFactory();

        /// <summary>
        /// Whether the CapturedId object is supported on this device, and a faulty implementation of other API methods can be avoided.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// The first (given) name extracted from the scanned document (MRZ for passport, or the VIZ if the document doesn't have an MRZ).
        /// Used for all other document types.
        /// </summary>
        public string FirstName => Current.FirstName;
        /// <summary>
        /// The last (surname) name extracted from the scanned document (MRZ for passport, or the VIZ if the document doesn't have an MRZ).
        /// Used for all other document types.
        /// </summary>
        public string LastName => Current.LastName;
        /// <summary>
        /// The full name extracted from a delimited PDF417.
        /// </summary>
        public string FullName => Current.FullName;
        /// <summary>
        /// The sex of the ID holder.
        /// </summary>
        public string Sex => Current.Sex;
        /// <summary>
        /// The birth date of the ID holder.
        /// </summary>
        public DateResult DateOfBirth => Current.DateOfBirth;
        /// <summary>
        /// The nationality of the ID holder.
        /// </summary>
        public string Nationality => Current.Nationality;
        /// <summary>
        /// The address of the ID holder.
        /// </summary>
        public string Address => Current.Address;
        /// <summary>
        /// Whether the <see cref="DateOfExpiry"/> has passed or not.
        /// </summary>
        public bool? Expired => Current.Expired;
        /// <summary>
        /// How old, in years, is the ID holder, based on <see cref="DateOfBirth"/>.
        /// </summary>
        public int? Age => Current.Age;
        /// <summary>
        /// The identity document type.
        /// Possible types include <see cref="IPassport"/>, <see cref="IMercosurDocument"/>, <see cref="IGermanIdentityCardFront"/>, and <see cref="IGermanIdentityCardBack"/>.
        /// </summary>
        public IIdCaptureDocument Document => Current?.Document;
        /// <summary>
        /// The ISO/IEC 3166-1-alpha-2 coded 2-character string defining the issuing country.
        /// </summary>
        public string IssuingCountryIso => Current.IssuingCountryIso;
        /// <summary>
        /// The issuing country enum.
        /// </summary>
        public IdCaptureRegion IssuingCountry => Current.IssuingCountry;
        /// <summary>
        /// The document number.
        /// </summary>
        public string DocumentNumber => Current.DocumentNumber;
        /// <summary>
        /// An additional code that might be printed on the document. Does not apply to German ID card.
        /// </summary>
        public string DocumentAdditionalNumber => Current.DocumentAdditionalNumber;
        /// <summary>
        /// The expiry date of the document.
        /// </summary>
        public DateResult DateOfExpiry => Current.DateOfExpiry;
        /// <summary>
        /// The date of issue for document.
        /// </summary>
        public DateResult DateOfIssue => Current.DateOfIssue;
        /// <summary>
        /// Document data that was scanned from an MRZ.
        /// </summary>
        /// <see cref="Capture.Unified.IdCapture"/>
        public MrzResult Mrz => Current.Mrz;
        /// <summary>
        /// Document data that was scanned from VIZ (Visual Inspection Zone) which is human readable printed text on the document.
        /// </summary>
        /// <see cref="Capture.Unified.IdCapture"/>
        public VizResult Viz => Current.Viz;
        /// <summary>
        /// Document data that was scanned from the barcode or magnetic stripe.
        /// </summary>
        /// <see cref="Capture.Unified.IdCapture"/>
        public BarcodeResult Barcode => Current.Barcode;

        /// <summary>
        /// Determines if document is region specific for a given subtype.
        /// <p/>
        /// Returns <code>true</code> if <paramref name="subtype"/> is <see cref="RegionSpecificSubtype.UsPlaceOfBirth"/>
        /// and scanned document is US Passport; <code>false</code> otherwise.
        /// </summary>
        /// <param name="subtype">Region specific subtype</param>
        /// <returns>Whether document is region specific for given subtype</returns>
        public bool IsRegionSpecific(RegionSpecificSubtype subtype)
        {
            // Only forwards the call. The rule in the summary about UsPlaceOfBirth and US
            // passports is decided by the implementation, not here.
            return Current.IsRegionSpecific(subtype);
        }

        /// <summary>
        /// Container for document and facial images.
        /// </summary>
        /// <see cref="Xamarin.Forms.Image"/>
        public IdImages Images => Current.Images;

        /// <summary>
        /// Every accessor above goes through here. The throw runs only when implementation is null,
        /// and raises the exception from ArgumentValidation.NotImplementedInReferenceAssembly.
        /// </summary>
        internal CapturedIdAbstract Current
        {
            get
            { return implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly(); }
        }
    }
}
