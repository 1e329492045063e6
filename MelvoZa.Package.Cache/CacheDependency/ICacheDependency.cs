/*
 * Defines the expiration contract that the cache providers consult: a dependency reports whether
 * it has expired, its mode, its lifetime span and its absolute deadline, and can be reset when an
 * item is read.
 */
using System;
namespace MelvoZa.Package.Cache.CacheDependency
{
    public enum ExpirationMode
    {
        Default = 0,
        None = ExpirationMode.Default + 1,
        Sliding = ExpirationMode.None + 1,
        Absolute = ExpirationMode.Sliding + 1
    }
    /// <summary>
    /// 缓存依赖接口，提供缓存过期策略依赖
    /// </summary>
    public interface ICacheDependency
    {
        /// <summary>
        /// 是否过期
        /// </summary>
        bool IsExpired { get; }

        /// <summary>
        /// 重置
        /// </summary>
        void Reset();

        ExpirationMode ExpirationMode { get; }

        TimeSpan ExpirationTime { get; }

        DateTime AbsoluteExperationTime { get; }
    }
}
