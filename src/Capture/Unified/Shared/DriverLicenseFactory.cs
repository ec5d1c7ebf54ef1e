/*
 * Creates driver license implementations through one fixed static delegate.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

internal class DriverLicenseFactory
{
    private static readonly Func<IdCaptureRegion, DriverLicense, DriverLicenseAbstract> creator =
        (region, driverLicense) => new DriverLicenseImplementation(region, driverLicense);

    /// <summary>
    /// The delegate is set to a non-null lambda at initialization, so this is always true and
    /// Create always builds a new DriverLicenseImplementation.
    /// </summary>
    public virtual bool IsSupported => creator != null;

    public virtual DriverLicenseAbstract Create(IdCaptureRegion region,  DriverLicense driverLicense)
    {
        return creator?.Invoke(region, driverLicense);
    }
}
