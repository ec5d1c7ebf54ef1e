namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using Evsanix.DataCapture.ID.Data.Unified;

/// <summary>
/// Base for region-specific documents, which are identified by a subtype; the region is still
/// exposed.
/// </summary>
internal abstract class RegionSpecificAbstract : IIdCaptureDocument
{
    public abstract IdCaptureRegion Region { get; }
    public abstract RegionSpecificSubtype Subtype { get; }
    public abstract IdCaptureDocumentType DocumentType { get; }
}
