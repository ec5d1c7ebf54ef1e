/*
 * Event data for a rejected ID: the capture instance is required and the captured ID may be null.
 * All three values are fixed at construction because their setters are private.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class IdRejectedEventArgs : EventArgs
    {
        public IdCapture IdCapture { get; private set; }
        public CapturedId? CapturedId { get; private set; }
        public RejectionReason Reason { get; private set; }

        public IdRejectedEventArgs(IdCapture idCapture, CapturedId? capturedId, RejectionReason reason)
        {
            IdCapture = ArgumentValidation.RequireNotNull(idCapture, nameof(idCapture));
            CapturedId = capturedId;
            Reason = reason;
        }
    }
}
