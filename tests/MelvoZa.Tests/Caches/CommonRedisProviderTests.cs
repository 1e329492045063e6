/*
 * Runs CSRedisProvider against the Redis server that CacheSettings points at, checking its
 * counters, its holder-keyed lock and its region sorted set. A second test shows that Clear
 * removes key-value entries but leaves the sorted set. Each test takes a new GUID-based cache
 * name, so runs that share one Redis server do not see each other's keys.
 */
using Xunit;
using MelvoZa.Common.Cache.CacheProvider;
using MelvoZa.Package.Cache;

namespace MelvoZa.Tests.Caches;

/// <summary>
/// What the MelvoZa.Common.Cache Redis provider adds: counters, locks and sorted sets kept in Redis.
/// </summary>
public class CommonRedisProviderTests
{
    [Fact]
    public void RedisProviderCountsLocksAndKeepsSortedSets()
    {
        var name = "common" + Guid.NewGuid().ToString("N");
        var redis = new CSRedisProvider();
        redis.Init(new CacheConfig { CacheName = name });

        // The counter key carries the unique name, so it starts empty: the first call gives 5 and
        // the next adds 2 for 7.
        Assert.Equal(5, redis.Incrby(name + "n", 5));
        Assert.Equal(7, redis.Incrby(name + "n", 2));

        // While "me" holds the lock, "other" can neither take it nor unlock it. Once "me" unlocks,
        // "other" gets it.
        Assert.True(redis.Lock("lock", "me", 10));
        Assert.False(redis.Lock("lock", "other", 10));
        Assert.False(redis.UnLock("lock", "other"));
        Assert.True(redis.UnLock("lock", "me"));
        Assert.True(redis.Lock("lock", "other", 10));

        Assert.True(redis.ZAdd(3m, "c"));
        // This call has an empty first argument and two pairs. It lands in the same set as "c",
        // because the count that follows is 3.
        Assert.True(redis.ZAdd("", (1m, "a"), (2m, "b")));
        Assert.Equal(3, redis.ZCard());
        Assert.Equal(Tuple.Create(3m, "c"), redis.ZGetMax<string>());
        Assert.Equal(Tuple.Create(1m, "a"), redis.ZGetMin<string>());
        Assert.Equal(2m, redis.ZScore("b"));
        // ZDel empties the whole region set, so the count drops from 3 to 0.
        redis.ZDel();
        Assert.Equal(0, redis.ZCard());
    }

    [Fact]
    public void RegionSortedSetLeavesTheVersionToAddGetAndClear()
    {
        var redis = new CSRedisProvider();
        redis.Init(new CacheConfig { CacheName = "common" + Guid.NewGuid().ToString("N") });

        Assert.True(redis.ZAdd(1m, "a"));
        redis.Add("k", "v");
        Assert.Equal("v", redis.Get("k"));
        // Clear drops the "k" entry, but the sorted set member added before it is still counted
        // afterwards.
        redis.Clear();
        Assert.Null(redis.Get("k"));
        Assert.Equal(1, redis.ZCard());
    }
}
