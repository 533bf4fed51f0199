// Replacement for the outside TokenCacheManager (Unity.Licensing.Genesis): a thread-safe in-memory cache
// of access tokens by key. A token counts from the moment it is stored for its ExpiresIn seconds; an
// expired one is no longer handed out.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Unity.Licensing.Genesis.Authentication;

namespace Unity.Licensing.Genesis
{
    public class TokenCacheManager
    {
        private readonly ConcurrentDictionary<string, (AuthenticationToken Token, DateTime ExpiresAt)> m_Tokens =
            new ConcurrentDictionary<string, (AuthenticationToken, DateTime)>();

        public void AddOrUpdateToken(string key, AuthenticationToken token)
        {
            m_Tokens[key] = (token, DateTime.UtcNow.AddSeconds(token.ExpiresIn));
        }

        public void RemoveToken(string key)
        {
            m_Tokens.TryRemove(key, out _);
        }

        public bool TryGetToken(string key, out AuthenticationToken token)
        {
            token = null;
            if (!m_Tokens.TryGetValue(key, out var entry))
            {
                return false;
            }

            if (entry.ExpiresAt <= DateTime.UtcNow)
            {
                m_Tokens.TryRemove(new KeyValuePair<string, (AuthenticationToken, DateTime)>(key, entry));
                return false;
            }

            token = entry.Token;
            return true;
        }
    }
}
