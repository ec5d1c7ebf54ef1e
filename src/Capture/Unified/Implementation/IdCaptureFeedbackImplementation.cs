/*
 * Bridges unified ID-capture feedback to the platform IdCaptureFeedback held in PlatformImpl.
 * Getters turn platform Feedback and Sound objects into unified ones by first looking for a
 * wrapper registered in DependencyRegistry and otherwise building a new one through
 * FeedbackFactory or SoundFactory. Setters work the other way: they resolve the registered
 * platform counterpart of the unified value, assign it, and register the pair so the next read
 * returns the same unified object.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Native = Evsanix.DataCapture.ID.Capture.IdCaptureFeedback;

namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation
{
    internal class IdCaptureFeedbackImplementation : IdCaptureFeedbackAbstract
    {
        public Native PlatformImpl { get; private set; }

        public IdCaptureFeedbackImplementation() : this(Native.DefaultFeedback)
        {
        }

        public IdCaptureFeedbackImplementation(Native nativeInstance)
        {
            this.PlatformImpl = nativeInstance;
        }

        public static new Sound? DefaultSuccessSound
        {
            get
            {
                Evsanix.DataCapture.Core.Common.Feedback.Sound nativeSound = Native.DefaultSuccessSound;
                if (!DependencyRegistry<Sound>.TryGet(nativeSound, out Sound? pluginSound) && pluginSound == null)
                {
                    pluginSound = SoundFactory.Create(nativeSound);
                }
                return pluginSound;
            }
        }

        public static new Sound? DefaultFailureSound
        {
            get
            {
                Evsanix.DataCapture.Core.Common.Feedback.Sound nativeSound = Native.DefaultFailureSound;
                // When no registered wrapper exists, a new one is created from the platform sound.
                // It is not added to the registry here, so separate reads can return different
                // objects.
                if (!DependencyRegistry<Sound>.TryGet(nativeSound, out Sound? pluginSound) || pluginSound == null)
                {
                    pluginSound = SoundFactory.Create(nativeSound);
                }
                return pluginSound;
            }
        }

        public override Feedback IdCaptured
        {
            get
            {
                if (!DependencyRegistry<Feedback>.TryGet(PlatformImpl.IdCaptured, out Feedback? pluginFeedback) || pluginFeedback == null)
                {
                    pluginFeedback = FeedbackFactory.Create(PlatformImpl.IdCaptured);
                }
                return pluginFeedback;
            }

            set
            {
                // Get is used, not TryGet, so value must already have a registered platform
                // Feedback. The reverse entry is added afterwards, keyed by what PlatformImpl now
                // holds, which lets the getter return value again.
                Evsanix.DataCapture.Core.Common.Feedback.Feedback nativeFeedback = DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.IdCaptured = nativeFeedback;
                DependencyRegistry<Feedback>.Add(PlatformImpl.IdCaptured, value);
            }
        }

        public override Feedback IdRejected
        {
            get
            {
                if (!DependencyRegistry<Feedback>.TryGet(PlatformImpl.IdRejected, out Feedback? pluginFeedback) || pluginFeedback == null)
                {
                    pluginFeedback = FeedbackFactory.Create(PlatformImpl.IdRejected);
                }
                return pluginFeedback;
            }

            set
            {
                // Same order as the IdCaptured setter: resolve the platform counterpart, assign
                // it, then register it back to value.
                Evsanix.DataCapture.Core.Common.Feedback.Feedback nativeFeedback = DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.IdRejected = nativeFeedback;
                DependencyRegistry<Feedback>.Add(PlatformImpl.IdRejected, value);
            }
        }
    }
}
