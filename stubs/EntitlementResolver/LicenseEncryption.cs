// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// a timestamp bound to a machine id (AES-GCM with a key derived from the id), so only the same
// machine id gets the value back.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Unity.Licensing.EntitlementResolver
{
    public static class LicenseEncryption
    {
        const int k_NonceSize = 12;
        const int k_TagSize = 16;
        const int k_ValueSize = sizeof(int);

        public static string Encrypt(int timestamp, string machineId)
        {
            var nonce = RandomNumberGenerator.GetBytes(k_NonceSize);
            var plain = BitConverter.GetBytes(timestamp);
            var cipher = new byte[k_ValueSize];
            var tag = new byte[k_TagSize];
            using (var aes = new AesGcm(DeriveKey(machineId), k_TagSize))
            {
                aes.Encrypt(nonce, plain, cipher, tag);
            }

            var output = new byte[k_NonceSize + k_ValueSize + k_TagSize];
            nonce.CopyTo(output, 0);
            cipher.CopyTo(output, k_NonceSize);
            tag.CopyTo(output, k_NonceSize + k_ValueSize);
            return Convert.ToBase64String(output);
        }

        /// <summary>The timestamp, or -1 when the value was made with another machine id or is not an encrypted timestamp.</summary>
        public static int Decrypt(string encrypted, string machineId)
        {
            try
            {
                var input = Convert.FromBase64String(encrypted ?? string.Empty);
                if (input.Length != k_NonceSize + k_ValueSize + k_TagSize)
                {
                    return -1;
                }

                var plain = new byte[k_ValueSize];
                using (var aes = new AesGcm(DeriveKey(machineId), k_TagSize))
                {
                    aes.Decrypt(input.AsSpan(0, k_NonceSize), input.AsSpan(k_NonceSize, k_ValueSize),
                        input.AsSpan(k_NonceSize + k_ValueSize, k_TagSize), plain);
                }

                return BitConverter.ToInt32(plain, 0);
            }
            catch (FormatException)
            {
                return -1;
            }
            catch (CryptographicException)
            {
                return -1;
            }
        }

        static byte[] DeriveKey(string machineId)
        {
            return SHA256.HashData(Encoding.UTF8.GetBytes("license-timestamp:" + (machineId ?? string.Empty)));
        }
    }
}
