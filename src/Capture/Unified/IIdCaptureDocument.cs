using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// A document that IdCaptureSettings can accept or reject.
    /// </summary>
    public interface IIdCaptureDocument
    {
        IdCaptureRegion Region { get; }

        IdCaptureDocumentType DocumentType { get; }
    }
}
