/*
 * Builds session IDs by packing the current time, the UUID from the X-MPF header and random seed
 * bytes into one buffer. The buffer is encrypted with the injected ICryptoService and the result
 * is Base64-encoded.
 */
using System;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using Java.Security;
using Java.Util;
using JavaSystem = Java.Lang.JavaSystem;

namespace TorvaRia.MitSdk.Android.MpfWebApi.Implementation
{
    internal class AndroidSessionIDGenerator : ISessionIDGenerator
    {
        private byte[] SecureRandom { get; set; }
        private readonly ICryptoService _cryptoService;

        public AndroidSessionIDGenerator(ICryptoService cryptoService)
        {
            // The 32 seed bytes are drawn once here, so every ID from this instance ends with the
            // same bytes.
            SecureRandom = Java.Security.SecureRandom.GetSeed(32);
            _cryptoService = cryptoService;
        }

        public string GenerateSessionID(string xMpfHeader)
        {
            List<byte> rawSessionID = new List<byte>();
            // UUID.FromString throws if the header is not in UUID form.
            var uuid = UUID.FromString(xMpfHeader);

            // This order fixes the layout: 8 time bytes, then 16 UUID bytes, then 32 random bytes,
            // which is 56 bytes before encryption.
            AppendCurrentTimeBytes(rawSessionID);
            AppendUUID(uuid, rawSessionID);
            AppendSecureRandom(rawSessionID);

            return Convert.ToBase64String(_cryptoService.Encrypt(rawSessionID.ToArray()));
        }

        private void AppendUUID(UUID uuid, List<byte> result)
        {
            PutLong(uuid.MostSignificantBits, result);
            PutLong(uuid.LeastSignificantBits, result);
        }

        private void AppendCurrentTimeBytes(List<byte> result)
        {
            var currentTime = JavaSystem.CurrentTimeMillis();
            PutLong(currentTime, result);
        }

        private void AppendSecureRandom(List<byte> result)
        {
            result.AddRange(SecureRandom);
        }

        /// <summary>
        /// Writes the value big-endian, so 0x0102030405060708 gives bytes 01 through 08. Each step
        /// keeps only the low byte, so negative values come out as two's complement.
        /// </summary>
        private void PutLong(long value, List<byte> result)
        {
            byte[] b = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                var bytes = (byte)(value & 0xFF);
                b[7 - i] = bytes;
                value >>= 8;
            }
            result.AddRange(b);
        }
    }
}
