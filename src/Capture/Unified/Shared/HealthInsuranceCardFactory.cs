namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// HealthInsuranceCardImplementation.
/// </summary>
internal class HealthInsuranceCardFactory
{
    private static readonly Func<IdCaptureRegion, HealthInsuranceCard, HealthInsuranceCardAbstract> creator =
        (region, healthInsuranceCard) => new HealthInsuranceCardImplementation(region, healthInsuranceCard);

    public virtual bool IsSupported => creator != null;

    public virtual HealthInsuranceCardAbstract Create(IdCaptureRegion region,  HealthInsuranceCard healthInsuranceCard)
    {
        return creator?.Invoke(region, healthInsuranceCard);
    }
}
