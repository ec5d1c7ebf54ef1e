namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// RegionSpecificImplementation.
/// </summary>
internal class RegionSpecificFactory
{
    private static readonly Func<RegionSpecificSubtype, RegionSpecific, RegionSpecificAbstract> creator =
        (subtype, regionSpecific) => new RegionSpecificImplementation(subtype, regionSpecific);

    public virtual bool IsSupported => creator != null;

    public virtual RegionSpecificAbstract Create(RegionSpecificSubtype subtype, RegionSpecific regionSpecific)
    {
        return creator?.Invoke(subtype, regionSpecific);
    }
}
