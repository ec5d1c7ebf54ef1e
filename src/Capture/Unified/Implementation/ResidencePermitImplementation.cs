/*
 * Wraps a platform residence permit document for the unified API. It either adopts an existing
 * platform object or creates one from a unified region, with both directions recorded in
 * DependencyRegistry. Region and DocumentType come from the platform object via FromNative.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Data.Unified;

internal class ResidencePermitImplementation : ResidencePermitAbstract
{
    public Capture.ResidencePermit PlatformImpl { get; private set; }

    public ResidencePermitImplementation(Capture.ResidencePermit platformImplementation)
    {
        this.PlatformImpl = ArgumentValidation.RequireNotNull(platformImplementation, nameof(platformImplementation));
    }

    public ResidencePermitImplementation(IdCaptureRegion region, Unified.ResidencePermit residencePermit)
    {
        // Only the unified object is null-checked; region is converted with ToNative as given.
        ArgumentValidation.RequireNotNull(residencePermit, nameof(residencePermit));
        PlatformImpl = new Capture.ResidencePermit(region.ToNative());
        DependencyRegistry<Unified.ResidencePermit>.Add(PlatformImpl, residencePermit);
        DependencyRegistry<Capture.ResidencePermit>.Add(residencePermit, PlatformImpl);
    }

    public override IdCaptureRegion Region => PlatformImpl.Region.FromNative();
    public override IdCaptureDocumentType DocumentType => PlatformImpl.DocumentType.FromNative();
}
