/*
 * Keeps score/member pairs in two concurrent dictionaries, score→member and member→score, and
 * tracks the lowest and highest pair seen as entries are added. Min and max only widen:
 * overwriting or re-scoring a member never moves them back.
 */
using System;
using System.Collections.Concurrent;

namespace MelvoZa.Common.Cache.CacheProvider
{
    /// <summary>
    /// 有序collection，性能是double链表结构的SortedDictionary 红黑树实现，的6倍
    /// </summary>
    public class SortedSets
    {
        public string Key { get; set; }
        private ConcurrentDictionary<decimal, object> sortedSets = new ConcurrentDictionary<decimal, object>();
        /// <summary>
        /// Member → score; its count is the set size, so two members sharing one score both count
        /// even though the score map keeps only the last of them.
        /// </summary>
        private ConcurrentDictionary<object, decimal> sortedSets1 = new ConcurrentDictionary<object, decimal>();
        (decimal, object) min = (decimal.MaxValue, null);
        (decimal, object) max = (decimal.MinValue, null);
        public void ZAdd(params (decimal score, object member)[] scoreMembers)
        {
            if (scoreMembers == null || scoreMembers.Length == 0) { return; }
            //缓存排序的分数和对象id
            foreach (var sm in scoreMembers)
            {
                sortedSets.AddOrUpdate(sm.score, sm.member, (o, n) => sm.member);
                // The lock makes the min and max updates atomic with the reads in ZGetMax and
                // ZGetMin. Example: adding (5,"a") then (2,"b") leaves min (2,"b") and max
                // (5,"a").
                lock (sortedSets)
                {
                    if (sm.score < min.Item1)
                    {
                        min = (sm.score, sm.member);
                    }
                    if (sm.score > max.Item1)
                    {
                        max = (sm.score, sm.member);
                    }
                }
                sortedSets1.AddOrUpdate(sm.member, sm.score, (o, n) => sm.score);
            }
        }
        /// <summary>
        /// On an empty set this returns decimal.MinValue with default(T).
        /// </summary>
        public Tuple<decimal, T> ZGetMax<T>()
        {
            lock (sortedSets)
            {
                return new Tuple<decimal, T>(max.Item1, max.Item2 == null ? default(T) : (T)max.Item2);
            }
        }
        public Tuple<decimal, T> ZGetMin<T>()
        {
            lock (sortedSets)
            {
                return new Tuple<decimal, T>(min.Item1, min.Item2 == null ? default(T) : (T)min.Item2);
            }
        }
        public long ZCard()
        {
            return sortedSets1.Count;
        }
        /// <summary>
        /// Matches by ToString, so the integer 7 and the string "7" find the same entry; a linear
        /// scan that returns null when nothing matches.
        /// </summary>
        public decimal? ZScore(object member)
        {
            foreach (object  bkey in  sortedSets1.Keys)
            {
                if (bkey.ToString() == member.ToString())
                {
                    return sortedSets1[bkey];
                }
            }
            return null;
        }

    }
}
