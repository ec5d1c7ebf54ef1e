namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// IdCaptureImplementation.
/// </summary>
internal class IdCaptureFactory
{
    private static readonly Func<DataCaptureContext, IdCaptureSettings, IdCapture, IdCaptureAbstract> creator =
        (context, settings, idCapture) => new IdCaptureImplementation(context, settings, idCapture);

    public virtual bool IsSupported => creator != null;

    public virtual IdCaptureAbstract Create(DataCaptureContext context, IdCaptureSettings settings, IdCapture idCapture)
    {
        return creator?.Invoke(context, settings, idCapture);
    }
}
