/*
 * Wraps a platform overlay implementation in a Xamarin.Forms view that keeps the overlay settings
 * as bindable properties. An overlay is built in one of two ways. The static Create methods build
 * the implementation at once. The parameterless constructor, used from XAML, waits for a
 * DataCaptureView to send the "InitializeOverlay" message. Until the implementation exists,
 * property changes are only stored; InitializeOverlay then creates it if needed and copies the
 * seven layout, hint and brush settings across. After that, each change handler forwards the new
 * value straight to the implementation, and assigning a new IdCapture replaces the implementation
 * entirely.
 */
using System;
using Xamarin.Forms;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.ID.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.ID.UI.Unified
{
    /// <summary>
    /// Deriving from View gives the overlay a Parent and bindable storage; HandleIdCaptureChanged
    /// reads that Parent as a DataCaptureView.
    /// </summary>
    public class IdCaptureOverlay : View, IDataCaptureOverlay
    {
        /// <summary>
        /// Stays null after the parameterless constructor until InitializeOverlay runs. The change
        /// handlers test this field rather than Current, so they skip forwarding instead of
        /// throwing.
        /// </summary>
        private Shared.IdCaptureOverlayAbstract implementation;

        /// <summary>
        /// Stores idCapture before building the implementation. The field is still null when
        /// SetValue fires HandleIdCaptureChanged, so the handler does nothing instead of building a
        /// second implementation.
        /// </summary>
        internal IdCaptureOverlay(IdCapture idCapture, DataCaptureView view)
        {
            SetValue(IdCaptureProperty, idCapture);
            this.implementation = Factory.Create(idCapture, view, this);
        }

        /// <summary>
        /// Same order as the constructor above, but the factory is given no DataCaptureView.
        /// </summary>
        internal IdCaptureOverlay(IdCapture idCapture)
        {
            SetValue(IdCaptureProperty, idCapture);
            this.implementation = Factory.Create(idCapture, this);
        }

        /// <summary>
        /// Internal and settable, so IsSupported, both Create paths, InitializeOverlay and the
        /// IdCapture change handler can all be redirected to another factory. A replacement also
        /// affects existing overlays when their IdCapture changes.
        /// </summary>
        internal static Shared.IdCaptureOverlayFactory Factory { get; set; } = new Shared.IdCaptureOverlayFactory();

        public static bool IsSupported => Factory.IsSupported;

        public IdCaptureOverlay()
        {
            // No implementation is created here. MessagingCenter calls InitializeOverlay with the
            // sender whenever a DataCaptureView publishes "InitializeOverlay". IdCapture must
            // therefore already be set, for instance from XAML, or InitializeOverlay throws. Each
            // further message reruns InitializeOverlay, which then only reapplies the settings.
            MessagingCenter.Subscribe<DataCaptureView>(this, "InitializeOverlay", InitializeOverlay);
        }

        /// <summary>
        /// The support check comes first, so on an unsupported platform that exception is thrown
        /// before idCapture is checked. idCapture goes through RequireNotNull, while view is passed
        /// on as given.
        /// </summary>
        public static IdCaptureOverlay Create(IdCapture idCapture, DataCaptureView view)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new IdCaptureOverlay(ArgumentValidation.RequireNotNull(idCapture, nameof(idCapture)), view);
        }

        /// <summary>
        /// Same checks as the overload above; the resulting overlay is not tied to any
        /// DataCaptureView at creation.
        /// </summary>
        public static IdCaptureOverlay Create(IdCapture idCapture)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new IdCaptureOverlay(ArgumentValidation.RequireNotNull(idCapture, nameof(idCapture)));
        }

        /// <summary>
        /// OneWay with a null default; HandleIdCaptureChanged runs on each change of value.
        /// </summary>
        public static readonly BindableProperty IdCaptureProperty = BindableProperty.Create("IdCapture", typeof(IdCapture), typeof(IdCaptureOverlay), default(IdCapture), BindingMode.OneWay, null, HandleIdCaptureChanged);

        public Evsanix.DataCapture.ID.Capture.Unified.IdCapture IdCapture
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (IdCapture)GetValue(IdCaptureProperty);
            }

            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(IdCaptureProperty, ArgumentValidation.RequireNotNull(value, nameof(IdCapture)));
            }
        }

        /// <summary>
        /// Acts only when the new value is an IdCapture and an implementation already exists. It
        /// removes this overlay from its parent if the parent is a DataCaptureView. It then builds
        /// a new implementation for the new IdCapture and reapplies every stored setting through
        /// InitializeOverlay. Without such a parent, null is passed as the view to both
        /// Factory.Create and InitializeOverlay.
        /// </summary>
        private static void HandleIdCaptureChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is IdCapture idCapture && idCaptureOverlay.implementation != null)
                {
                    var dataCaptureView = idCaptureOverlay.Parent as DataCaptureView;
                    dataCaptureView?.RemoveOverlay(idCaptureOverlay);
                    idCaptureOverlay.implementation = Factory.Create(idCapture, dataCaptureView, idCaptureOverlay);
                    idCaptureOverlay.InitializeOverlay(dataCaptureView);
                }
            }
        }

        /// <summary>
        /// Rounded is the value InitializeOverlay pushes when the property was never assigned.
        /// </summary>
        public static readonly BindableProperty IdLayoutStyleProperty = BindableProperty.Create("IdLayoutStyle", typeof(IdLayoutStyle), typeof(IdCaptureOverlay), IdLayoutStyle.Rounded, BindingMode.OneWay, null, HandleIdLayoutStyleChanged);

        public IdLayoutStyle IdLayoutStyle
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (IdLayoutStyle)GetValue(IdLayoutStyleProperty);
            }

            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(IdLayoutStyleProperty, value);
            }
        }

        /// <summary>
        /// Forwards only when the implementation exists. Before that, the value waits in the
        /// bindable store until InitializeOverlay copies it. The line style, hint position, hint
        /// visibility and brush handlers below follow the same pattern.
        /// </summary>
        private static void HandleIdLayoutStyleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is IdLayoutStyle idLayoutStyle)
                {
                    if (idCaptureOverlay.implementation != null)
                    {
                        idCaptureOverlay.Current.IdLayoutStyle = idLayoutStyle;
                    }
                }
            }
        }

        /// <summary>
        /// Light is pushed by InitializeOverlay when this was never assigned.
        /// </summary>
        public static readonly BindableProperty IdLayoutLineStyleProperty = BindableProperty.Create("IdLayoutLineStyle", typeof(IdLayoutLineStyle), typeof(IdCaptureOverlay), IdLayoutLineStyle.Light, BindingMode.OneWay, null, HandleIdLayoutLineStyleChanged);

        public IdLayoutLineStyle IdLayoutLineStyle
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (IdLayoutLineStyle)GetValue(IdLayoutLineStyleProperty);
            }

            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(IdLayoutLineStyleProperty, value);
            }
        }

        private static void HandleIdLayoutLineStyleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is IdLayoutLineStyle idLayoutLineStyle)
                {
                    if (idCaptureOverlay.implementation != null)
                    {
                        idCaptureOverlay.Current.IdLayoutLineStyle = idLayoutLineStyle;
                    }
                }
            }
        }

        /// <summary>
        /// AboveViewfinder is the value pushed when this was never assigned.
        /// </summary>
        public static readonly BindableProperty TextHintPositionProperty = BindableProperty.Create("TextHintPosition", typeof(TextHintPosition), typeof(IdCaptureOverlay), TextHintPosition.AboveViewfinder, BindingMode.OneWay, null, HandleTextHintPositionChanged);

        public TextHintPosition TextHintPosition
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (TextHintPosition)GetValue(TextHintPositionProperty);
            }

            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(TextHintPositionProperty, value);
            }
        }

        private static void HandleTextHintPositionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is TextHintPosition textHintPosition)
                {
                    if (idCaptureOverlay.implementation != null)
                    {
                        idCaptureOverlay.Current.TextHintPosition = textHintPosition;
                    }
                }
            }
        }

        /// <summary>
        /// Hints are shown by default, so InitializeOverlay pushes true unless this was changed.
        /// </summary>
        public static readonly BindableProperty ShowTextHintsProperty = BindableProperty.Create("ShowTextHints", typeof(bool), typeof(IdCaptureOverlay), true, BindingMode.OneWay, null, HandleShowTextHintsChanged);

        public bool ShowTextHints
        {
            get
            {
                return (bool)GetValue(ShowTextHintsProperty);
            }

            set
            {
                SetValue(ShowTextHintsProperty, value);
            }
        }

        private static void HandleShowTextHintsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is bool showTextHints)
                {
                    if (idCaptureOverlay.implementation != null)
                    {
                        idCaptureOverlay.Current.ShowTextHints = showTextHints;
                    }
                }
            }
        }

        /// <summary>
        /// The default is read from the static DefaultCapturedBrush getter on first use, so the
        /// type still initializes on an unsupported platform.
        /// </summary>
        public static readonly BindableProperty CapturedBrushProperty = BindableProperty.Create("CapturedBrush", typeof(Brush), typeof(IdCaptureOverlay), default(Brush), BindingMode.OneWay, null, HandleCapturedBrushChanged, defaultValueCreator: _ => DefaultCapturedBrush);

        /// <summary>
        /// Reading this before any assignment runs the default value creator, which calls
        /// DefaultCapturedBrush. The setter sends the value through RequireNotNull before storing
        /// it.
        /// </summary>
        public Brush CapturedBrush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (Brush)GetValue(CapturedBrushProperty);
            }

            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(CapturedBrushProperty, ArgumentValidation.RequireNotNull(value, nameof(Brush)));
            }
        }

        /// <summary>
        /// A null newValue fails the Brush pattern match, so nothing is forwarded for it.
        /// </summary>
        private static void HandleCapturedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is Brush brush && idCaptureOverlay.implementation != null)
                {
                    idCaptureOverlay.Current.CapturedBrush = brush;
                }
            }
        }

        /// <summary>
        /// The default value creator reads DefaultLocalizedBrush the first time the property is
        /// read on an instance.
        /// </summary>
        public static readonly BindableProperty LocalizedBrushProperty = BindableProperty.Create("LocalizedBrush", typeof(Brush), typeof(IdCaptureOverlay), default(Brush), BindingMode.OneWay, null, HandleLocalizedBrushChanged, defaultValueCreator: _ => DefaultLocalizedBrush);

        public Brush LocalizedBrush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (Brush)GetValue(LocalizedBrushProperty);
            }

            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(LocalizedBrushProperty, ArgumentValidation.RequireNotNull(value, nameof(LocalizedBrush)));
            }
        }

        private static void HandleLocalizedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is Brush brush && idCaptureOverlay.implementation != null)
                {
                    idCaptureOverlay.Current.LocalizedBrush = brush;
                }
            }
        }

        /// <summary>
        /// The default value creator reads DefaultRejectedBrush the first time the property is read
        /// on an instance.
        /// </summary>
        public static readonly BindableProperty RejectedBrushProperty = BindableProperty.Create("RejectedBrush", typeof(Brush), typeof(IdCaptureOverlay), default(Brush), BindingMode.OneWay, null, HandleRejectedBrushChanged, defaultValueCreator: _ => DefaultRejectedBrush);

        public Brush RejectedBrush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (Brush)GetValue(RejectedBrushProperty);
            }

            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(RejectedBrushProperty, ArgumentValidation.RequireNotNull(value, nameof(RejectedBrush)));
            }
        }

        private static void HandleRejectedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IdCaptureOverlay idCaptureOverlay)
            {
                if (newValue is Brush brush && idCaptureOverlay.implementation != null)
                {
                    idCaptureOverlay.Current.RejectedBrush = brush;
                }
            }
        }

        /// <summary>
        /// Each read asks IdCaptureOverlayAbstract for the brush again; nothing is cached here. On
        /// an unsupported platform the support check throws first.
        /// </summary>
        public static Brush DefaultCapturedBrush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return IdCaptureOverlayAbstract.DefaultCapturedBrush();
            }
        }

        public static Brush DefaultLocalizedBrush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return IdCaptureOverlayAbstract.DefaultLocalizedBrush();
            }
        }

        public static Brush DefaultRejectedBrush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return IdCaptureOverlayAbstract.DefaultRejectedBrush();
            }
        }

        /// <summary>
        /// Goes through Current, so it throws when no implementation exists yet, for example after
        /// the parameterless constructor but before InitializeOverlay.
        /// </summary>
        public void SetFrontSideTextHint(string text)
        {
            Current.SetFrontSideTextHint(ArgumentValidation.RequireNotNull(text, nameof(text)));
        }

        /// <summary>
        /// The text goes only to the current implementation. After IdCapture is replaced, the new
        /// implementation gets no hint until this is called again.
        /// </summary>
        public void SetBackSideTextHint(string text)
        {
            Current.SetBackSideTextHint(ArgumentValidation.RequireNotNull(text, nameof(text)));
        }

        /// <summary>
        /// Protected, and it also serves as the MessagingCenter callback. The implementation is
        /// built only when none exists, which requires IdCapture to be set. Later calls keep the
        /// existing implementation and only reapply the settings, even when a different view is
        /// passed.
        /// </summary>
        protected void InitializeOverlay(DataCaptureView view)
        {
            if (this.implementation == null)
            {
                if (IdCapture == null)
                {
                    throw new InvalidOperationException("IdCapture is null. Provide IdCapture instance for the overlay to work correctly");
                }

                this.implementation = Factory.Create(IdCapture, view, this);
            }

            // The hint texts are not kept here; they reach the implementation only once it exists.
            Current.IdLayoutStyle = IdLayoutStyle;
            Current.IdLayoutLineStyle = IdLayoutLineStyle;
            Current.TextHintPosition = TextHintPosition;
            Current.ShowTextHints = ShowTextHints;
            // Reading the brush properties runs their default value creators if they were never
            // set, so the platform default brushes are pushed as well.
            Current.CapturedBrush = CapturedBrush;
            Current.LocalizedBrush = LocalizedBrush;
            Current.RejectedBrush = RejectedBrush;
        }

        /// <summary>
        /// The same exception covers both an unsupported platform and an overlay whose
        /// implementation has not been created yet.
        /// </summary>
        internal Shared.IdCaptureOverlayAbstract Current => implementation
                                                   ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
