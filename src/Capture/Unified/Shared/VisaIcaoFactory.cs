namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// VisaIcaoImplementation.
/// </summary>
internal class VisaIcaoFactory
{
    private static readonly Func<IdCaptureRegion, VisaIcao, VisaIcaoAbstract> creator =
        (region, visaIcao) => new VisaIcaoImplementation(region, visaIcao);

    public virtual bool IsSupported => creator != null;

    public virtual VisaIcaoAbstract Create(IdCaptureRegion region,  VisaIcao visaIcao)
    {
        return creator?.Invoke(region, visaIcao);
    }
}
