using System;

namespace MelvoZa.Common.Cache.CacheDependency
{
  /// <summary>
  /// Fixed absolute expiry at the time given, otherwise as NullCacheDependency: ExpirationTime is
  /// the span from construction to that time, and Reset does nothing, so reads never extend an entry.
  /// </summary>
  [Serializable]
    public class ExpirationCacheDependency : NullCacheDependency
    {
        public ExpirationCacheDependency(DateTime absoluteExperation)
        {
            this.absoluteExperation = absoluteExperation;
            ExpirationTime = absoluteExperation - DateTime.Now;
        }
    }
}
