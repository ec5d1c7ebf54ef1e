using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using System.Collections.Generic;

namespace Evsanix.DataCapture.ID.Data.Unified
{
  /// <summary>
  /// Unified API.
  /// Represents a North-American Professional Driving Permit.
  /// </summary>
  public class ProfessionalDrivingPermit
  {
    private readonly ProfessionalDrivingPermitAbstract implementation;

    /// <summary>
    /// Constructed only by the library. RequireNotNull checks the implementation before it is
    /// stored.
    /// </summary>
    internal ProfessionalDrivingPermit(ProfessionalDrivingPermitAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    /// <summary>
    /// Indicates whether Professional Driving Permit data capture and parsing is supported on the current platform.
    /// </summary>
    public static bool IsSupported => ProfessionalDrivingPermitFactory.IsSupported;

    public DateResult DateOfExpiry => Current.DateOfExpiry;

    /// <summary>
    /// Returns the list exposed by the platform implementation directly; this layer makes no copy.
    /// </summary>
    public IList<string> Codes => Current.Codes;

    /// <summary>
    /// Every member goes through this accessor, which throws the reference-assembly error when no
    /// implementation is present.
    /// </summary>
    internal ProfessionalDrivingPermitAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
