namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// An abstraction layer over the platform-specific machine bindings, used to generate machine IDs for legacy licenses.
    /// This lets us call the machine-level APIs separately from preparing the results of them, which allows
    /// redirection of input and intervening with that input data to mimic different systems.
    ///
    /// Note that not all platforms provide all binding values, they are null for missing entries on other platforms.
    /// </summary>
    public interface ILegacyMachineBindings
    {
        /// <summary>
        /// 'First' binding value: OS version on Windows, and Device UUID on MacOS and Linux.
        /// </summary>
        string MachineBinding1
        {
            // May be null when a platform lacks the value; callers concatenate these, so null
            // behaves as an empty string in machine ids.
            get;
        }

        /// <summary>
        /// 'Second' binding value: Disk serial number on Windows, and System serial number on MacOS.
        /// A copy of the 'first' binding value on Linux.
        /// </summary>
        string MachineBinding2
        {
            get;
        }

        /// <summary>
        /// 'Fourth' binding value: Base64 encoded BIOS identifier on Windows.
        /// Not present on other platforms.
        /// </summary>
        string MachineBinding4
        {
            // Returned already Base64 encoded on Windows, so consumers must not encode it again.
            get;
        }

        /// <summary>
        /// 'Fifth' binding value: Mac address on Windows and MacOS, not present on Linux.
        /// </summary>
        string MachineBinding5
        {
            get;
        }
    }
}
