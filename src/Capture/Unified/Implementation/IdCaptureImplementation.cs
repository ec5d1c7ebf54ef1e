/*
 * Wraps a platform ID capture mode behind the unified IdCapture API. The constructor builds the
 * platform mode from the platform settings held by the settings' Current implementation. It
 * records two-way mappings in DependencyRegistry, then attaches the mode to the platform context
 * when one is found. Members forward to PlatformImpl, while listeners and event handlers are
 * wrapped in redirectors that turn platform arguments into unified types. The registry ties each
 * caller's object to its wrapper, so removal finds the same wrapper that was added.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

internal class IdCaptureImplementation : IdCaptureAbstract
{
    // Platform specific proxy object.
    public Capture.IdCapture PlatformImpl { get; private set; }

    public IdCaptureImplementation(DataCaptureContext context, IdCaptureSettings settings, Unified.IdCapture idCapture)
    {
        ArgumentValidation.RequireNotNull(idCapture, nameof(idCapture));
        ArgumentValidation.RequireNotNull(settings, nameof(settings));


        // The TryGet result is not checked; when ctx ends up null the mode is simply not attached
        // to any context at the end of the constructor.
        DependencyRegistry<Core.Capture.DataCaptureContext>.TryGet(context, out Core.Capture.DataCaptureContext ctx);

        // The cast throws if settings.Current is not an IdCaptureSettingsImplementation.
        var idCaptureSettings = ((IdCaptureSettingsImplementation)settings.Current).PlatformImpl;
        PlatformImpl = Capture.IdCapture.Create(null, idCaptureSettings);

        // Both directions are registered under several key types so lookups succeed whichever type
        // is asked for; the event redirectors below rely on this to map the platform sender back
        // to the unified IdCapture.
        DependencyRegistry<IDataCaptureMode>.Add(PlatformImpl, idCapture);
        DependencyRegistry<Core.Capture.IDataCaptureMode>.Add(idCapture, PlatformImpl);
        DependencyRegistry<Unified.IdCapture>.Add(PlatformImpl, idCapture);
        DependencyRegistry<Capture.IdCapture>.Add(idCapture, PlatformImpl);

        ctx?.AddMode(PlatformImpl);
    }

    public override bool Enabled
    {
        get => PlatformImpl.Enabled;
        set => PlatformImpl.Enabled = value;
    }

    public override void AddListener(IIdCaptureListener listener)
    {
        // Reusing the registered redirector keeps one wrapper per listener, so RemoveListener
        // hands the platform the same object it was given.
        if (!DependencyRegistry<IdCaptureListenerRedirector>.TryGet(listener, out IdCaptureListenerRedirector redirector)
            || redirector == null)
        {
            redirector = new IdCaptureListenerRedirector(listener);
            DependencyRegistry<IdCaptureListenerRedirector>.Add(listener, redirector);
        }

        PlatformImpl.AddListener(redirector);
    }

    public override void RemoveListener(IIdCaptureListener listener)
    {
        // A listener that was never added has no redirector, so the call does nothing; the
        // registry entry is kept and a later AddListener reuses it.
        if (DependencyRegistry<IdCaptureListenerRedirector>.TryGet(listener, out IdCaptureListenerRedirector redirector)
           && redirector != null)
        {
            PlatformImpl.RemoveListener(redirector);
        }
    }

    public override DataCaptureContext Context
    {
        get
        {
            // Returns null when the platform context has no unified counterpart registered.
            if (DependencyRegistry<DataCaptureContext>.TryGet(PlatformImpl.Context, out var context)) return context;
            return null;
        }
    }

    public override void Reset()
    {
        PlatformImpl.Reset();
    }

    public override void ApplySettings(IdCaptureSettings settings)
    {
        PlatformImpl.ApplySettings(((IdCaptureSettingsImplementation)settings.Current).PlatformImpl);
    }

    public override IdCaptureFeedback Feedback
    {
        get
        {
            // The unified wrapper is created once per platform feedback object and cached, so
            // repeated reads return the same instance.
            if (!DependencyRegistry<IdCaptureFeedback>.TryGet(PlatformImpl.Feedback, out IdCaptureFeedback feedback) || (feedback == null))
            {
                feedback = new IdCaptureFeedback(new IdCaptureFeedbackImplementation(PlatformImpl.Feedback));
                DependencyRegistry<IdCaptureFeedback>.Add(PlatformImpl.Feedback, feedback);
            }

            return feedback;
        }
        set
        {
            // Registering value under the platform feedback lets the getter return this same
            // object rather than build a new wrapper.
            var feedback = ((IdCaptureFeedbackImplementation)value.Current).PlatformImpl;
            PlatformImpl.Feedback = feedback;
            DependencyRegistry<IdCaptureFeedback>.Add(feedback, value);
        }
    }

    public override event EventHandler<IdCapturedEventArgs> IdCaptured
    { 
        add {
            // The sender becomes the registered unified IdCapture when one exists, otherwise the
            // platform sender is passed on; the captured ID is wrapped in a unified CapturedId.
            EventHandler<ID.Capture.IdCapturedEventArgs> redirector = (sender, args) =>
            {
                DependencyRegistry<IdCapture>.TryGet(sender, out IdCapture unifiedSender);
                var arguments = new IdCapturedEventArgs(DependencyRegistry<IdCapture>.Get(args.IdCapture),
                    new Data.Unified.CapturedId(new Data.Unified.Implementation.CapturedIdImplementation(args.CapturedId)));
                value(unifiedSender ?? sender, arguments);
            };
            
            DependencyRegistry<EventHandler<ID.Capture.IdCapturedEventArgs>>.Add(value, redirector);
            PlatformImpl.IdCaptured += redirector;
        } 
        remove {
            // Removal looks up the wrapper by the same delegate passed to add; an unknown handler
            // is ignored.
            if (DependencyRegistry<EventHandler<ID.Capture.IdCapturedEventArgs>>.TryGet(value, out var redirector) && redirector != null)
            {
                PlatformImpl.IdCaptured -= redirector;
            }
        }
    }

    public override event EventHandler<IdRejectedEventArgs> IdRejected
    { 
        add { 
            EventHandler<ID.Capture.IdRejectedEventArgs> redirector = (sender, args) =>
            {
                DependencyRegistry<IdCapture>.TryGet(sender, out IdCapture unifiedSender);
                // A rejection may carry no captured ID, so null is passed on instead of being
                // wrapped; the reason is converted with FromNative.
                var arguments = new IdRejectedEventArgs(DependencyRegistry<IdCapture>.Get(args.IdCapture),
                    args.CapturedId != null ? new Data.Unified.CapturedId(new Data.Unified.Implementation.CapturedIdImplementation(args.CapturedId)) : null,
                    args.Reason.FromNative());
                value(unifiedSender ?? sender, arguments);
            };
            DependencyRegistry<EventHandler<ID.Capture.IdRejectedEventArgs>>.Add(value, redirector);
            PlatformImpl.IdRejected += redirector;
        }
        
        remove {
            if (DependencyRegistry<EventHandler<ID.Capture.IdRejectedEventArgs>>.TryGet(value, out var redirector) && redirector != null)
            {
                PlatformImpl.IdRejected -= redirector;
            }
        }
    }
}
