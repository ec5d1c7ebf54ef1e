/*
 * Wraps a platform region-specific document for the unified API. It either adopts an existing
 * platform object or builds one from a unified subtype, mapping the pair both ways in
 * DependencyRegistry. Region, Subtype and DocumentType are read from the platform object and
 * converted with FromNative.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Unified.Implementation;

internal class RegionSpecificImplementation : RegionSpecificAbstract
{
    public Capture.RegionSpecific PlatformImpl { get; private set; }

    public RegionSpecificImplementation(Capture.RegionSpecific platformImplementation)
    {
        this.PlatformImpl = ArgumentValidation.RequireNotNull(platformImplementation, nameof(platformImplementation));
    }

    /// <summary>
    /// Unlike the region-based document types, this one is built from a subtype; Region is then
    /// read back from the platform object rather than given.
    /// </summary>
    public RegionSpecificImplementation(RegionSpecificSubtype subtype, Unified.RegionSpecific regionSpecific)
    {
        ArgumentValidation.RequireNotNull(regionSpecific, nameof(regionSpecific));
        PlatformImpl = new Capture.RegionSpecific(subtype.ToNative());
        DependencyRegistry<Unified.RegionSpecific>.Add(PlatformImpl, regionSpecific);
        DependencyRegistry<Capture.RegionSpecific>.Add(regionSpecific, PlatformImpl);
    }

    public override IdCaptureRegion Region => PlatformImpl.Region.FromNative();
    public override RegionSpecificSubtype Subtype => PlatformImpl.Subtype.FromNative();
    public override IdCaptureDocumentType DocumentType => PlatformImpl.DocumentType.FromNative();
}
