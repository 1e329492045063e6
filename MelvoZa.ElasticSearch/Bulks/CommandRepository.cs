/*
 * Persists bulk Elasticsearch commands in Redis lists: one pending list per bulk name, plus a
 * failure list for commands moved aside after a failed send. All instances share one static
 * provider, initialized once by the static constructor with the "ESRedis" cache config. Insert
 * appends to the pending list. Load pops from it lazily while the caller enumerates.
 */
using MelvoZa.ElasticSearch.Bulks.Commands;
using MelvoZa.Package.Cache;
using MelvoZa.Package.Cache.CacheProvider;
using System.Collections.Generic;

namespace MelvoZa.ElasticSearch.Bulks
{
    /// <summary>
    /// 命令持久化存储
    /// </summary>
    public class CommandRepository
    {
        private readonly string ESCommands;

        static CSRedisProvider redisProvider = new CSRedisProvider();

        static CommandRepository()
        {
            redisProvider.Init(new CacheConfig()
            {
                CacheName = "ESRedis"
            });
        }

        private readonly string ESFailureCommands = "failure";

        public CommandRepository(string bulkName)
        {
            ESCommands = bulkName;
            // The field initializer runs before this body, so the failure key is the bulk name
            // plus "failure". For example, "orders" gives "ordersfailure".
            ESFailureCommands = bulkName + ESFailureCommands;
        }

        /// <summary>
        /// 插入命令
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="esCommand"></param>
        /// <returns></returns>
        public long Insert<T>(ESCommand<T> esCommand) where T : class
        {
            return redisProvider.ListInsert(ESCommands, esCommand);
        }

        /// <summary>
        /// 插入失败的命令
        /// </summary>
        /// <param name="esCommand"></param>
        /// <returns></returns>
        public long MoveFailure(ESCommand<object> esCommand)
        {
            return redisProvider.ListInsert(ESFailureCommands, esCommand);
        }

        /// <summary>
        /// 加载命令
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public IEnumerable<ESCommand<object>> Load(long start, long end)
        {
            // start and end only set how many items to pop. Load(0, 100) pops at most 100, and end
            // <= start pops none. Items leave the list only as the caller enumerates, so stopping
            // early leaves the rest in place.
            for (long i = start; i < end; i++)
            {

                var item = redisProvider.ListGetAndRemove<ESCommand<object>>(ESCommands);

                // Stops at the first null item, so fewer than end - start items may come back.
                if (item == null)
                    break;

                yield return item;
            }
        }

        /// <summary>
        /// 移除命令
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public long Remove(object value)
        {
            return redisProvider.ListRemove(ESCommands, 1, value);
        }


        public long Count()
        {
            // Counts only the pending list, not the failure list.
            return redisProvider.ListCount(ESCommands);
        }
    }
}
