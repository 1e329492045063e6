/*
 * Reads database connection settings through PageHelper, each with a default, and turns them into
 * a connection string for the configured engine. The parameterless GenerateConnectionString reads
 * all five settings at call time and always asks for pooling. The remaining helpers serve the data
 * layer: a property name from a lambda, the messages of an exception chain, a millisecond
 * timestamp and the renamed form of a deleted entity.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using MelvoZa.Data;
using MelvoZa.Package.Log;

namespace MelvoZa
{
    /// <summary>
    /// 数据库设置与数据层公用方法；设置由 PageHelper 读取（环境变量优先）。
    /// </summary>
    public static class PriroRo2Utility
    {
        /// <summary>
        /// 数据库类型：1 SQL Server，2 Oracle，3 MySQL
        /// </summary>
        public static int DatabaseType
        {
            // The default is MY_SQL, that is 3.
            get { return PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)PriroRo2DbType.MY_SQL); }
        }

        /// <summary>
        /// 文档服务器地址
        /// </summary>
        public static string PriroRo2URL
        {
            get { return PageHelper.GetConfigurationSettingsValue("PriroRo2URL", "http://melvoza:6260/"); }
        }

        /// <summary>
        /// 本进程负责初始化或升级数据库
        /// </summary>
        public static bool IsMeInitOrUpdate
        {
            get { return PageHelper.GetConfigurationSettingsValue("IsMeInitOrUpdate", true); }
        }

        /// <summary>
        /// 数据库服务器（MySQL 可写 host:port）
        /// </summary>
        public static string DatabaseServer
        {
            get { return PageHelper.GetConfigurationSettingsValue("DatabaseServer", "127.0.0.1"); }
        }

        /// <summary>
        /// 数据库名
        /// </summary>
        public static string DatabaseName
        {
            get { return PageHelper.GetConfigurationSettingsValue("DatabaseName", "melvoza"); }
        }

        /// <summary>
        /// 数据库用户
        /// </summary>
        public static string DatabaseUser
        {
            get { return PageHelper.GetConfigurationSettingsValue("DatabaseUser", "root"); }
        }

        /// <summary>
        /// 数据库密码
        /// </summary>
        public static string DatabasePassword
        {
            get { return PageHelper.GetConfigurationSettingsValue("DatabasePassword", ""); }
        }

        public static string GenerateConnectionString()
        {
            return GenerateConnectionString(DatabaseType, DatabaseServer, DatabaseName, DatabaseUser, DatabasePassword, true);
        }

        public static string GenerateConnectionString(int dbType, string server, string database, string user, string password, bool pooling)
        {
            // Only 1 and 2 get their own formats; any other value, including 3 and DM's 4, falls
            // through to the MySQL format.
            switch (dbType)
            {
                case (int)PriroRo2DbType.MSSQL:
                    return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Pooling={4}", server, database, user, password, pooling);
                case (int)PriroRo2DbType.ORACLE:
                    return string.Format("Data Source={0}/{1};User Id={2};Password={3};Pooling={4}", server, database, user, password, pooling);
                default:
                    // Example: "db01:3307" gives Server=db01 and Port=3307, while "db01" alone
                    // gives Port=3306. Pooling is formatted as True or False.
                    string[] hostPort = server.Split(':');
                    return string.Format("Server={0};Port={1};Database={2};Uid={3};Pwd={4};Pooling={5};CharSet=utf8;SslMode=None;AllowPublicKeyRetrieval=true",
                        hostPort[0], hostPort.Length > 1 ? hostPort[1] : "3306", database, user, password, pooling);
            }
        }

        public static string GetPropertyName<T>(Expression<Func<T, object>> expr)
        {
            Expression body = expr.Body;
            // A lambda that returns a value-type property as object wraps the member access in a
            // conversion, for example p => p.Id with an int Id. Unwrapping that conversion reaches
            // the MemberExpression. Any other body shape, such as a method call, fails the cast
            // with InvalidCastException.
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }

        public static string GetAllException(Exception ex)
        {
            var message = new StringBuilder();
            // Appends one line per exception, outermost first, down to the innermost; a null
            // argument gives an empty string.
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                message.AppendLine(e.Message);
            }
            return message.ToString();
        }

        public static string GetTimeStamp()
        {
            // Local time to the millisecond as 17 digits, year first, so values sort in time order
            // within one time zone.
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// 删除（回收）后的名称：原名加时间戳，与删除语句中的 CONCAT(name,'_时间戳') 一致
        /// </summary>
        public static string GetDeleteEntityName(string name)
        {
            // For the same name, two calls within the same millisecond return the same result.
            return name + "_" + GetTimeStamp();
        }

        public static void WriteDocListLog(string message)
        {
            LogManager.Debug(message);
        }
    }
}
