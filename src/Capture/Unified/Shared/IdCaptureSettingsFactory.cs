namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// IdCaptureSettingsImplementation.
/// </summary>
internal class IdCaptureSettingsFactory
{
    private static readonly Func<IdCaptureSettings, IdCaptureSettingsAbstract> creator =
        settings => new IdCaptureSettingsImplementation(settings);

    public virtual bool IsSupported => creator != null;

    public virtual IdCaptureSettingsAbstract Create(IdCaptureSettings settings)
    {
        return creator?.Invoke(settings);
    }
}
