/*
 * Public MRZ result for the unified API. It holds an MrzResultAbstract and forwards every property
 * through Current, so the platform wrapper supplies all values at the time of each read.
 * IsSupported reports what MrzResultFactory says about the current platform.
 */
using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Data.Unified
{
  /// <summary>
  /// Unified API.
  /// Represents data encoded in an MRZ found on an identity document.
  /// </summary>
  public class MrzResult
  {
    /// <summary>
    /// Fixed at construction. The constructor is internal, so only code in this assembly can create
    /// an MrzResult around an implementation.
    /// </summary>
    private readonly MrzResultAbstract implementation;

    internal MrzResult(MrzResultAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    /// <summary>
    /// Indicates whether the <see cref="MrzResult"/> feature is supported on the current platform.
    /// </summary>
    public static bool IsSupported => MrzResultFactory.IsSupported;

    public string DocumentCode => Current.DocumentCode;

    public bool NamesAreTruncated => Current.NamesAreTruncated;

    public string Optional => Current.Optional;

    public string Optional1 => Current.Optional1;

    public string CapturedMrz => Current.CapturedMrz;

    public string PersonalIdNumber => Current.PersonalIdNumber;

    public int? RenewalTimes => Current.RenewalTimes;

    public string FullNameSimplifiedChinese => Current.FullNameSimplifiedChinese;

    public int? OmittedCharacterCountInGbkName => Current.OmittedCharacterCountInGbkName;

    public int? OmittedNameCount => Current.OmittedNameCount;

    public string IssuingAuthorityCode => Current.IssuingAuthorityCode;

    public string PassportIssuerIso => Current.PassportIssuerIso;

    public string PassportNumber => Current.PassportNumber;

    /// <summary>
    /// The returned DateResult comes from the implementation, which may reuse a registered wrapper
    /// rather than create a new one.
    /// </summary>
    public DateResult PassportDateOfExpiry => Current.PassportDateOfExpiry;

    /// <summary>
    /// Every public property goes through Current. If the field is null, Current throws the
    /// exception from NotImplementedInReferenceAssembly rather than letting a
    /// NullReferenceException surface.
    /// </summary>
    internal MrzResultAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
