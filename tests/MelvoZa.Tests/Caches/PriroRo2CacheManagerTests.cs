/*
 * Exercises PriroRo2CacheManager in local mode (isLocalCache true) and in Redis mode. The checks
 * cover add/get/remove, expiry through ExpirationCacheDependency, typed round trips, Redis key
 * layout seen through RedisHelper, a hash counter that outlives Clear, removal by key prefix, and
 * an unreachable server.
 */
using Xunit;
using System.Runtime.Loader;
using MelvoZa.Common.Cache.CacheDependency;
using MelvoZa.Package.Cache;
using MelvoZa.Package.Cache.CacheProvider;

namespace MelvoZa.Tests.Caches;

/// <summary>
/// A plain reference type stored in the cache, to show that an object's properties come back after
/// a round trip.
/// </summary>
public class Sample
{
    public string Name { get; set; }
    public int Count { get; set; }
}

public class PriroRo2CacheManagerTests
{
    /// <summary>
    /// "test" followed by the 32 hex digits of a new GUID, so each test gets a region of its own.
    /// </summary>
    static string NewName() => "test" + Guid.NewGuid().ToString("N");

    [Fact]
    public void LocalCacheAddsGetsRemovesAndExpires()
    {
        var cache = new PriroRo2CacheManager(NewName(), isLocalCache: true);

        cache.Add("a", new Sample { Name = "x", Count = 1 });
        Assert.Equal("x", ((Sample)cache.Get("a")).Name);
        Assert.True(cache.Contains("a"));
        cache.Remove("a");
        Assert.Null(cache.Get("a"));

        cache.Add("e", 5, new ExpirationCacheDependency(DateTime.Now.AddMilliseconds(300)));
        Assert.Equal(5, cache.Get("e"));
        // The entry was given 300 ms. Sleeping 500 ms leaves a 200 ms margin before Get must
        // return null.
        Thread.Sleep(500);
        Assert.Null(cache.Get("e"));
    }

    [Fact]
    public void RedisCacheAddsGetsRemovesAndExpires()
    {
        var name = NewName();
        var cache = new PriroRo2CacheManager(name);

        cache.Add("a", new Sample { Name = "x", Count = 2 });
        // Stored in Redis under region, key and version.
        Assert.True(RedisHelper.Exists($"{name}_a_0"));
        var read = (Sample)cache.Get("a");
        // Comparing a tuple checks both properties in one assertion.
        Assert.Equal(("x", 2), (read.Name, read.Count));
        cache.Remove("a");
        Assert.Null(cache.Get("a"));
        // Remove deletes the Redis key itself, not only the cached value.
        Assert.False(RedisHelper.Exists($"{name}_a_0"));

        // A date and a GUID come back as they went in.
        var when = new DateTime(2026, 1, 2, 3, 4, 5);
        var id = Guid.NewGuid();
        cache.Add("d", when);
        cache.Add("g", id);
        // Get returns object, so Equal uses DateTime.Equals and Guid.Equals. These pass only if
        // the values come back as the same types, not as strings.
        Assert.Equal(when, cache.Get("d"));
        Assert.Equal(id, cache.Get("g"));

        // The Redis TTL is the whole seconds left on the dependency.
        cache.Add("e", "soon", new ExpirationCacheDependency(DateTime.Now.AddSeconds(2.5)));
        Assert.Equal("soon", cache.Get("e"));
        // About 2.5 s are left, so the TTL works out to 2 whole seconds, and the key has lapsed by
        // the time the 2.5 s sleep ends.
        Thread.Sleep(2500);
        Assert.Null(cache.Get("e"));
    }

    [Fact]
    public void RedisRegionHashLeavesTheVersionToAddGetAndClear()
    {
        var cache = new PriroRo2CacheManager(NewName());

        // Increments counter "n" in the region's hash. After Clear, HGetIncr still reads 1, so
        // Clear left the hash alone.
        cache.Hincrby(new List<string> { "n" });
        cache.Add("a", "x");
        Assert.Equal("x", cache.Get("a"));
        cache.Clear();
        Assert.Null(cache.Get("a"));
        Assert.Equal("1", cache.HGetIncr("n").ToString());
    }

    [Fact]
    public void RedisLikeQueryCacheRemovesKeysByPrefix()
    {
        // LikeQuery is switched on through CacheConfig, which is what RemoveLikeKeyCache uses
        // below.
        var cache = new PriroRo2CacheManager(new CacheConfig { CacheName = NewName(), LikeQuery = true });

        cache.Add("user:1", "one");
        cache.Add("user:2", "two");
        cache.Add("dept:1", "d");
        Assert.Equal("two", cache.Get("user:2"));

        // Removes the two "user:" keys and keeps "dept:1".
        cache.RemoveLikeKeyCache("user:");
        Assert.Null(cache.Get("user:1"));
        Assert.Null(cache.Get("user:2"));
        Assert.Equal("d", cache.Get("dept:1"));
    }

    /// <summary>
    /// The Redis client is one per process and is set up from the environment on first use, so
    /// an unreachable server is shown in a second copy of the library, loaded with its own
    /// statics while RedisPort names a closed port.
    /// </summary>
    [Fact]
    public void RedisUnreachableStoresNothingAndReadsNull()
    {
        // First confirms that the shared client reaches the real Redis, so the failure below comes
        // only from the changed port.
        Assert.True(CSRedisClientHelper.IsConnected());
        // Binding to port 0 makes the OS pick a free port. Stopping the listener leaves that port
        // closed, and the assertion confirms a connection there is refused.
        var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        closed.Start();
        var port = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        Assert.False(PriroRo2CacheManager.ValidateTcpIsConnection(CacheSettings.RedisHost, port));

        var context = new AssemblyLoadContext("redis-unreachable", isCollectible: false);
        // RedisPort has to be set before the copy in the new context is first used, because its
        // client reads the environment then. The finally block restores the real port for later
        // code that reads it.
        Environment.SetEnvironmentVariable("RedisPort", port.ToString());
        try
        {
            var library = context.LoadFromAssemblyPath(typeof(PriroRo2CacheManager).Assembly.Location);
            var managerType = library.GetType(typeof(PriroRo2CacheManager).FullName);
            // The type comes from a second load context and is not the compile-time
            // PriroRo2CacheManager, so a cast would fail; dynamic binds by name. The false
            // argument selects Redis mode.
            dynamic cache = Activator.CreateInstance(managerType, NewName(), false);

            // Add does not throw, and nothing is stored: Get gives null and Contains gives false.
            cache.Add("a", "value");
            Assert.Null(cache.Get("a"));
            Assert.False(cache.Contains("a"));
        }
        finally
        {
            Environment.SetEnvironmentVariable("RedisPort", CacheSettings.RedisPort);
        }
    }
}
