// Stand-in for the native ID library's IdCapture mode, its settings, feedback, listener and event
// arguments. No camera runs here: a recognised document is handed to the mode through
// ProcessRecognizedId, and the mode then decides from its current settings, as the engine does,
// whether it is captured or rejected.
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.ID.Data;

namespace Evsanix.DataCapture.ID.Capture
{
    public interface IIdCaptureListener
    {
        void OnIdCaptured(IdCapture capture, CapturedId capturedId);

        void OnIdRejected(IdCapture capture, CapturedId capturedId, RejectionReason reason);
    }

    public class IdCapturedEventArgs : EventArgs
    {
        public IdCapturedEventArgs(IdCapture idCapture, CapturedId capturedId)
        {
            IdCapture = idCapture;
            CapturedId = capturedId;
        }

        public IdCapture IdCapture { get; }

        public CapturedId CapturedId { get; }
    }

    public class IdRejectedEventArgs : EventArgs
    {
        public IdRejectedEventArgs(IdCapture idCapture, CapturedId capturedId, RejectionReason reason)
        {
            IdCapture = idCapture;
            CapturedId = capturedId;
            Reason = reason;
        }

        public IdCapture IdCapture { get; }

        public CapturedId CapturedId { get; }

        public RejectionReason Reason { get; }
    }

    public class IdCaptureSettings : Java.Lang.Object
    {
        private readonly Dictionary<IdImageType, bool> imageTypes = new Dictionary<IdImageType, bool>();
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public IIdCaptureScanner ScannerType { get; set; } = new SingleSideScanner(true, true, true);

        public IList<IIdCaptureDocument> AcceptedDocuments { get; set; } = new List<IIdCaptureDocument>();

        public IList<IIdCaptureDocument> RejectedDocuments { get; set; } = new List<IIdCaptureDocument>();

        public IdAnonymizationMode AnonymizationMode { get; set; }

        public bool RejectVoidedIds { get; set; }

        public bool DecodeBackOfEuropeanDrivingLicense { get; set; }

        public bool GetShouldPassImageTypeToResult(IdImageType type) =>
            imageTypes.TryGetValue(type, out bool shouldPass) && shouldPass;

        public void SetShouldPassImageTypeToResult(IdImageType type, bool shouldPass) => imageTypes[type] = shouldPass;

        public void SetProperty(string name, object value) => properties[name] = value;

        /// <summary>
        /// Null when the property is not set.
        /// </summary>
        public object GetProperty(string name) => properties.TryGetValue(name, out object value) ? value : null;

        public T GetProperty<T>(string name) => (T)GetProperty(name);

        public bool TryGetProperty<T>(string name, out T result)
        {
            if (properties.TryGetValue(name, out object value) && value is T typed)
            {
                result = typed;
                return true;
            }
            result = default;
            return false;
        }
    }

    public class IdCaptureFeedback : Java.Lang.Object
    {
        public static Core.Common.Feedback.Sound DefaultSuccessSound { get; } = new Core.Common.Feedback.Sound();

        public static Core.Common.Feedback.Sound DefaultFailureSound { get; } = new Core.Common.Feedback.Sound();

        /// <summary>
        /// A new feedback that plays the default success and failure sounds.
        /// </summary>
        public static IdCaptureFeedback DefaultFeedback => new IdCaptureFeedback();

        public Core.Common.Feedback.Feedback IdCaptured { get; set; } = new Core.Common.Feedback.Feedback(DefaultSuccessSound);

        public Core.Common.Feedback.Feedback IdRejected { get; set; } = new Core.Common.Feedback.Feedback(DefaultFailureSound);
    }

    public class IdCapture : Java.Lang.Object, IDataCaptureMode, IContextBoundMode
    {
        private readonly List<IIdCaptureListener> listeners = new List<IIdCaptureListener>();
        private IdCaptureSettings settings;

        private IdCapture(IdCaptureSettings settings)
        {
            this.settings = ArgumentValidation.RequireNotNull(settings, nameof(settings));
        }

        /// <summary>
        /// Joins the context when one is given.
        /// </summary>
        public static IdCapture Create(DataCaptureContext context, IdCaptureSettings settings)
        {
            var idCapture = new IdCapture(settings);
            context?.AddMode(idCapture);
            return idCapture;
        }

        public event EventHandler<IdCapturedEventArgs> IdCaptured;

        public event EventHandler<IdRejectedEventArgs> IdRejected;

        public bool Enabled { get; set; } = true;

        public DataCaptureContext Context { get; private set; }

        public IdCaptureFeedback Feedback { get; set; } = new IdCaptureFeedback();

        void IContextBoundMode.JoinContext(DataCaptureContext context) => Context = context;

        public void AddListener(IIdCaptureListener listener)
        {
            if (!listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public void RemoveListener(IIdCaptureListener listener) => listeners.Remove(listener);

        public void ApplySettings(IdCaptureSettings settings) =>
            this.settings = ArgumentValidation.RequireNotNull(settings, nameof(settings));

        /// <summary>
        /// Nothing is held between frames here, so there is nothing to clear.
        /// </summary>
        public void Reset()
        {
        }

        /// <summary>
        /// Takes a document as if recognised in a frame. While disabled nothing happens. A document
        /// that matches a rejected document, or no accepted document, is rejected as
        /// NotAcceptedDocumentType; any other is captured.
        /// </summary>
        public void ProcessRecognizedId(CapturedId capturedId)
        {
            ArgumentValidation.RequireNotNull(capturedId, nameof(capturedId));
            if (!Enabled)
            {
                return;
            }

            bool accepted = settings.AcceptedDocuments.Any(document => Matches(document, capturedId.Document))
                && !settings.RejectedDocuments.Any(document => Matches(document, capturedId.Document));
            foreach (IIdCaptureListener listener in listeners.ToList())
            {
                if (accepted)
                {
                    listener.OnIdCaptured(this, capturedId);
                }
                else
                {
                    listener.OnIdRejected(this, capturedId, RejectionReason.NotAcceptedDocumentType);
                }
            }
            if (accepted)
            {
                IdCaptured?.Invoke(this, new IdCapturedEventArgs(this, capturedId));
            }
            else
            {
                IdRejected?.Invoke(this, new IdRejectedEventArgs(this, capturedId, RejectionReason.NotAcceptedDocumentType));
            }
        }

        /// <summary>
        /// The same document type; the same region or a setting for Any region; for a
        /// region-specific document, the same subtype.
        /// </summary>
        private static bool Matches(IIdCaptureDocument setting, IIdCaptureDocument recognized)
        {
            if (setting == null || recognized == null || setting.DocumentType != recognized.DocumentType)
            {
                return false;
            }
            if (setting is RegionSpecific settingSubtype)
            {
                return recognized is RegionSpecific recognizedSubtype && settingSubtype.Subtype == recognizedSubtype.Subtype;
            }
            return setting.Region == IdCaptureRegion.Any || setting.Region == recognized.Region;
        }
    }
}
