/*
 * Declares the settings state an implementation keeps. Image types are switched on one at a time
 * by key, and a name-keyed property store offers an untyped read, a typed read and a Try-form
 * read.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System.Collections.Generic;
using Evsanix.DataCapture.ID.Data.Unified;

/// <summary>
/// Base for ID capture settings; IdCaptureSettings forwards every member here.
/// </summary>
internal abstract class IdCaptureSettingsAbstract
{
    public abstract IIdCaptureScanner ScannerType { get; set; }
    public abstract IList<IIdCaptureDocument> AcceptedDocuments { get; set; }
    public abstract IList<IIdCaptureDocument> RejectedDocuments { get; set; }
    public abstract IdAnonymizationMode AnonymizationMode { get; set; }
    public abstract bool DecodeBackOfEuropeanDrivingLicense { get; set; }
    public abstract bool RejectVoidedIds { get; set; }

    /// <summary>
    /// These are a method pair keyed by IdImageType rather than a property, so each image type is
    /// read and set individually.
    /// </summary>
    public abstract bool GetShouldPassImageTypeToResult(IdImageType type);
    public abstract void SetShouldPassImageTypeToResult(IdImageType type, bool shouldPass);

    public abstract void SetProperty(string name, object value);
    public abstract object GetProperty(string name);
    public abstract T GetProperty<T>(string name);
    /// <summary>
    /// The typed read comes in Try form, which returns a bool together with an out value.
    /// </summary>
    public abstract bool TryGetProperty<T>(string name, out T result);
}
