namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// ResidencePermitImplementation.
/// </summary>
internal class ResidencePermitFactory
{
    private static readonly Func<IdCaptureRegion, ResidencePermit, ResidencePermitAbstract> creator =
        (region, residencePermit) => new ResidencePermitImplementation(region, residencePermit);

    public virtual bool IsSupported => creator != null;

    public virtual ResidencePermitAbstract Create(IdCaptureRegion region,  ResidencePermit residencePermit)
    {
        return creator?.Invoke(region, residencePermit);
    }
}
