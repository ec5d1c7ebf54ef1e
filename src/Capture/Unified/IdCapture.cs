/*
 * Presents the ID capture mode as a thin front over an IdCaptureAbstract. The internal constructor
 * gets that object from the static Factory, and all state, events, listener registration, Reset
 * and ApplySettings pass through Current. Handlers added to the events are therefore registered on
 * the implementation's events, not on this object.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// The ID capture mode; every member forwards to the implementation built by the static factory.
    /// </summary>
    public class IdCapture : IDataCaptureMode
    {
        internal static IdCaptureFactory Factory { get; set; } = new IdCaptureFactory();

        private readonly IdCaptureAbstract implementation;

        internal IdCapture(DataCaptureContext context, IdCaptureSettings settings)
        {
            implementation = Factory.Create(context, settings, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// The IsSupported check happens only here; calling the internal constructor directly skips
        /// it and would store whatever the factory returns.
        /// </summary>
        public static IdCapture Create(DataCaptureContext context, IdCaptureSettings settings)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new IdCapture(context, settings);
        }

        public bool Enabled
        {
            get => Current.Enabled;
            set => Current.Enabled = value;
        }

        public DataCaptureContext Context => Current.Context;

        public IdCaptureFeedback Feedback
        {
            get => Current.Feedback;
            set => Current.Feedback = value;
        }

        /// <summary>
        /// Subscribing and unsubscribing both go through Current, so either one throws when no
        /// implementation was created.
        /// </summary>
        public event EventHandler<IdCapturedEventArgs> IdCaptured
        {
            add => Current.IdCaptured += value;
            remove => Current.IdCaptured -= value;
        }

        public event EventHandler<IdRejectedEventArgs> IdRejected
        {
            add => Current.IdRejected += value;
            remove => Current.IdRejected -= value;
        }

        public void AddListener(IIdCaptureListener listener)
        {
            Current.AddListener(listener);
        }

        public void RemoveListener(IIdCaptureListener listener)
        {
            Current.RemoveListener(listener);
        }

        public void Reset()
        {
            Current.Reset();
        }

        public void ApplySettings(IdCaptureSettings settings)
        {
            Current.ApplySettings(settings);
        }

        /// <summary>
        /// Every member goes through this accessor, so a null implementation surfaces as the same
        /// exception on first use rather than at construction.
        /// </summary>
        internal IdCaptureAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
