using System;
using System.Collections.Generic;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// Settings holder with no local state: every property and method forwards to the
    /// implementation created from Factory, which is handed this so it can be tied to this wrapper.
    /// </summary>
    public class IdCaptureSettings
    {
        /// <summary>
        /// The internal setter lets the factory be replaced; IsSupported and every later
        /// constructor use whichever factory is set at that moment.
        /// </summary>
        internal static IdCaptureSettingsFactory Factory { get; set; } = new IdCaptureSettingsFactory();

        private readonly IdCaptureSettingsAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public IdCaptureSettings()
        {
            this.implementation = Factory.Create(this);
        }

        public IIdCaptureScanner? ScannerType
        {
            get => Current.ScannerType;
            set => Current.ScannerType = value;
        }

        /// <summary>
        /// The list object comes from the implementation, so this type makes no promise about
        /// copying on get or set.
        /// </summary>
        public IList<IIdCaptureDocument> AcceptedDocuments
        {
            get => Current.AcceptedDocuments;
            set => Current.AcceptedDocuments = value;
        }

        public IList<IIdCaptureDocument> RejectedDocuments
        {
            get => Current.RejectedDocuments;
            set => Current.RejectedDocuments = value;
        }

        public IdAnonymizationMode AnonymizationMode
        {
            get => Current.AnonymizationMode;
            set => Current.AnonymizationMode = value;
        }

        public bool RejectVoidedIds
        {
            get => Current.RejectVoidedIds;
            set => Current.RejectVoidedIds = value;
        }

        public bool DecodeBackOfEuropeanDrivingLicense
        {
            get => Current.DecodeBackOfEuropeanDrivingLicense;
            set => Current.DecodeBackOfEuropeanDrivingLicense = value;
        }

        /// <summary>
        /// Per-image-type flag; the answer comes only from the implementation.
        /// </summary>
        public bool GetShouldPassImageTypeToResult(IdImageType type)
        {
            return Current.GetShouldPassImageTypeToResult(type);
        }

        public void SetShouldPassImageTypeToResult(IdImageType type, bool shouldPass)
        {
            Current.SetShouldPassImageTypeToResult(type, shouldPass);
        }

        /// <summary>
        /// Sets a list of platform and configuration specific properties as defined and documented in the IdCaptureSettings class of the core Evsanix Data Capture API.
        /// </summary>
        /// <param name="name">is the name of the settings as defined in the Evsanix Data Capture API.</param>
        /// <param name="value">is a string containing a properly formed JSON fragment that is valid for the specified setting.</param>
        /// <exception cref="Exception">Throws an exception when the property to set is unknown.</exception>
        public void SetProperty(string name, object value)
        {
            // A null name is rejected here before reaching the implementation; value is passed
            // through unchecked.
            Current.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);
        }

        /// <summary>
        /// Gets a list of platform and configuration specific properties as defined and documented in the IdCaptureSettings class of the core Evsanix Data Capture API.
        /// </summary>
        /// <param name="name">is the name of the settings as defined in the Evsanix Data Capture API.</param>
        /// <returns>The requested property as a string or NULL if the property is not set.</returns>
        /// <exception cref="Exception">Throws an exception when the property to get is unknown.</exception>
        public object GetProperty(string name)
        {
            return Current.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Gets a list of platform and configuration specific properties as defined and documented in the IdCaptureSettings class of the core Evsanix Data Capture API.
        /// </summary>
        /// <param name="name">is the name of the settings as defined in the Evsanix Data Capture API.</param>
        /// <returns>The requested property as a string or NULL if the property is not set.</returns>
        /// <exception cref="Exception">Throws an exception when the property to get is unknown.</exception>
        public T GetProperty<T>(string name)
        {
            return Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Gets a list of platform and configuration specific properties as defined and documented in the IdCaptureSettings class of the core Evsanix Data Capture API.
        /// </summary>
        /// <param name="name">is the name of the settings as defined in the Evsanix Data Capture API.</param>
        /// <exception cref="Exception">Throws an exception when the property to get is unknown.</exception>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // A null name throws here instead of producing a false result.
            return Current.TryGetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);
        }

        /// <summary>
        /// Throws the reference-assembly error when the factory returned no implementation.
        /// </summary>
        internal IdCaptureSettingsAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
