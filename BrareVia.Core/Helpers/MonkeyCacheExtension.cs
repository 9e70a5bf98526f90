/*
 * Wraps MonkeyCache barrel operations so callers get a status instead of an exception. Each
 * wrapper catches every exception from the barrel. Writes and deletes report failure as false, and
 * reads report it through a CacheResult whose flag is cleared.
 */
using System;
using MonkeyCache;
using Newtonsoft.Json;

namespace BrareVia.Core.Helpers
{
    public static class MonkeyCacheExtension
    {
        /// <summary>
        /// The optional eTag and serializer settings are passed to Add unchanged. Any exception
        /// from Add yields false and is not rethrown.
        /// </summary>
        public static bool TryAdd<T>(this IBarrel barrel, string key, T data, TimeSpan expireIn, string eTag = null, JsonSerializerSettings jsonSerializationSettings = null)
        {
            try
            {
                barrel.Add(key, data, expireIn, eTag, jsonSerializationSettings);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool TryEmptyAll(this IBarrel barrel)
        {
            try
            {
                barrel.EmptyAll();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static CacheResult<T> TryGet<T>(this IBarrel barrel, string key, JsonSerializerSettings jsonSerializationSettings = null)
        {
            // IsSucess starts true and is cleared only when Get throws. It therefore means that no
            // exception occurred, not that the key held data. On failure, Payload stays
            // default(T).
            var result = new CacheResult<T> { Payload = default(T), IsSucess = true };
            try
            {
                result.Payload = barrel.Get<T>(key, jsonSerializationSettings);
            }
            catch
            {
                result.IsSucess = false;
                return result;
            }
            return result;
        }

        public static bool TryEmpty(this IBarrel barrel, string cacheKey)
        {
            try
            {
                barrel.Empty(cacheKey);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Holds what TryGet returns: the value read and whether the read completed without throwing.
    /// </summary>
    public class CacheResult<T>
    {
        public T Payload { get; set; }
        public bool IsSucess { get; set; }
    }
}
