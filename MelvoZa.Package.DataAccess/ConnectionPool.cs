/*
 * Keeps a dictionary from connection string to a list of connections of type T. The first request
 * for a given string adds an empty list under it.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// 数据库连接池，执行过程中可以从池中取出连接来使用，
    /// 若池为空则新构建一个连接并且放入池中使用。
    /// 连接使用完毕之后放回连接池方便使用。
    /// </summary>
    /// <typeparam name="T">泛型类型</typeparam>
    public class ConnectionPool<T> where T : DbConnection
    {
        /// <summary>
        /// 数据库连接池
        /// </summary>
        private Dictionary<string, List<T>> _pool = new Dictionary<string, List<T>>();
        /// <summary>
        /// 构建一个数据库连接池
        /// </summary>
        public ConnectionPool() { }
        /// <summary>
        /// 获取一个数据库连接。
        /// </summary>
        /// <param name="connectionString">数据库连接</param>
        /// <returns>获取数据库连接</returns>
        public T RequireConnection(string connectionString)
        {
            // A string already seen keeps its existing list, so each distinct string maps to one
            // list. Keys compare case-sensitively, so strings differing only in case or spacing
            // get separate entries.
            if (!_pool.ContainsKey(connectionString))
            {
                List<T> list = new List<T>();
                _pool.Add(connectionString, list);
            }

            return default(T);
        }
    }
}
