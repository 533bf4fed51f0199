using System.Collections.Generic;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// Provides legacy machine bindings
    /// </summary>
    public interface ILegacyMachineBindings
    {
        /// <summary>
        /// Gets the value of the first binding
        /// </summary>
        string MachineBinding1 { get; }

        /// <summary>
        /// Gets the value of the second binding
        /// </summary>
        string MachineBinding2 { get; }

        /// <summary>
        /// Gets the value of the fourth binding
        /// </summary>
        string MachineBinding4 { get; }

        /// <summary>
        /// Gets the value of the fifth binding
        /// </summary>
        string MachineBinding5 { get; }

        /// <summary>
        /// Gets the set of MAC addresses that are present on the machine.
        /// </summary>
        IEnumerable<string> MacAddresses { get; }
    }
}
