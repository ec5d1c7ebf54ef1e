namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using Evsanix.DataCapture.ID.Data.Unified;

/// <summary>
/// Base for passport documents, exposing only the region and the document type.
/// </summary>
internal abstract class PassportAbstract : IIdCaptureDocument
{
    public abstract IdCaptureRegion Region { get; }
    public abstract IdCaptureDocumentType DocumentType { get; }
}
