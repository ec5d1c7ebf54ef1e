/*
 * Wraps one native vehicle restriction. The Code and Restriction strings are forwarded, and
 * DateOfIssue is resolved through the DateResult registry with DateResultFactory as the fallback.
 * BarcodeResultImplementation builds its VehicleRestrictions list through
 * VehicleRestrictionFactory.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
  internal class VehicleRestrictionImplementation : VehicleRestrictionAbstract
  {
    public Evsanix.DataCapture.ID.Data.VehicleRestriction PlatformImpl { get; private set; }

    public VehicleRestrictionImplementation(Evsanix.DataCapture.ID.Data.VehicleRestriction nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
    }
    public override string Code => PlatformImpl.Code;
    public override string Restriction => PlatformImpl.Restriction;
    public override DateResult DateOfIssue
    {
      get
      {
        // existingNetWrapper ends up as either the registered wrapper or a freshly created one.
        // The getter keeps no field of its own between reads.
        DateResult existingNetWrapper;
        if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.DateOfIssue, out existingNetWrapper))
        {
          existingNetWrapper = DateResultFactory.Create(PlatformImpl.DateOfIssue);
        }
        return existingNetWrapper;
      }
    }
  }
}
