/*
 * Declares what a captured ID exposes: personal and document fields, the nested MRZ, VIZ and
 * barcode results, its images and a region-specific subtype test. Every member is abstract, so a
 * backend must supply all of them. IsRegionSpecific is the only method; the rest are read-only
 * properties.
 */
using Evsanix.DataCapture.ID.Capture.Unified;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract a captured ID backend must fill. Nested results come back as unified wrappers,
    /// never as native objects.
    /// </summary>
    internal abstract class CapturedIdAbstract
    {
        public abstract string FirstName { get; }

        public abstract string LastName { get; }

        public abstract string FullName { get; }

        public abstract string Sex { get; }

        public abstract DateResult DateOfBirth { get; }

        public abstract string Nationality { get; }

        public abstract string Address { get; }

        /// <summary>
        /// Expired and Age are nullable, so a backend can report "unknown" instead of false or 0.
        /// </summary>
        public abstract bool? Expired { get; }

        public abstract int? Age { get; }

        public abstract IIdCaptureDocument Document { get; }

        public abstract string IssuingCountryIso { get; }

        public abstract IdCaptureRegion IssuingCountry { get; }

        public abstract string DocumentNumber { get; }

        public abstract string DocumentAdditionalNumber { get; }

        public abstract DateResult DateOfExpiry { get; }

        public abstract DateResult DateOfIssue { get; }

        public abstract MrzResult Mrz { get; }

        public abstract VizResult Viz { get; }

        public abstract BarcodeResult Barcode { get; }

        public abstract bool IsRegionSpecific(RegionSpecificSubtype subtype);

        public abstract IdImages Images { get; }
    }
}
