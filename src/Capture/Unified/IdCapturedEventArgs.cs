/*
 * Carries the capture mode and the captured ID to IdCaptured handlers. Both values are fixed in
 * the constructor, because their setters are private.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class IdCapturedEventArgs : EventArgs
    {
        public IdCapture IdCapture { get; private set; }
        public CapturedId CapturedId { get; private set; }

        /// <summary>
        /// IdCapture is required; CapturedId is stored as given.
        /// </summary>
        public IdCapturedEventArgs(IdCapture idCapture, CapturedId capturedId)
        {
            IdCapture = ArgumentValidation.RequireNotNull(idCapture, nameof(idCapture));
            CapturedId = capturedId;
        }
    }
}
