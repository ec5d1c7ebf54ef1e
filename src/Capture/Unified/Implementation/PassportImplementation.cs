/*
 * Wraps a platform passport document for the unified API. It either adopts an existing platform
 * object or builds one from a unified region, registering both directions in DependencyRegistry.
 * Region and DocumentType are always read from the platform object and converted with FromNative.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Data.Unified;

internal class PassportImplementation : PassportAbstract
{
    public Capture.Passport PlatformImpl { get; private set; }

    /// <summary>
    /// Wraps a platform passport that already exists; no registry mapping is added here.
    /// </summary>
    public PassportImplementation(Capture.Passport platformImplementation)
    {
        this.PlatformImpl = ArgumentValidation.RequireNotNull(platformImplementation, nameof(platformImplementation));
    }

    public PassportImplementation(IdCaptureRegion region, Unified.Passport passport)
    {
        ArgumentValidation.RequireNotNull(passport, nameof(passport));
        PlatformImpl = new Capture.Passport(region.ToNative());
        DependencyRegistry<Unified.Passport>.Add(PlatformImpl, passport);
        DependencyRegistry<Capture.Passport>.Add(passport, PlatformImpl);
    }

    public override IdCaptureRegion Region => PlatformImpl.Region.FromNative();
    public override IdCaptureDocumentType DocumentType => PlatformImpl.DocumentType.FromNative();
}
