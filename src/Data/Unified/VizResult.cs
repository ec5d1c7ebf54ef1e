/*
 * Public VIZ result for the unified API. It forwards every field to a VizResultAbstract through
 * Current, reading values on each access rather than copying them at construction. IsSupported
 * reports what VizResultFactory says about the current platform.
 */
using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Data.Unified
{
  /// <summary>
  /// Unified API.
  /// Data captured from the visual inspection zone (VIZ) of an identity document.
  /// </summary>
  public class VizResult
  {
    /// <summary>
    /// Set once by the internal constructor, so only code in this assembly decides which
    /// implementation a VizResult reads from.
    /// </summary>
    private readonly VizResultAbstract implementation;

    internal VizResult(VizResultAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    /// <summary>
    /// Indicates whether the <see cref="VizResult"/> feature is supported on the current platform.
    /// </summary>
    public static bool IsSupported => VizResultFactory.IsSupported;

    public string AdditionalNameInformation => Current.AdditionalNameInformation;

    public string AdditionalAddressInformation => Current.AdditionalAddressInformation;

    public string PlaceOfBirth => Current.PlaceOfBirth;

    public string Race => Current.Race;

    public string Religion => Current.Religion;

    public string Profession => Current.Profession;

    public string MaritalStatus => Current.MaritalStatus;

    public string ResidentialStatus => Current.ResidentialStatus;

    public string Employer => Current.Employer;

    public string PersonalIdNumber => Current.PersonalIdNumber;

    public string DocumentAdditionalNumber => Current.DocumentAdditionalNumber;

    public string IssuingJurisdiction => Current.IssuingJurisdiction;

    public string IssuingJurisdictionIso => Current.IssuingJurisdictionIso;

    public string IssuingAuthority => Current.IssuingAuthority;

    /// <summary>
    /// CapturedSides and BackSideCaptureSupported come from the implementation just like the
    /// strings, so which sides were read is decided entirely by the platform wrapper.
    /// </summary>
    public CapturedSides CapturedSides => Current.CapturedSides;

    public bool BackSideCaptureSupported => Current.BackSideCaptureSupported;

    public string VisaNumber => Current.VisaNumber;

    public string PassportNumber => Current.PassportNumber;

    /// <summary>
    /// All public members depend on Current. A null field surfaces as the exception from
    /// NotImplementedInReferenceAssembly, not as a NullReferenceException.
    /// </summary>
    internal VizResultAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
