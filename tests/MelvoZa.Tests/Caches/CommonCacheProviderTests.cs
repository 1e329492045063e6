using Xunit;
using MelvoZa.Common.Cache.CacheProvider;
using MelvoZa.Package.Cache;

namespace MelvoZa.Tests.Caches;

/// <summary>
/// What the MelvoZa.Common.Cache providers add to the manager's: counters, locks and sorted sets.
/// </summary>
public class CommonCacheProviderTests
{
    [Fact]
    public void LocalProviderCountsLocksAndKeepsSortedSets()
    {
        var local = new LocalProvider();
        local.Init(new CacheConfig { CacheName = "common" + Guid.NewGuid().ToString("N") });

        Assert.Equal(5, local.Incrby("n", 5));
        Assert.Equal(7, local.Incrby("n", 2));

        Assert.True(local.Lock("lock", "me", 10));
        Assert.False(local.Lock("lock", "other", 10));
        Assert.False(local.UnLock("lock", "other"));
        Assert.True(local.UnLock("lock", "me"));
        // A lock whose time is up can be taken by another holder.
        Assert.True(local.Lock("short", "me", 0));
        Thread.Sleep(20);
        Assert.True(local.Lock("short", "other", 10));

        local.ZAdd(3m, "c");
        local.ZAdd("", (1m, "a"), (2m, "b"));
        Assert.Equal(3, local.ZCard());
        Assert.Equal(Tuple.Create(3m, "c"), local.ZGetMax<string>());
        Assert.Equal(Tuple.Create(1m, "a"), local.ZGetMin<string>());
        Assert.Equal(2m, local.ZScore("b"));
        Assert.Null(local.ZScore("z"));
    }
}
