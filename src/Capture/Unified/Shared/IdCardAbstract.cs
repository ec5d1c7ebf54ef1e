namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using Evsanix.DataCapture.ID.Data.Unified;

/// <summary>
/// Base for ID card documents, exposing only the region and the document type.
/// </summary>
internal abstract class IdCardAbstract : IIdCaptureDocument
{
    public abstract IdCaptureRegion Region { get; }
    public abstract IdCaptureDocumentType DocumentType { get; }
}
