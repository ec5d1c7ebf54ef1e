/*
 * Checks that ID capture feedback set on a unified mode is kept as the same objects and is paired
 * with the native engine's feedback. It also checks that the shared default feedback maps onto the
 * native default success and failure sounds. Each check goes through DependencyRegistry<T>.Get,
 * which returns the native object paired with a unified one. Assert.Same makes every pairing a
 * matter of identity, not equality.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Xunit;
using Native = Evsanix.DataCapture.ID;
using NativeFeedback = Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.ID.Unified.Tests
{
    public class FeedbackTests
    {
        [Fact]
        public void CustomFeedbackSetOnTheModeReadsBackAndReachesTheNativeFeedback()
        {
            var idCapture = NativeIds.Mode(new Passport(IdCaptureRegion.Any));
            var onCaptured = new Feedback();
            var onRejected = new Feedback();

            idCapture.Feedback.IdCaptured = onCaptured;
            idCapture.Feedback.IdRejected = onRejected;

            // Two reads of Feedback must give one instance, or the assignments above would have
            // landed on an object the mode does not keep.
            Assert.Same(idCapture.Feedback, idCapture.Feedback);
            Assert.Same(onCaptured, idCapture.Feedback.IdCaptured);
            Assert.Same(onRejected, idCapture.Feedback.IdRejected);
            var native = NativeIds.Engine(idCapture).Feedback;
            // The native mode must hold the very native objects paired with the unified ones, not
            // equal copies.
            Assert.Same(DependencyRegistry<NativeFeedback.Feedback>.Get(onCaptured), native.IdCaptured);
            Assert.Same(DependencyRegistry<NativeFeedback.Feedback>.Get(onRejected), native.IdRejected);
        }

        [Fact]
        public void TheDefaultFeedbackPlaysTheDefaultSounds()
        {
            var feedback = IdCaptureFeedback.DefaultFeedback;
            var success = IdCaptureFeedback.DefaultSuccessSound;
            var failure = IdCaptureFeedback.DefaultFailureSound;

            Assert.Same(feedback, IdCaptureFeedback.DefaultFeedback);
            Assert.Same(Native.Capture.IdCaptureFeedback.DefaultSuccessSound, DependencyRegistry<NativeFeedback.Sound>.Get(success));
            Assert.Same(Native.Capture.IdCaptureFeedback.DefaultFailureSound, DependencyRegistry<NativeFeedback.Sound>.Get(failure));
            Assert.Same(success, IdCaptureFeedback.DefaultSuccessSound);
            Assert.Same(failure, IdCaptureFeedback.DefaultFailureSound);
            // The default feedback's captured event plays the success sound and its rejected event
            // plays the failure sound, both the native defaults.
            var nativeCaptured = DependencyRegistry<NativeFeedback.Feedback>.Get(feedback.IdCaptured);
            Assert.Same(Native.Capture.IdCaptureFeedback.DefaultSuccessSound, nativeCaptured.Sound);
            Assert.Same(Native.Capture.IdCaptureFeedback.DefaultFailureSound,
                DependencyRegistry<NativeFeedback.Feedback>.Get(feedback.IdRejected).Sound);
        }

        [Fact]
        public void AFeedbackSetOnTheModeIsTheOneItReadsBack()
        {
            var idCapture = NativeIds.Mode(new Passport(IdCaptureRegion.Any));
            var feedback = IdCaptureFeedback.DefaultFeedback;

            idCapture.Feedback = feedback;

            Assert.Same(feedback, idCapture.Feedback);
        }
    }
}
