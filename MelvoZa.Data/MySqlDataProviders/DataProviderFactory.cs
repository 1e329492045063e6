/*
 * Core part of DataProviderFactory: it implements both IDataProviderFactory interfaces, holds the
 * DataProviderFactoryBuilder that supplies the connection string, and creates MySqlDataAccess
 * objects plus the common and UI info bar providers. The builder must be assigned before any data
 * access object is made.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataTables;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// mySql语句提供商工厂类,用于创建mySql语句的提供商对象。
    /// </summary>
    public partial class DataProviderFactory : MelvoZa.Data.DataProviders.IDataProviderFactory, MelvoZa.Package.DataAccess.IDataProviderFactory
    {
        //此属性用于指定连接字符串。
        private DataProviderFactoryBuilder _dataProviderFactoryBuilder;
        /// <summary>
        /// Write-only; the builder is stored as given, and its ConnectionString is read at each
        /// CreateMySqlDataAccess call, so replacing it affects only data access objects made
        /// afterwards.
        /// </summary>
        public DataProviderFactoryBuilder DataProviderFactoryBuilder
        {
            set { _dataProviderFactoryBuilder = value; }
        }

        /// <summary>
        /// 创建一个MySQLDataAccess对象。
        /// </summary>
        /// <returns>MySQLDataAccess对象。</returns>
        public MySqlDataAccess CreateMySqlDataAccess()
        {
            // Throws NullReferenceException if the builder was never assigned; otherwise each call
            // gets a new MySqlDataAccess bound to the builder's current connection string.
            return new MySqlDataAccess(_dataProviderFactoryBuilder.ConnectionString);
        }
        
        /// <summary>
        /// 创建一个数据访问程序。
        /// </summary>
        /// <returns>数据库访问程序。</returns>
        public MySqlDataAccess CreateDataAccess()
        {
            // Delegates to CreateMySqlDataAccess and shares its need for an assigned builder.
            return this.CreateMySqlDataAccess();
        }

        /// <summary>
        /// 创建一个公用数据提供程序。
        /// </summary>
        /// <returns>公用数据提供程序。</returns>
        public MySqlCommonDataProvider CreateCommonDataProvider()
        {
            return new MySqlCommonDataProvider(this);
        }

        /// <summary>
        /// (UI)信息栏模块属性表(UiInfoBarModule)数据提供程序。
        /// </summary>
        /// <returns>(UI)信息栏模块属性表(UiInfoBarModule)数据提供程序。</returns>
        public MySqlUi_infobarmoduleDataProvider CreateUi_infobarmoduleDataProvider()
        {
            // Its table object comes from CreateUi_infobarmoduleDataTable.
            return new MySqlUi_infobarmoduleDataProvider(this);
        }

        /// <summary>
        /// (UI)信息栏实体属性表(TABLE_ui_inforbarentity)数据提供程序。
        /// </summary>
        /// <returns>(UI)信息栏实体属性表(TABLE_ui_inforbarentity)数据提供程序。</returns>
        public MySqlUi_inforbarentityDataProvider CreateUi_inforbarentityDataProvider()
        {
            // Its table object comes from CreateUi_inforbarentityDataTable.
            return new MySqlUi_inforbarentityDataProvider(this);
        }

        /// <summary>
        /// (UI)数据表。
        /// </summary>
        public TABLE_ui_infobarmodule CreateUi_infobarmoduleDataTable()
        {
            return new TABLE_ui_infobarmodule(' ', ' ', ' ', ' ');
        }

        /// <summary>
        /// (UI)数据表。
        /// </summary>
        public TABLE_ui_inforbarentity CreateUi_inforbarentityDataTable()
        {
            return new TABLE_ui_inforbarentity(' ', ' ', ' ', ' ');
        }

    }
}
