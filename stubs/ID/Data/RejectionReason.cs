// Stand-in for the native ID library's RejectionReason: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.Data
{
    public enum RejectionReason
    {
        NotAcceptedDocumentType,
        InvalidFormat,
        DocumentVoided,
        Timeout,
        SingleImageNotRecognized,
        DocumentExpired,
        DocumentExpiresSoon,
        NotRealIdCompliant,
        HolderUnderage,
        ForgedAamvaBarcode,
        InconsistentData
    }
}
