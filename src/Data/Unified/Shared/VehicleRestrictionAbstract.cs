namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract a vehicle restriction backend must fill.
    /// </summary>
    internal abstract class VehicleRestrictionAbstract
    {
        public abstract string Code { get; }

        public abstract string Restriction { get; }

        public abstract DateResult DateOfIssue { get; }
    }
}
