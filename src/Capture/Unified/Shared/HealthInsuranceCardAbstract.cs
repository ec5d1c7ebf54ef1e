namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using Evsanix.DataCapture.ID.Data.Unified;

/// <summary>
/// Base for health insurance card documents, exposing only the region and the document type.
/// </summary>
internal abstract class HealthInsuranceCardAbstract : IIdCaptureDocument
{
    public abstract IdCaptureRegion Region { get; }
    public abstract IdCaptureDocumentType DocumentType { get; }
}
