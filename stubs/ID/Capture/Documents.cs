// Stand-in for the native ID library's documents and scanners: the documents that IdCapture
// accepts or rejects, each a kind and a region (a region-specific document is a subtype, whose
// region is read from its name), and the scanners that say which zones are read.
using System;
using System.Linq;
using Evsanix.DataCapture.ID.Data;

namespace Evsanix.DataCapture.ID.Capture
{
    public interface IIdCaptureDocument
    {
        IdCaptureRegion Region { get; }

        IdCaptureDocumentType DocumentType { get; }
    }

    public abstract class IdCaptureDocument : Java.Lang.Object, IIdCaptureDocument
    {
        protected IdCaptureDocument(IdCaptureRegion region, IdCaptureDocumentType documentType)
        {
            Region = region;
            DocumentType = documentType;
        }

        public IdCaptureRegion Region { get; }

        public IdCaptureDocumentType DocumentType { get; }
    }

    public class IdCard : IdCaptureDocument
    {
        public IdCard(IdCaptureRegion region) : base(region, IdCaptureDocumentType.IdCard) { }
    }

    public class DriverLicense : IdCaptureDocument
    {
        public DriverLicense(IdCaptureRegion region) : base(region, IdCaptureDocumentType.DriverLicense) { }
    }

    public class Passport : IdCaptureDocument
    {
        public Passport(IdCaptureRegion region) : base(region, IdCaptureDocumentType.Passport) { }
    }

    public class VisaIcao : IdCaptureDocument
    {
        public VisaIcao(IdCaptureRegion region) : base(region, IdCaptureDocumentType.VisaIcao) { }
    }

    public class ResidencePermit : IdCaptureDocument
    {
        public ResidencePermit(IdCaptureRegion region) : base(region, IdCaptureDocumentType.ResidencePermit) { }
    }

    public class HealthInsuranceCard : IdCaptureDocument
    {
        public HealthInsuranceCard(IdCaptureRegion region) : base(region, IdCaptureDocumentType.HealthInsuranceCard) { }
    }

    public class RegionSpecific : IdCaptureDocument
    {
        public RegionSpecific(RegionSpecificSubtype subtype) : base(RegionOf(subtype), IdCaptureDocumentType.RegionSpecific)
        {
            Subtype = subtype;
        }

        public RegionSpecificSubtype Subtype { get; }

        /// <summary>
        /// The region whose name begins the subtype's name (the longest such name), or Any for a
        /// subtype that names no region.
        /// </summary>
        private static IdCaptureRegion RegionOf(RegionSpecificSubtype subtype)
        {
            string name = subtype.ToString();
            return Enum.GetValues<IdCaptureRegion>()
                .Where(region => name.StartsWith(region.ToString(), StringComparison.Ordinal)
                    && name.Length > region.ToString().Length && char.IsUpper(name[region.ToString().Length]))
                .OrderByDescending(region => region.ToString().Length)
                .DefaultIfEmpty(IdCaptureRegion.Any)
                .First();
        }
    }

    public interface IIdCaptureScanner
    {
    }

    public class SingleSideScanner : Java.Lang.Object, IIdCaptureScanner
    {
        public SingleSideScanner(bool barcode, bool machineReadableZone, bool visualInspectionZone)
        {
            Barcode = barcode;
            MachineReadableZone = machineReadableZone;
            VisualInspectionZone = visualInspectionZone;
        }

        public bool Barcode { get; }

        public bool MachineReadableZone { get; }

        public bool VisualInspectionZone { get; }
    }

    public class FullDocumentScanner : Java.Lang.Object, IIdCaptureScanner
    {
    }
}
