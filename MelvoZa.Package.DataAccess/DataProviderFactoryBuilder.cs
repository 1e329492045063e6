/*
 * Holds the settings for one database connection. When given a factory type name, it creates that
 * factory, links the factory back to this builder and builds ConnectionString from the other
 * settings. The string is built only inside the FactoryProviderTypeName setter, so type, server,
 * database, user and password must be set before it. Later changes to them leave ConnectionString
 * unchanged until a different type name is assigned.
 */
using System;

namespace MelvoZa.Package.DataAccess
{
    public class DataProviderFactoryBuilder
    {
        #region 字段

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private string _connectionString;
        /// <summary>
        /// 数据库类型
        /// </summary>
        private int _databaseType;
        /// <summary>
        /// 数据库服务操作系统节点名
        /// </summary>
        private string _databaseServerName;
        /// <summary>
        /// 数据库名
        /// </summary>
        private string _databaseName;
        /// <summary>
        /// 用户名
        /// </summary>
        private string _databaseUserName;
        /// <summary>
        /// 密码
        /// </summary>
        private string _databasePassword;
        /// <summary>
        /// 数据工厂供应类型名
        /// </summary>
        private string _factoryProviderTypeName;
        /// <summary>
        /// 数据工厂
        /// </summary>
        private IDataProviderFactory _dataProviderFactory;

        #endregion

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            // Read-only; null until FactoryProviderTypeName is first assigned.
            get { return _connectionString; }
        }
        /// <summary>
        /// 数据库类型
        /// </summary>
        public int DatabaseType
        {
            get { return _databaseType; }
            set { _databaseType = value; }
        }
        /// <summary>
        /// 数据库服务操作系统节点名
        /// </summary>
        public string DatabaseServerName
        {
            get { return _databaseServerName; }
            set { _databaseServerName = value; }
        }
        /// <summary>
        /// 数据库名
        /// </summary>
        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string DatabaseUserName
        {
            get { return _databaseUserName; }
            set { _databaseUserName = value; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string DatabasePassword
        {
            get { return _databasePassword; }
            set { _databasePassword = value; }
        }
        /// <summary>
        /// 数据工厂供应类型名
        /// </summary>
        public string FactoryProviderTypeName
        {
            get { return _factoryProviderTypeName; }
            set
            {
                // Assigning the same name again does nothing, so neither the factory nor the
                // connection string is rebuilt.
                if (_factoryProviderTypeName != value)
                {
                    _factoryProviderTypeName = value;
                    // Type.GetType returns null when the name cannot be resolved, and a name
                    // without an assembly is looked up only in the calling assembly and the core
                    // library. CreateInstance then throws on the null type, and the cast throws if
                    // the type does not implement IDataProviderFactory.
                    Type factoryProviderType = Type.GetType(_factoryProviderTypeName);
                    _dataProviderFactory = (IDataProviderFactory)Activator.CreateInstance(factoryProviderType);
                    //当创建完DataProviderFactory之后就重新绑定DataProviderFactoryBuilder和DataProviderFactory
                    _dataProviderFactory.DataProviderFactoryBuilder = this;
                    // The trailing false is passed through to
                    // PriroRo2Utility.GenerateConnectionString unchanged.
                    _connectionString = PriroRo2Utility.GenerateConnectionString(DatabaseType, DatabaseServerName, DatabaseName, DatabaseUserName, DatabasePassword, false);
                }
            }
        }
        /// <summary>
        /// 获取数据工厂
        /// </summary>
        /// <returns> IDataProviderFactory</returns>
        public IDataProviderFactory GetDataProviderFactory()
        {
            // Null until a factory type name has been assigned and created.
            return _dataProviderFactory;
        }
    }
}
