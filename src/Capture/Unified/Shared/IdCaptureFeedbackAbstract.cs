namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;

/// <summary>
/// Base for ID capture feedback. The two default-sound providers stay null until
/// IdCaptureFeedbackFactory's static constructor runs.
/// </summary>
internal abstract class IdCaptureFeedbackAbstract
{
    public static Func<Sound> DefaultSuccessSound { get; set; }
    public static Func<Sound> DefaultFailureSound { get; set; }

    public abstract Feedback IdCaptured { get; set; }
    public abstract Feedback IdRejected { get; set; }
}
