// A replacement of the unserved package MonkeyCache, written from its callers in BrareVia.Core:
// a cache of JSON entries (Newtonsoft.Json), each with an expiry time, in memory for the life of the
// process.
using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;

namespace MonkeyCache
{
    public interface IBarrel
    {
        void Add<T>(string key, T data, TimeSpan expireIn, string eTag = null, JsonSerializerSettings jsonSerializationSettings = null);
        T Get<T>(string key, JsonSerializerSettings jsonSerializationSettings = null);
        bool IsExpired(string key);
        void Empty(params string[] key);
        void EmptyAll();
    }

    public class Barrel : IBarrel
    {
        class Entry
        {
            public string Contents;
            public DateTime ExpiresUtc;
        }

        readonly ConcurrentDictionary<string, Entry> _entries = new ConcurrentDictionary<string, Entry>();

        public void Add<T>(string key, T data, TimeSpan expireIn, string eTag = null, JsonSerializerSettings jsonSerializationSettings = null)
        {
            _entries[key] = new Entry
            {
                Contents = JsonConvert.SerializeObject(data, jsonSerializationSettings),
                ExpiresUtc = DateTime.UtcNow.Add(expireIn)
            };
        }

        /// <summary>
        /// The stored value, expired or not; default when the key holds nothing.
        /// </summary>
        public T Get<T>(string key, JsonSerializerSettings jsonSerializationSettings = null)
        {
            if (!_entries.TryGetValue(key, out var entry))
                return default(T);

            return JsonConvert.DeserializeObject<T>(entry.Contents, jsonSerializationSettings);
        }

        /// <summary>
        /// True when the key holds nothing or its time is up.
        /// </summary>
        public bool IsExpired(string key)
        {
            return !_entries.TryGetValue(key, out var entry) || entry.ExpiresUtc <= DateTime.UtcNow;
        }

        public void Empty(params string[] key)
        {
            foreach (var k in key)
                _entries.TryRemove(k, out _);
        }

        public void EmptyAll()
        {
            _entries.Clear();
        }
    }
}
