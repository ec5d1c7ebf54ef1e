/*
 * Adapts a native VizResult to the unified VIZ contract. The constructor stores the native object,
 * and each override reads the same-named native property on every access, caching nothing.
 * VizResultFactory creates this adapter, wraps it in a public VizResult and registers the native
 * and unified results against each other.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;

using NativePlatformImpl = Evsanix.DataCapture.ID.Data.VizResult;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
  internal class VizResultImplementation : VizResultAbstract
  {
    /// <summary>
    /// Set only by the constructor. The private setter keeps code outside the class from replacing
    /// the native object behind a unified result.
    /// </summary>
    public Evsanix.DataCapture.ID.Data.VizResult PlatformImpl { get; private set; }

    public VizResultImplementation(NativePlatformImpl nativeInstance)
    {
      // RequireNotNull throws ArgumentNullException for a null native object, so every getter
      // below can dereference PlatformImpl without a check.
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
    }

    public override string AdditionalNameInformation => PlatformImpl.AdditionalNameInformation;

    public override string AdditionalAddressInformation => PlatformImpl.AdditionalAddressInformation;

    public override string PlaceOfBirth => PlatformImpl.PlaceOfBirth;

    public override string Race => PlatformImpl.Race;

    public override string Religion => PlatformImpl.Religion;

    public override string Profession => PlatformImpl.Profession;

    public override string MaritalStatus => PlatformImpl.MaritalStatus;

    public override string ResidentialStatus => PlatformImpl.ResidentialStatus;

    public override string Employer => PlatformImpl.Employer;

    public override string PersonalIdNumber => PlatformImpl.PersonalIdNumber;

    public override string DocumentAdditionalNumber => PlatformImpl.DocumentAdditionalNumber;

    public override string IssuingJurisdiction => PlatformImpl.IssuingJurisdiction;

    public override string IssuingJurisdictionIso => PlatformImpl.IssuingJurisdictionIso;

    public override string IssuingAuthority => PlatformImpl.IssuingAuthority;

    /// <summary>
    /// Converted from the native enum by Extensions.FromNative on every read; a native value with
    /// no unified counterpart throws there.
    /// </summary>
    public override CapturedSides CapturedSides => PlatformImpl.CapturedSides.FromNative();

    public override bool BackSideCaptureSupported => PlatformImpl.BackSideCaptureSupported;

    public override string VisaNumber => PlatformImpl.VisaNumber;

    public override string PassportNumber => PlatformImpl.PassportNumber;
  }
}
