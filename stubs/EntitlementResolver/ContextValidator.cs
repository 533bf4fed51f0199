// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// checks an entitlement group's required context (for a ULF: its machine bindings) against the
// values of this machine's context provider.
using System.Collections.Generic;
using System.Linq;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementResolver.Ulf;

namespace Unity.Licensing.EntitlementResolver
{
    public interface IContextValidator
    {
        /// <summary>Adds <see cref="EntitlementGroupError.ServerError"/> to a group whose required context does not hold.</summary>
        void ComputeValidationErrors(IEntitlementGroup entitlementGroup);

        ContextValidation GetContextValidation(IEntitlementGroup entitlementGroup);

        /// <summary>True when the ULF's machine bindings match this machine.</summary>
        bool IsValidInContext(UlfLicenseEntitlementGroup entitlementGroup);
    }

    /// <summary>The outcome of comparing a group's required context with the machine's context.</summary>
    public sealed class ContextValidation
    {
        public ContextValidation(IReadOnlyList<string> unsupportedKeys, IReadOnlyList<string> mismatchedKeys, int comparedKeyCount)
        {
            UnsupportedKeys = unsupportedKeys;
            MismatchedKeys = mismatchedKeys;
            IsValid = comparedKeyCount == 0 ? null : mismatchedKeys.Count == 0;
        }

        /// <summary>True when the group requires a key that the machine's context does not provide.</summary>
        public bool NoLicenseContextKeySupported => UnsupportedKeys.Count > 0;

        /// <summary>Null when no required key could be compared; otherwise whether all compared keys are equal.</summary>
        public bool? IsValid { get; }

        /// <summary>Required keys the machine's context does not provide.</summary>
        public IReadOnlyList<string> UnsupportedKeys { get; }

        /// <summary>Required keys whose value differs from the machine's value.</summary>
        public IReadOnlyList<string> MismatchedKeys { get; }

        /// <summary>True when every required key is provided and equal.</summary>
        public bool IsSatisfied => !NoLicenseContextKeySupported && IsValid != false;
    }

    public class ContextValidator : IContextValidator
    {
        readonly IContextProvider m_ContextProvider;

        public ContextValidator(IContextProvider contextProvider)
        {
            m_ContextProvider = contextProvider;
        }

        public ContextValidation GetContextValidation(IEntitlementGroup entitlementGroup)
        {
            var unsupported = new List<string>();
            var mismatched = new List<string>();
            var compared = 0;
            var required = (entitlementGroup as IContextBoundData)?.RequiredContext
                           ?? Enumerable.Empty<KeyValuePair<string, string>>();

            foreach (var (key, value) in required)
            {
                if (!m_ContextProvider.TryGetValue(key, out var actual))
                {
                    unsupported.Add(key);
                    continue;
                }

                compared++;
                if (!string.Equals(value, actual, System.StringComparison.Ordinal))
                {
                    mismatched.Add(key);
                }
            }

            return new ContextValidation(unsupported, mismatched, compared);
        }

        public bool IsValidInContext(UlfLicenseEntitlementGroup entitlementGroup)
        {
            return GetContextValidation(entitlementGroup).IsSatisfied;
        }

        public void ComputeValidationErrors(IEntitlementGroup entitlementGroup)
        {
            if (!GetContextValidation(entitlementGroup).IsSatisfied
                && !entitlementGroup.ValidationErrors.Contains(EntitlementGroupError.ServerError))
            {
                entitlementGroup.ValidationErrors.Add(EntitlementGroupError.ServerError);
            }
        }
    }
}
