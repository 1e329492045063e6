/*
 * Default dependency used when no other is given: it always reports Absolute mode and expires two
 * hours after it is constructed.
 */
using System;
namespace MelvoZa.Package.Cache.CacheDependency
{
    /// <summary>
    /// 空缓存依赖，两小时后过期
    /// </summary>
    [Serializable()]
    public class NullCacheDependency : ICacheDependency
    {
        public DateTime absoluteExperation;
        /// <summary>
        /// Changing this span does not move absoluteExperation, so IsExpired still follows the
        /// deadline set in the constructor; the Redis provider uses this span as the key's TTL.
        /// </summary>
        public TimeSpan ExpirationTime { get; set; } = TimeSpan.FromHours(2);
        public NullCacheDependency()
        {
            this.absoluteExperation = DateTime.Now.AddHours(2);

        }
        #region ICacheDependency 成员

        public bool IsExpired
        {
            get
            {
                return absoluteExperation < DateTime.Now;
            }
        }
        public ExpirationMode ExpirationMode
        {
            get
            {
                return ExpirationMode.Absolute;
            }
        }
        public DateTime AbsoluteExperationTime
        {
            get { return absoluteExperation; }
        }

        public void Reset()
        {


        }



        #endregion
    }
}
