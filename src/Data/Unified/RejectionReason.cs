/*
 * Eleven rejection causes. With no explicit values they number 0 to 10 in declaration order, so
 * reordering them changes their integer values.
 */
namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// Why a document was rejected.
    /// </summary>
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
