/*
 * Defines what each ID capture implementation must provide, and IdCaptureFactory's Create returns
 * one. Context has only a getter, so the implementation fixes the context, while Enabled and
 * Feedback can be changed after creation.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.Core.Capture.Unified;

/// <summary>
/// Base for the ID capture mode; IdCapture forwards every member here.
/// </summary>
internal abstract class IdCaptureAbstract
{
    public abstract bool Enabled { get; set; }
    public abstract DataCaptureContext Context { get; }
    public abstract IdCaptureFeedback Feedback { get; set; }

    public abstract event EventHandler<IdCapturedEventArgs> IdCaptured;
    public abstract event EventHandler<IdRejectedEventArgs> IdRejected;

    /// <summary>
    /// Listener registration is separate from the two events, so an implementation has to serve
    /// both kinds of subscriber.
    /// </summary>
    public abstract void AddListener(IIdCaptureListener listener);
    public abstract void RemoveListener(IIdCaptureListener listener);
    public abstract void Reset();
    public abstract void ApplySettings(IdCaptureSettings settings);
}
