/*
 * Absolute expiry policy whose deadline is set to two hours after construction on the local clock.
 * IsExpired compares that deadline with DateTime.Now, and Reset does nothing, so reads never
 * extend it. ExpirationTime also defaults to two hours, but setting it does not move the deadline.
 */
using System;

namespace MelvoZa.Common.Cache.CacheDependency
{
  [Serializable]
    public class NullCacheDependency : ICacheDependency
    {
      public  DateTime absoluteExperation;
        public TimeSpan ExpirationTime { get; set; } = TimeSpan.FromHours(2);

        public NullCacheDependency()
        {
            absoluteExperation = DateTime.Now.AddHours(2);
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
