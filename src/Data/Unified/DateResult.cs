using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// This class represents the disassembled date in terms of day, month, and year.
    /// </summary>
    public class DateResult
    {
        /// <summary>
        /// Day, Month, Year and the three DateTime views all come from this object. This class
        /// performs no calendar arithmetic or time-zone conversion of its own.
        /// </summary>
        readonly DateResultAbstract implementation;

        /// <summary>
        /// Only code inside the library can create instances. The argument goes through
        /// ArgumentValidation.RequireNotNull with its parameter name and the ".ctor" label.
        /// </summary>
        internal DateResult(DateResultAbstract implementation)
        {
            this.implementation =
              ArgumentValidation.RequireNotNull(implementation,
                                                nameof(implementation), ".ctor",
                                                "/Volumes/EngData/builds/data-capture-sdk/frameworks/xamarin/plugin/forms/GalreLia/API/Data/DateResult.cs",
                                                currentLine: 19);
        }

        /// <summary>
        /// Whether this type is currently supported on this device.
        /// Allows you to check whether this type is available at runtime.
        /// </summary>
        public static bool IsSupported => DateResultFactory.IsSupported;

        /// <summary>
        /// The day of the date.
        /// </summary>
        public int Day => Current.Day;

        /// <summary>
        /// The month of the date. Goes from 1-January to 12-December.
        /// </summary>
        public int Month => Current.Month;

        /// <summary>
        /// The year of the date.
        /// </summary>
        public int Year => Current.Year;

        /// <summary>
        /// Deprecated. The day, month and year converted in a <see cref="DateTime"/> object in the local time.
        /// </summary>
        [Obsolete("Use LocalDate or UtcDate instead.")]
        public DateTime Date => Current.Date;

        /// <summary>
        /// The day, month and year converted in a <see cref="DateTime"/> object in the local time.
        /// </summary>
        public DateTime LocalDate => Current.LocalDate;

        /// <summary>
        /// The day, month and year converted in a <see cref="DateTime"/> object in the UTC time.
        /// </summary>
        public DateTime UtcDate => Current.UtcDate;

        /// <summary>
        /// Single access point for all date parts. The throw runs only when implementation is null,
        /// and raises the exception from ArgumentValidation.NotImplementedInReferenceAssembly.
        /// </summary>
        internal DateResultAbstract Current
        {
            get
            { return implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly(); }
        }
    }
}
