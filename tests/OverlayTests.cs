/*
 * Checks that the unified ID capture overlay passes its layout, hint and brush settings to a
 * native overlay and joins a view's native overlay list. It also covers a missing view, a view
 * that comes up later, a replaced mode, an unsupported platform and null input. The native overlay
 * and view are reached through DependencyRegistry, keyed by the unified objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.UI.Unified;
using Xamarin.Forms;
using Xunit;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
using Native = Evsanix.DataCapture.ID;
using NativeCore = Evsanix.DataCapture.Core;

namespace Evsanix.DataCapture.ID.Unified.Tests
{
    public class OverlayTests
    {
        /// <summary>
        /// The registry holds the base overlay interface, so the cast reaches the ID-specific
        /// properties, and a non-ID overlay would throw InvalidCastException here.
        /// </summary>
        private static Native.UI.Overlay.IdCaptureOverlay NativeOf(IdCaptureOverlay overlay) =>
            (Native.UI.Overlay.IdCaptureOverlay)DependencyRegistry<NativeCore.UI.Overlay.IDataCaptureOverlay>.Get(overlay);

        private static NativeCore.UI.DataCaptureView NativeOf(DataCaptureView view) =>
            DependencyRegistry<NativeCore.UI.DataCaptureView>.Get(view);

        [Fact]
        public void AnOverlayOnAViewPassesItsSettingsToTheNativeOverlay()
        {
            var idCapture = NativeIds.Mode(new Passport(IdCaptureRegion.Any));
            var view = new DataCaptureView();
            var brush = new Brush(Color.Red, Color.Blue, 2f);

            var overlay = IdCaptureOverlay.Create(idCapture, view);
            var native = NativeOf(overlay);
            // Before any setter runs, both sides show the defaults: rounded layout, light lines,
            // and hints shown above the viewfinder.
            Assert.Equal((IdLayoutStyle.Rounded, IdLayoutLineStyle.Light, TextHintPosition.AboveViewfinder, true),
                (overlay.IdLayoutStyle, overlay.IdLayoutLineStyle, overlay.TextHintPosition, overlay.ShowTextHints));
            Assert.Equal((Native.UI.IdLayoutStyle.Rounded, Native.UI.IdLayoutLineStyle.Light, Native.UI.TextHintPosition.AboveViewfinder, true),
                (native.IdLayoutStyle, native.IdLayoutLineStyle, native.TextHintPosition, native.ShowTextHints));
            // Each unified default brush is paired with the matching native default brush, so an
            // unchanged overlay draws the native defaults.
            Assert.Same(IdCaptureOverlay.DefaultCapturedBrush, overlay.CapturedBrush);
            Assert.Same(Native.UI.Overlay.IdCaptureOverlay.DefaultCapturedBrush, DependencyRegistry<NativeCore.UI.Style.Brush>.Get(IdCaptureOverlay.DefaultCapturedBrush));
            Assert.Same(Native.UI.Overlay.IdCaptureOverlay.DefaultLocalizedBrush, DependencyRegistry<NativeCore.UI.Style.Brush>.Get(IdCaptureOverlay.DefaultLocalizedBrush));
            Assert.Same(Native.UI.Overlay.IdCaptureOverlay.DefaultRejectedBrush, DependencyRegistry<NativeCore.UI.Style.Brush>.Get(IdCaptureOverlay.DefaultRejectedBrush));

            overlay.IdLayoutStyle = IdLayoutStyle.Square;
            overlay.IdLayoutLineStyle = IdLayoutLineStyle.Bold;
            overlay.TextHintPosition = TextHintPosition.BelowViewfinder;
            overlay.ShowTextHints = false;
            overlay.CapturedBrush = brush;
            overlay.LocalizedBrush = brush;
            overlay.RejectedBrush = brush;
            overlay.SetFrontSideTextHint("Front");
            overlay.SetBackSideTextHint("Back");

            Assert.Same(view, overlay.Parent);
            Assert.Contains(native, NativeOf(view).Overlays);
            Assert.Same(NativeIds.Engine(idCapture), native.IdCapture);
            Assert.Equal((Native.UI.IdLayoutStyle.Square, Native.UI.IdLayoutLineStyle.Bold, Native.UI.TextHintPosition.BelowViewfinder, false),
                (native.IdLayoutStyle, native.IdLayoutLineStyle, native.TextHintPosition, native.ShowTextHints));
            var nativeBrush = DependencyRegistry<NativeCore.UI.Style.Brush>.Get(brush);
            // One unified brush set on all three properties resolves to a single native brush, so
            // the tuple holds the same object three times.
            Assert.Equal((nativeBrush, nativeBrush, nativeBrush), (native.CapturedBrush, native.LocalizedBrush, native.RejectedBrush));
            Assert.Same(brush, overlay.CapturedBrush);
            Assert.Equal(("Front", "Back"), (native.FrontSideTextHint, native.BackSideTextHint));
        }

        [Fact]
        public void AnOverlayWithoutAViewIsOnNoView()
        {
            // Without a view the overlay has no parent, yet its native overlay is still built and
            // still takes the new layout style.
            var overlay = IdCaptureOverlay.Create(NativeIds.Mode(new Passport(IdCaptureRegion.Any)));

            overlay.IdLayoutStyle = IdLayoutStyle.Square;

            Assert.Null(overlay.Parent);
            Assert.Equal(Native.UI.IdLayoutStyle.Square, NativeOf(overlay).IdLayoutStyle);
        }

        [Fact]
        public void AXamlOverlayIsBuiltWhenTheViewComesUpWithWhatWasSetBefore()
        {
            var idCapture = NativeIds.Mode(new Passport(IdCaptureRegion.Any));
            var brush = new Brush(Color.Green, Color.Green, 1f);
            var overlay = new IdCaptureOverlay
            {
                IdCapture = idCapture,
                IdLayoutStyle = IdLayoutStyle.Square,
                IdLayoutLineStyle = IdLayoutLineStyle.Bold,
                TextHintPosition = TextHintPosition.BelowViewfinder,
                ShowTextHints = false,
                RejectedBrush = brush,
            };
            // Before any view has come up, setting a hint throws NotImplementedException, while
            // the property setters above are accepted.
            Assert.Throws<NotImplementedException>(() => overlay.SetFrontSideTextHint("Front"));
            var view = new DataCaptureView();

            // Once the view is given a parent, the overlay is expected under this view, with a
            // native overlay built from every value set earlier. The hint set afterwards must also
            // reach that native overlay.
            view.Parent = new ContentView();
            overlay.SetFrontSideTextHint("Front");

            var native = NativeOf(overlay);
            Assert.Same(view, overlay.Parent);
            Assert.Contains(native, NativeOf(view).Overlays);
            Assert.Equal((Native.UI.IdLayoutStyle.Square, Native.UI.IdLayoutLineStyle.Bold, Native.UI.TextHintPosition.BelowViewfinder, false),
                (native.IdLayoutStyle, native.IdLayoutLineStyle, native.TextHintPosition, native.ShowTextHints));
            Assert.Same(DependencyRegistry<NativeCore.UI.Style.Brush>.Get(brush), native.RejectedBrush);
            // CapturedBrush was never set, so the native overlay keeps its own default.
            Assert.Same(Native.UI.Overlay.IdCaptureOverlay.DefaultCapturedBrush, native.CapturedBrush);
            Assert.Equal("Front", native.FrontSideTextHint);
        }

        [Fact]
        public void AnotherIdCaptureBuildsANewNativeOverlayInTheSameView()
        {
            var view = new DataCaptureView();
            var overlay = IdCaptureOverlay.Create(NativeIds.Mode(new Passport(IdCaptureRegion.Any)), view);
            overlay.IdLayoutStyle = IdLayoutStyle.Square;
            var first = NativeOf(overlay);
            var other = NativeIds.Mode(new DriverLicense(IdCaptureRegion.Us));

            // Replacing the mode swaps in a new native overlay tied to the new engine. The view's
            // list then holds only that one, and the earlier Square style carries over.
            overlay.IdCapture = other;

            var second = NativeOf(overlay);
            Assert.NotSame(first, second);
            Assert.Same(NativeIds.Engine(other), second.IdCapture);
            Assert.Equal(new[] { second }, NativeOf(view).Overlays);
            Assert.Same(view, overlay.Parent);
            Assert.Equal(Native.UI.IdLayoutStyle.Square, second.IdLayoutStyle);
        }

        [Fact]
        public void AnUnsupportedPlatformReportsItselfUnsupported()
        {
            // A separate collectible load context gets its own copy of the assembly and so its own
            // static state, leaving the copy the other tests use untouched.
            var context = new AssemblyLoadContext("unsupported", isCollectible: true);
            var assembly = context.LoadFromAssemblyPath(typeof(IdCaptureOverlay).Assembly.Location);
            // The factory's static constructor runs first, and then the shared default captured
            // brush is cleared; with it null, IsSupported is expected to read false.
            RuntimeHelpers.RunClassConstructor(assembly.GetType("Evsanix.DataCapture.ID.UI.Unified.Shared.IdCaptureOverlayFactory").TypeHandle);
            assembly.GetType("Evsanix.DataCapture.ID.UI.Unified.Shared.IdCaptureOverlayAbstract").GetProperty("DefaultCapturedBrush").SetValue(null, null);

            Assert.False((bool)assembly.GetType(typeof(IdCaptureOverlay).FullName).GetProperty("IsSupported").GetValue(null));
            // Unloading releases the context once its copy of the assembly is no longer needed.
            context.Unload();
        }

        [Fact]
        public void ANullHintTextOrIdCaptureIsRefused()
        {
            var overlay = IdCaptureOverlay.Create(NativeIds.Mode(new Passport(IdCaptureRegion.Any)));

            // A null hint text, a null mode set on the overlay and a null mode passed to Create
            // each throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => overlay.SetFrontSideTextHint(null));
            Assert.Throws<ArgumentNullException>(() => overlay.SetBackSideTextHint(null));
            Assert.Throws<ArgumentNullException>(() => overlay.IdCapture = null);
            Assert.Throws<ArgumentNullException>(() => IdCaptureOverlay.Create(null));
        }
    }
}
