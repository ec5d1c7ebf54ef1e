// Stand-in for the native ID library's IdCaptureDocumentType: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.Data
{
    public enum IdCaptureDocumentType
    {
        IdCard,
        DriverLicense,
        Passport,
        VisaIcao,
        RegionSpecific,
        ResidencePermit,
        HealthInsuranceCard
    }
}
