/*
 * Public ID-capture feedback: every instance member forwards to an IdCaptureFeedbackAbstract
 * created by the static Factory, which holds the platform-specific behaviour. The static members
 * check Factory.IsSupported first and throw the reference-assembly exception when it is false, so
 * they never reach the implementation. One shared instance is built lazily on the first successful
 * read of DefaultFeedback.
 */
using System;
using System.Threading;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class IdCaptureFeedback
    {
        /// <summary>
        /// Because the setter is internal, the factory can be replaced; that changes IsSupported
        /// and what later constructions create, while instances already built keep their
        /// implementation.
        /// </summary>
        internal static IdCaptureFeedbackFactory Factory { get; set; } = new IdCaptureFeedbackFactory();

        /// <summary>
        /// With PublicationOnly, threads racing on the first read may each run the constructor, but
        /// only one result is kept and returned to all of them. An exception is not cached, so the
        /// next read tries again.
        /// </summary>
        private static readonly Lazy<IdCaptureFeedback> defaultInstance = new Lazy<IdCaptureFeedback>(() => new IdCaptureFeedback(), LazyThreadSafetyMode.PublicationOnly);
        private readonly IdCaptureFeedbackAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public static IdCaptureFeedback? DefaultFeedback
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return defaultInstance.Value;
            }
        }

        public static Sound? DefaultSuccessSound
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return IdCaptureFeedbackAbstract.DefaultSuccessSound();
            }
        }

        public static Sound? DefaultFailureSound
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return IdCaptureFeedbackAbstract.DefaultFailureSound();
            }
        }

        public Feedback? IdCaptured
        {
            get => Current.IdCaptured;
            set => Current.IdCaptured = value;
        }

        public Feedback? IdRejected
        {
            get => Current.IdRejected;
            set => Current.IdRejected = value;
        }

        internal IdCaptureFeedback()
        {
            this.implementation = Factory.Create();
        }

        internal IdCaptureFeedback(IdCaptureFeedbackAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// A missing implementation raises the reference-assembly exception on first member access
        /// rather than a null dereference.
        /// </summary>
        internal IdCaptureFeedbackAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
