// Replacement for the outside licence-server contract LicenseLease (Unity.Licensing.Server.Shared.Contracts):
// a lease as the licence server hands it out, read from its JSON answers.
using System;
using Newtonsoft.Json;

namespace Unity.Licensing.Server.Shared.Contracts
{
    public class LicenseLease
    {
        [JsonConstructor]
        public LicenseLease(LicenseLeaseState state, string leaseToken, DateTime expirationTime)
        {
            State = state;
            LeaseToken = leaseToken;
            ExpirationTime = expirationTime;
        }

        public LicenseLeaseState State { get; }

        public string LeaseToken { get; }

        public DateTime ExpirationTime { get; }
    }
}
