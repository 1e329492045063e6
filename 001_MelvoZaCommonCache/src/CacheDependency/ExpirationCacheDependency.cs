using System;

namespace MelvoZa.Common.Cache.CacheDependency
{
  /// <summary>
  /// Fixed absolute expiry at the time given. ExpirationTime is the span from construction to that
  /// time, and Reset does nothing, so reads never extend an entry.
  /// </summary>
  [Serializable]
    public class ExpirationCacheDependency : ICacheDependency
    {
      public  DateTime absoluteExperation;
        public TimeSpan ExpirationTime { get; set; }

        public ExpirationCacheDependency(DateTime absoluteExperation)
        {
            this.absoluteExperation = absoluteExperation;
            ExpirationTime = absoluteExperation - DateTime.Now;
        }

        public bool IsExpired
        {
            get { return absoluteExperation < DateTime.Now; }
        }
        public ExpirationMode ExpirationMode
        {
            get { return ExpirationMode.Absolute; }
        }

        public DateTime AbsoluteExperationTime
        {
            get
            {
                return absoluteExperation;
            }
        }
        public void Reset()
        {
            
        }
    }
}
