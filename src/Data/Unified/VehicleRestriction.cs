using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Data.Unified
{
  /// <summary>
  /// Unified API.
  /// Represents a vehicle restriction of a North-American Professional Driving Permit.
  /// </summary>
  public class VehicleRestriction
  {
    private readonly VehicleRestrictionAbstract implementation;

    /// <summary>
    /// Constructed only by the library. RequireNotNull checks the implementation before it is
    /// stored.
    /// </summary>
    internal VehicleRestriction(VehicleRestrictionAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    /// <summary>
    /// Indicates whether Vehicle Restriction data capture and parsing is supported on the current platform.
    /// </summary>
    public static bool IsSupported => VehicleRestrictionFactory.IsSupported;

    public string Code => Current.Code;

    public string Restriction => Current.Restriction;

    /// <summary>
    /// The date comes back as the shared DateResult wrapper, not as a raw native value.
    /// </summary>
    public DateResult DateOfIssue => Current.DateOfIssue;

    /// <summary>
    /// Every member goes through this accessor, which throws the reference-assembly error when no
    /// implementation is present.
    /// </summary>
    internal VehicleRestrictionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
