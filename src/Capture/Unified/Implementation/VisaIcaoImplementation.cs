/*
 * Wraps a platform ICAO visa document for the unified API. It either adopts an existing platform
 * object or builds one from a unified region, registering both directions in DependencyRegistry.
 * Region and DocumentType are read from the platform object and converted with FromNative.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Data.Unified;

internal class VisaIcaoImplementation : VisaIcaoAbstract
{
    public Capture.VisaIcao PlatformImpl { get; private set; }

    /// <summary>
    /// Adopts an existing platform visa; no registry mapping is made, so lookups from this platform
    /// object to a unified one go unanswered here.
    /// </summary>
    public VisaIcaoImplementation(Capture.VisaIcao platformImplementation)
    {
        this.PlatformImpl = ArgumentValidation.RequireNotNull(platformImplementation, nameof(platformImplementation));
    }

    public VisaIcaoImplementation(IdCaptureRegion region, Unified.VisaIcao visaIcao)
    {
        ArgumentValidation.RequireNotNull(visaIcao, nameof(visaIcao));
        PlatformImpl = new Capture.VisaIcao(region.ToNative());
        DependencyRegistry<Unified.VisaIcao>.Add(PlatformImpl, visaIcao);
        DependencyRegistry<Capture.VisaIcao>.Add(visaIcao, PlatformImpl);
    }

    public override IdCaptureRegion Region => PlatformImpl.Region.FromNative();
    public override IdCaptureDocumentType DocumentType => PlatformImpl.DocumentType.FromNative();
}
