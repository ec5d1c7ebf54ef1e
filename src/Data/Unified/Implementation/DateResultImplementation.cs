/*
 * Wraps a native date result as DateResultAbstract, forwarding the day, month and year numbers and
 * the three DateTime views on every read.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

using NativePlatformImpl = Evsanix.DataCapture.ID.Data.DateResult;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class DateResultImplementation : DateResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.DateResult PlatformImpl { get; private set; }

        public DateResultImplementation(NativePlatformImpl nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override int Day => PlatformImpl.Day;
        public override int Month => PlatformImpl.Month;
        public override int Year => PlatformImpl.Year;

        /// <summary>
        /// The false argument makes Date a warning rather than a compile error for callers,
        /// pointing them to LocalDate or UtcDate. The value is still the native Date.
        /// </summary>
        [Obsolete("Use LocalDate or UtcDate instead.", false)]
        public override DateTime Date => PlatformImpl.Date;
        public override DateTime LocalDate => PlatformImpl.LocalDate;
        public override DateTime UtcDate => PlatformImpl.UtcDate;
    }
}
