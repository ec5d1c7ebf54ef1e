namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// PassportImplementation.
/// </summary>
internal class PassportFactory
{
    private static readonly Func<IdCaptureRegion, Passport, PassportAbstract> creator =
        (region, passport) => new PassportImplementation(region, passport);

    public virtual bool IsSupported => creator != null;

    public virtual PassportAbstract Create(IdCaptureRegion region,  Passport passport)
    {
        return creator?.Invoke(region, passport);
    }
}
