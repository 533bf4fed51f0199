// Replaces Unity.Licensing.Platform.CloudEnvironmentInfo of the outside platform library:
// a cloud environment name such as "production" or "production-china" and its extension
// (the part after the first '-', e.g. "china"; empty when there is none).
namespace Unity.Licensing.Platform
{
    public class CloudEnvironmentInfo
    {
        const char k_Separator = '-';

        public CloudEnvironmentInfo(string envName)
        {
            Name = envName;
            var index = envName?.IndexOf(k_Separator) ?? -1;
            Extension = index < 0 ? string.Empty : envName.Substring(index + 1);
        }

        public string Name { get; }

        public string Extension { get; }
    }
}
