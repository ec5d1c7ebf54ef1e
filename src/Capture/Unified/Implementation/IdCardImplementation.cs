/*
 * Wraps a platform ID card document for the unified API. One constructor adopts an existing
 * platform object. The other builds one from a unified region and registers the pair both ways in
 * DependencyRegistry. Region and DocumentType are read from the platform object and converted with
 * FromNative.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Data.Unified;

internal class IdCardImplementation : IdCardAbstract
{
    public Capture.IdCard PlatformImpl { get; private set; }

    public IdCardImplementation(Capture.IdCard platformImplementation)
    {
        this.PlatformImpl = ArgumentValidation.RequireNotNull(platformImplementation, nameof(platformImplementation));
    }

    public IdCardImplementation(IdCaptureRegion region, Unified.IdCard idCard)
    {
        ArgumentValidation.RequireNotNull(idCard, nameof(idCard));
        PlatformImpl = new Capture.IdCard(region.ToNative());
        DependencyRegistry<Unified.IdCard>.Add(PlatformImpl, idCard);
        DependencyRegistry<Capture.IdCard>.Add(idCard, PlatformImpl);
    }

    public override IdCaptureRegion Region => PlatformImpl.Region.FromNative();
    public override IdCaptureDocumentType DocumentType => PlatformImpl.DocumentType.FromNative();
}
