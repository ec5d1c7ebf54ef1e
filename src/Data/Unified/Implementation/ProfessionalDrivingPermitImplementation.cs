/*
 * Wraps a native professional driving permit. Codes is forwarded unchanged. DateOfExpiry reuses a
 * DateResult wrapper already registered for the native date, or else creates one with
 * DateResultFactory.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
  internal class ProfessionalDrivingPermitImplementation : ProfessionalDrivingPermitAbstract
  {
    public Evsanix.DataCapture.ID.Data.ProfessionalDrivingPermit PlatformImpl { get; private set; }

    public ProfessionalDrivingPermitImplementation(Evsanix.DataCapture.ID.Data.ProfessionalDrivingPermit nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
    }
    public override DateResult DateOfExpiry
    {
      get
      {
        // A registry hit is returned as is, and a miss replaces the out value with the factory
        // result.
        DateResult existingNetWrapper;
        if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.DateOfExpiry, out existingNetWrapper))
        {
          existingNetWrapper = DateResultFactory.Create(PlatformImpl.DateOfExpiry);
        }
        return existingNetWrapper;
      }
    }
    public override IList<string> Codes => PlatformImpl.Codes;
  }
}
