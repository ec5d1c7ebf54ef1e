/*
 * Adapts a unified ID capture listener to the platform listener interface: each platform callback
 * maps the platform capture back to its registered unified IdCapture, wraps the platform captured
 * ID in a unified CapturedId, and forwards the call to the wrapped listener.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

internal class IdCaptureListenerRedirector : PlatformBase, Capture.IIdCaptureListener
{
    private readonly Unified.IIdCaptureListener listener;
    public IdCaptureListenerRedirector(Unified.IIdCaptureListener listener)
    {
        this.listener = ArgumentValidation.RequireNotNull(listener, nameof(listener));
    }

    public void OnIdCaptured(Capture.IdCapture capture, Data.CapturedId capturedId)
    {
        listener.OnIdCaptured(DependencyRegistry<Unified.IdCapture>.Get(capture),
            new Data.Unified.CapturedId(new CapturedIdImplementation(capturedId)));
    }

    public void OnIdRejected(Capture.IdCapture capture, Data.CapturedId capturedId, Data.RejectionReason reason)
    {
        // A rejection may have no captured ID; null is forwarded unwrapped and the reason is
        // converted with FromNative.
        listener.OnIdRejected(DependencyRegistry<Unified.IdCapture>.Get(capture),
            capturedId != null ? new Data.Unified.CapturedId(new CapturedIdImplementation(capturedId)) : null, reason.FromNative());
    }
}
