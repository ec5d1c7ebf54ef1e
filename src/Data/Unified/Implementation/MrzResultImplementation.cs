/*
 * Wraps a native MRZ result as MrzResultAbstract. Strings and NamesAreTruncated are forwarded
 * unchanged. The three counts are unboxed through a cast to Java.Lang.Number. PassportDateOfExpiry
 * goes through the DateResult registry, falling back to DateResultFactory like the date fields in
 * the other wrappers.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

using NativePlatformImpl = Evsanix.DataCapture.ID.Data.MrzResult;
using Java.Lang;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
  internal class MrzResultImplementation : MrzResultAbstract
  {
    public Evsanix.DataCapture.ID.Data.MrzResult PlatformImpl { get; private set; }

    public MrzResultImplementation(NativePlatformImpl nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
    }

    public override string DocumentCode => PlatformImpl.DocumentCode;

    public override bool NamesAreTruncated => PlatformImpl.NamesAreTruncated;

    public override string Optional => PlatformImpl.Optional;

    public override string Optional1 => PlatformImpl.Optional1;

    public override string CapturedMrz => PlatformImpl.CapturedMrz;

    public override string PersonalIdNumber => PlatformImpl.PersonalIdNumber;

    /// <summary>
    /// The as-cast turns a null or non-Number value into null before ?. is reached, so only an
    /// actual Java Number yields an int, through IntValue.
    /// </summary>
    public override int? RenewalTimes => (PlatformImpl.RenewalTimes as Number)?.IntValue();

    public override string FullNameSimplifiedChinese => PlatformImpl.FullNameSimplifiedChinese;

    /// <summary>
    /// This count and OmittedNameCount below use the same cast and unboxing, so a missing count
    /// stays null instead of 0.
    /// </summary>
    public override int? OmittedCharacterCountInGbkName => (PlatformImpl.OmittedCharacterCountInGbkName as Number)?.IntValue();

    public override int? OmittedNameCount => (PlatformImpl.OmittedNameCount as Number)?.IntValue();

    public override string IssuingAuthorityCode => PlatformImpl.IssuingAuthorityCode;

    public override string PassportIssuerIso => PlatformImpl.PassportIssuerIso;

    public override string PassportNumber => PlatformImpl.PassportNumber;

    public override DateResult PassportDateOfExpiry
    {
      get
      {
        // Returning early on a null native date keeps the registry lookup and the factory from
        // ever seeing null.
        if (PlatformImpl.PassportDateOfExpiry == null) { return null; }
        DateResult existingNetWrapper;
        if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.PassportDateOfExpiry, out existingNetWrapper))
        {
          existingNetWrapper = DateResultFactory.Create(PlatformImpl.PassportDateOfExpiry);
        }
        return existingNetWrapper;
      }
    }
  }
}
