using System;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract a date backend must fill: the three date parts and their DateTime views.
    /// </summary>
    internal abstract class DateResultAbstract
    {
        public abstract int Day { get; }

        public abstract int Month { get; }

        public abstract int Year { get; }

        /// <summary>
        /// Marked obsolete like the public DateResult.Date; the false flag keeps any use a warning,
        /// not an error.
        /// </summary>
        [Obsolete("Use LocalDate or UtcDate instead.", false)]
        public abstract DateTime Date { get; }

        public abstract DateTime LocalDate { get; }

        public abstract DateTime UtcDate { get; }
    }
}
