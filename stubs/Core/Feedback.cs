// Stand-in for the core library's feedback (what the device does when a mode succeeds or fails)
// and sounds, native and unified. No device plays them here.
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    public class Sound : Java.Lang.Object
    {
    }

    public class Feedback : Java.Lang.Object
    {
        public Feedback(Sound sound = null)
        {
            Sound = sound;
        }

        public Sound Sound { get; }
    }
}

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    /// <summary>
    /// Registers its native twin both ways.
    /// </summary>
    public class Sound
    {
        internal Sound(Evsanix.DataCapture.Core.Common.Feedback.Sound native)
        {
            DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Sound>.Add(this, native);
            DependencyRegistry<Sound>.Add(native, this);
        }
    }

    /// <summary>
    /// A feedback that an app makes gets a native twin; both are registered both ways.
    /// </summary>
    public class Feedback
    {
        public Feedback() : this(new Evsanix.DataCapture.Core.Common.Feedback.Feedback())
        {
        }

        internal Feedback(Evsanix.DataCapture.Core.Common.Feedback.Feedback native)
        {
            DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Feedback>.Add(this, native);
            DependencyRegistry<Feedback>.Add(native, this);
        }
    }
}

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    public static class SoundFactory
    {
        public static Sound Create(Evsanix.DataCapture.Core.Common.Feedback.Sound nativeSound) =>
            nativeSound == null ? null : new Sound(nativeSound);
    }

    public static class FeedbackFactory
    {
        public static Feedback Create(Evsanix.DataCapture.Core.Common.Feedback.Feedback nativeFeedback) =>
            nativeFeedback == null ? null : new Feedback(nativeFeedback);
    }
}
