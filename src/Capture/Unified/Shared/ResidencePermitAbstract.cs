namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using Evsanix.DataCapture.ID.Data.Unified;

/// <summary>
/// Base for residence permit documents, exposing only the region and the document type.
/// </summary>
internal abstract class ResidencePermitAbstract : IIdCaptureDocument
{
    public abstract IdCaptureRegion Region { get; }
    public abstract IdCaptureDocumentType DocumentType { get; }
}
