namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// IdCardImplementation.
/// </summary>
internal class IdCardFactory
{
    private static readonly Func<IdCaptureRegion, IdCard, IdCardAbstract> creator =
        (region, idCard) => new IdCardImplementation(region, idCard);

    public virtual bool IsSupported => creator != null;

    public virtual IdCardAbstract Create(IdCaptureRegion region,  IdCard idCard)
    {
        return creator?.Invoke(region, idCard);
    }
}
