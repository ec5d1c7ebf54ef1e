namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// The seven kinds of documents that IdCapture accepts or rejects.
    /// </summary>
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
