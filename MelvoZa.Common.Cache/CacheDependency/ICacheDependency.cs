/*
 * Contract for an expiration policy on one cache entry: whether it has expired, a reset hook, and
 * its mode, interval and absolute deadline. ExpirationMode lists default, never, sliding and
 * absolute expiry.
 */
using System;

namespace MelvoZa.Common.Cache.CacheDependency
{
   public interface ICacheDependency
    {
        bool IsExpired { get; }
        void Reset();

        ExpirationMode ExpirationMode { get; }

        TimeSpan ExpirationTime { get; }

        DateTime AbsoluteExperationTime { get; }
    }
    public enum ExpirationMode
    {
        //
        // 摘要:
        //     使用默认的缓存项过期方式。
        Default = 0,
        //
        // 摘要:
        //     表示缓存项永不会过期。
        None = 1,
        //
        // 摘要:
        //     表示缓存在设定的时间间隔内未被访问则旧满时间
        Sliding = 2,
        //
        // 摘要:
        //     按照绝对时间过期。
        Absolute = 3
    }
}
