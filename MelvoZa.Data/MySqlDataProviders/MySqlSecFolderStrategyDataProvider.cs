/*
 * Implements the sec_folder_strategy provider interface with members that do no database work.
 * Insert, DeleteByPrimaryKeys and UpdateByPrimaryKeys have empty bodies and ignore their
 * arguments. SelectByPrimaryKeys returns null for every FolderId. The factory handed to the
 * constructor is the only state the class keeps.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using System.Data.SqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    ///<summary>
    ///数据提供者:sec_folder_strategy表数据操作,属于子类实现方式。
    ///</summary>
    public class MySqlSecFolderStrategyDataProvider:ISecFolderStrategyDataProvider
    {

        #region 构造方法
        ///<summary>
        ///构造方法
        ///</summary>
        protected DataProviderFactory _dataProviderFactory;
        public MySqlSecFolderStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            // Stores the factory passed in; nothing else is initialised.
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 方法列表

        #region Insert(SecFolderStrategyDataEntity entity)

        ///<summary>
        ///插入数据到表sec_folder_strategy
        ///</summary>
        public void Insert(SecFolderStrategyDataEntity entity)
        {
        }
        #endregion

        #region DeleteByPrimaryKeys(int FolderId)

        /// <summary>
        /// 根据主健删除一条在数据库中已存在的数据。
        /// </summary>
        public void DeleteByPrimaryKeys(int FolderId)
        {
        }
        #endregion

        #region UpdateByPrimaryKeys(SecFolderStrategyDataEntity entity, int FolderId)

        /// <summary>
        /// 根据主健更新一条在数据库中已存在的数据。
        /// </summary>
        public void UpdateByPrimaryKeys(SecFolderStrategyDataEntity entity, int FolderId)
        {
        }
        #endregion

        #region SelectByPrimaryKeys(int FolderId)

        /// <summary>
        /// 根据表sec_folder_strategy中的主健获取一条已在数据库中存在的数据。
        /// </summary>
        public SecFolderStrategyDataEntity SelectByPrimaryKeys(int FolderId)
        {
            // No query is run, so the result is null whatever FolderId is, and callers must handle
            // a null entity.
            return null;
        }
        #endregion
        
        #endregion
    }
}
