/*
 * Backs unified ID capture settings with a platform settings object that is created in the
 * constructor and mapped both ways in DependencyRegistry. Most properties read and write the
 * platform object directly, converting enums with ToNative and FromNative. The scanner and
 * document lists are also kept locally, so their getters return the unified objects that were set.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Data.Unified;

internal class IdCaptureSettingsImplementation : IdCaptureSettingsAbstract
{
    public Capture.IdCaptureSettings PlatformImpl { get; private set; }

    /// <summary>
    /// Unified values as last set; the platform object only receives their native conversions.
    /// </summary>
    private IIdCaptureScanner scannerType;
    /// <summary>
    /// Both lists start empty and are not pushed to the platform until their setters run.
    /// </summary>
    private IList<Unified.IIdCaptureDocument> acceptedDocuments = new List<Unified.IIdCaptureDocument>();
    private IList<Unified.IIdCaptureDocument> rejectedDocuments = new List<Unified.IIdCaptureDocument>();

    public IdCaptureSettingsImplementation(IdCaptureSettings idCaptureSettings)
    {
        PlatformImpl = new Capture.IdCaptureSettings();
        DependencyRegistry<IdCaptureSettings>.Add(PlatformImpl, idCaptureSettings);
        DependencyRegistry<Capture.IdCaptureSettings>.Add(idCaptureSettings, PlatformImpl);
    }

    public override IIdCaptureScanner ScannerType
    {
        get => scannerType;
        set {
            // Null is ignored, which leaves both the platform value and the cached one unchanged.
            if (value != null)
            {
                // An unsupported scanner type throws before scannerType is assigned, so the cached
                // and platform values stay in step.
                PlatformImpl.ScannerType = value switch
                    {
                        SingleSideScanner scanner => ((SingleSideScannerImplementation)scanner.Current).PlatformImpl,
                        FullDocumentScanner scanner => ((FullDocumentScannerImplementation)scanner.Current).PlatformImpl,
                        _ => throw new InvalidOperationException("Invalid type provided for ScannerType. Expected a SingleSideScanner, FullDocumentScanner, instance.")
                };
                scannerType = value;
            }
        }
    }

    public override IList<Unified.IIdCaptureDocument> AcceptedDocuments
    {
        get => acceptedDocuments;
        set {
            // The native array is a snapshot: later edits to the stored list are not seen by the
            // platform until the property is set again. A null value throws from Select.
            PlatformImpl.AcceptedDocuments = value.Select(i => i.ToNative()).ToArray();
            this.acceptedDocuments = value;
        }
    }

    public override IList<Unified.IIdCaptureDocument> RejectedDocuments
    {
        get => rejectedDocuments;
        set {
            PlatformImpl.RejectedDocuments = value.Select(i => i.ToNative()).ToArray();
            this.rejectedDocuments = value;
        }
    }

    public override IdAnonymizationMode AnonymizationMode
    {
        // Not cached locally; every read converts the current platform value.
        get => PlatformImpl.AnonymizationMode.FromNative();
        set => PlatformImpl.AnonymizationMode = value.ToNative();
    }
    public override bool DecodeBackOfEuropeanDrivingLicense
    {
        get => PlatformImpl.DecodeBackOfEuropeanDrivingLicense;
        set => PlatformImpl.DecodeBackOfEuropeanDrivingLicense = value;
    }

    public override bool RejectVoidedIds
    {
        get => PlatformImpl.RejectVoidedIds;
        set => PlatformImpl.RejectVoidedIds = value;
    }

    public override bool GetShouldPassImageTypeToResult(IdImageType type)
    {
        return PlatformImpl.GetShouldPassImageTypeToResult(type.ToNative());
    }

    public override void SetShouldPassImageTypeToResult(IdImageType type, bool shouldPass)
    {
        PlatformImpl.SetShouldPassImageTypeToResult(type.ToNative(), shouldPass);
    }
    
    /// <summary>
    /// String-keyed properties pass straight through to the platform settings with no conversion.
    /// </summary>
    public override void SetProperty(string name, object value)
    {
        PlatformImpl.SetProperty(name, value);
    }
    
    public override object GetProperty(string name)
    {
        return PlatformImpl.GetProperty(name);
    }

    public override T GetProperty<T>(string name)
    {
        return PlatformImpl.GetProperty<T>(name);
    }

    public override bool TryGetProperty<T>(string name, out T result)
    {
        return PlatformImpl.TryGetProperty(name, out result);
    }
}
