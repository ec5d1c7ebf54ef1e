namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// Builds IdCaptureFeedbackImplementation instances. IsSupported is an instance member, so the
/// static constructor has already filled in the default sound providers by the time it is read.
/// </summary>
internal class IdCaptureFeedbackFactory
{
    private static readonly Func<IdCaptureFeedbackAbstract> creator =
        () => new IdCaptureFeedbackImplementation();

    /// <summary>
    /// Each default is stored as a delegate, so the native lookup runs on every call rather than
    /// once.
    /// </summary>
    static IdCaptureFeedbackFactory()
    {
        IdCaptureFeedbackAbstract.DefaultSuccessSound = () => IdCaptureFeedbackImplementation.DefaultSuccessSound;
        IdCaptureFeedbackAbstract.DefaultFailureSound = () => IdCaptureFeedbackImplementation.DefaultFailureSound;
    }

    /// <summary>
    /// The default sound providers have public setters, so assigning null to either of them
    /// elsewhere turns this to false.
    /// </summary>
    public virtual bool IsSupported => creator != null &&
        IdCaptureFeedbackAbstract.DefaultSuccessSound != null && IdCaptureFeedbackAbstract.DefaultFailureSound != null;

    public virtual IdCaptureFeedbackAbstract Create()
    {
        return creator?.Invoke();
    }
}
