using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// Receives the results of an IdCapture; on rejection capturedId may be null.
    /// </summary>
    public interface IIdCaptureListener
    {
        void OnIdCaptured(IdCapture idCapture, CapturedId capturedId);

        void OnIdRejected(IdCapture idCapture, CapturedId? capturedId, RejectionReason reason);
    }
}
