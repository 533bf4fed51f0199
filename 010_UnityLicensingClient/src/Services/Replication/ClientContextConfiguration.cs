using Unity.Licensing.Client.Configuration;

namespace Unity.Licensing.Client.Services.Replication
{
    /// <summary>
    /// Names the context keys that identify the user and the machine to the licensing server.
    /// </summary>
    public class ClientContextConfiguration
    {
        public const string UserIdentifierKeyConfigKey = "userIdentifierKey";
        public const string MachineIdentifierKeyConfigKey = "machineIdentifierKey";

        public ClientContextConfiguration(IServicesConfiguration servicesConfiguration)
        {
            UserIdentifierKey = servicesConfiguration.GetConfigurationOrDefault(UserIdentifierKeyConfigKey, "EnvironmentUser");
            MachineIdentifierKey = servicesConfiguration.GetConfigurationOrDefault(MachineIdentifierKeyConfigKey, "Legacy.MachineBinding5");
        }

        public string UserIdentifierKey { get; }

        public string MachineIdentifierKey { get; set; }
    }
}
