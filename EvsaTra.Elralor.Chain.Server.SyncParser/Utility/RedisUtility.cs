// Missing own code of 026, written from its callers (JobCenter): a Redis list read through StackExchange.Redis.
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using StackExchange.Redis;

namespace EvsaTra.Elralor.Chain.Server.SyncParser.Utility
{
    /// <summary>
    /// Owns one multiplexer for its lifetime; Dispose closes it, so the object must not be used
    /// afterwards.
    /// </summary>
    public class RedisUtility : IDisposable
    {
        private readonly ConnectionMultiplexer redis;
        private readonly IDatabase db;

        public RedisUtility(string cnnStr)
        {
            redis = ConnectionMultiplexer.Connect(cnnStr);
            db = redis.GetDatabase();
        }

        public bool KeyExists(string key)
        {
            return db.KeyExists(key);
        }

        public T ListLeftPop<T>(string key)
        {
            var value = db.ListLeftPop(key);
            // An empty list or a missing key gives a null value, which is returned as default(T).
            // Otherwise the popped element is parsed as JSON into T, and a non-JSON element makes
            // the call throw after the element is already removed.
            return value.IsNullOrEmpty ? default(T) : JsonConvert.DeserializeObject<T>(value);
        }

        public async Task<T> ListLeftPopAsync<T>(string key)
        {
            var value = await db.ListLeftPopAsync(key);
            return value.IsNullOrEmpty ? default(T) : JsonConvert.DeserializeObject<T>(value);
        }

        public void Dispose()
        {
            redis.Dispose();
        }
    }
}
