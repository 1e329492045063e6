/*
 * Reads and writes rows of the dms_folderPermTemplate table, which pairs a folder_id with a
 * template_id, through MySQL commands built on a MySqlDataAccess that each method gets from the
 * factory. Write methods bind integer parameters and run non-query or scalar commands. Read
 * methods open a reader, clear the cached column positions, then map rows through MapDataEntity,
 * which fills those positions from the first row it reads. The cached ordinals are instance state
 * shared by all read methods, so every read resets the flag before mapping. Methods taking
 * whereCause or sql put that text into the statement exactly as given.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///<title>dms_folderPermTemplate数据提供</title>
    ///<description>数据访问实现类,表dms_folderPermTemplate的数据操作接口实现</description>
    /// </summary>
    public class MySqlDmsFolderPermTemplateDataProvider : IDmsFolderPermTemplateDataProvider
    {
        #region Private Constants Fields

        private const string SQL_INSERT = "INSERT INTO dms_folderPermTemplate (folder_id,template_id) VALUES (@folder_id,@template_id); SELECT @@IDENTITY;";

        /// <summary>
        /// Both key columns must match, so only the row or rows for one folder/template pair are
        /// removed.
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_folderPermTemplate WHERE folder_id=@folder_id AND template_id=@template_id";

        private const string SQL_UPDATE = "UPDATE dms_folderPermTemplate SET folder_id=@folder_id,template_id=@template_id WHERE folder_id=@o_folder_id AND template_id=@o_template_id";

        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_folderPermTemplate WHERE folder_id=@folder_id AND template_id=@template_id";

        /// <summary>
        /// With no ORDER BY, rows come back in whatever order MySQL returns them.
        /// </summary>
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_folderPermTemplate";

        /// <summary>
        /// Sorts on folder_id first, with template_id breaking ties, e.g. (5,2), (5,1), (3,9).
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_folderPermTemplate ORDER BY folder_id DESC,template_id DESC";

        #endregion

        /// <summary>
        ///数据提供程序工厂
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        ///是否已获取字段位置，首次需要初始化
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        //0
        /// <symmary>
        ///FolderId字段在数据库中的位置。
        /// </sypmary>
        protected int _colIndexFolderId;

        //1
        /// <symmary>
        ///TemplateId字段在数据库中的位置。
        /// </sypmary>
        protected int _colIndexTemplateId;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MySqlDmsFolderPermTemplateDataProvider(DataProviderFactory dataProviderFactory)
        {
            // Every data-access method asks this factory for a new MySqlDataAccess, so a null
            // factory only fails when the first method runs.
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        ///获取所有字段在数据库中的位置。
        /// </sypmary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Ordinals are looked up by column name, so mapping works whatever column order SELECT
            // * or a custom query produces; a result set lacking either column makes GetOrdinal
            // throw.
            _colIndexFolderId = reader.GetOrdinal("folder_id");
            _colIndexTemplateId = reader.GetOrdinal("template_id");
        }

        /// <summary>
        /// 从SqlDataReader中初始化数据实体
        /// </summary>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPermTemplateDataEntity</returns>
        public DmsFolderPermTemplateDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsFolderPermTemplateDataEntity entity = null;
            // Each call advances the reader by one row; when Read returns false no row remains,
            // and null is returned as the end marker.
            if (reader.Read())
            {
                //记录字段Ordinal
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                entity = new DmsFolderPermTemplateDataEntity();
                entity.FolderId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId);
                entity.TemplateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexTemplateId);
            }
            return entity;
        }

        /// <summary>
        /// 从SqlDataReader中初始化数据实体集合
        /// </summary>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPermTemplateDataEntity</returns>
        public List<DmsFolderPermTemplateDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsFolderPermTemplateDataEntity> list = new List<DmsFolderPermTemplateDataEntity>();
            DmsFolderPermTemplateDataEntity entity = null;
            // Loops on MapDataEntity until it returns null: a reader with three rows yields three
            // entities and the fourth call ends the loop; an empty result gives an empty list,
            // never null.
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                list.Add(entity);
                entity = MapDataEntity(reader);
            }
            return list;
        }

        /// <summary>
        ///将DmsFolderPermTemplateDataEntity实体插入到数据库中。
        /// </sypmary>
        /// <param name="entity">要插入的实体</param>
        public void Insert(DmsFolderPermTemplateDataEntity entity)
        {
            // A fresh data-access object per call; nothing but the factory is kept between calls.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, entity.TemplateId);
            // The scalar ExecuteScalar reads, the @@IDENTITY value, is not kept, so Insert returns
            // nothing to its caller.
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            dataAccess.ExecuteScalar(cmd);
        }

        /// <summary>
        ///根据 FolderId,TemplateId删除表DmsFolderPermTemplateDataEntity记录
        /// </sypmary>
        /// <param name="orders">FolderId,TemplateId,param>
        /// <returns></returns>
        public void DeleteByPrimaryKeys(int FolderId, int TemplateId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, FolderId);
            dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, TemplateId);
            // A pair with no matching row affects zero rows; the DELETE itself raises no error for
            // that.
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause goes after WHERE as given, without the keyword and without parameters; an
        /// empty string leaves a bare WHERE, which MySQL rejects as a syntax error.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_folderPermTemplate WHERE {0}", whereCause));

            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        ///根据 TemplateId删除表DmsFolderPermTemplateDataEntity记录
        /// </sypmary>
        /// <param name="orders">TemplateId,param>
        /// <returns></returns>
        public void DeleteByTemplateId(int TemplateId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // Removes every folder link of one template, whereas DeleteByPrimaryKeys needs both
            // keys.
            MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM dms_folderPermTemplate WHERE template_id = @template_id");

            dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, TemplateId);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        ///根据 FolderId,TemplateId修改表DmsFolderPermTemplateDataEntity记录
        /// </summary>
        /// <param name="entity">实体。</param>
        /// <param name="FolderId">FolderId</param>
        /// <param name="TemplateId">TemplateId</param>
        public void UpdateByPrimaryKeys(DmsFolderPermTemplateDataEntity entity, int FolderId, int TemplateId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            // Old keys bind to the @o_ parameters in the WHERE clause and new values come from the
            // entity; e.g. FolderId 3, TemplateId 7 with an entity of (4,7) rewrites row (3,7) to
            // (4,7).
            dataAccess.AddInputParameter(cmd, "@o_folder_id", MySqlDbType.Int32, FolderId);
            dataAccess.AddInputParameter(cmd, "@o_template_id", MySqlDbType.Int32, TemplateId);
            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, entity.TemplateId);
            dataAccess.ExecuteNonQuery(cmd);
        }

        #region Select

        /// <summary>
        ///根据 FolderId,TemplateId查询表DmsFolderPermTemplateDataEntity记录
        /// </sypmary>
        /// <param name="orders">FolderId,TemplateId,param>
        /// <returns></returns>
        public DmsFolderPermTemplateDataEntity SelectByPrimaryKeys(int FolderId, int TemplateId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, FolderId);
            dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, TemplateId);
            DmsFolderPermTemplateDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Cleared so MapDataEntity looks up the ordinals again for this reader before
                // mapping.
                _isGotColumnsOrdinal = false;
                // Only the first row is read; null is returned when no row matches the key pair.
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        ///根据Where子句，获取一个DmsFolderPermTemplateDataEntity实体。
        /// </summary>
        /// <param name="whereCause">Where子句（不带Where关键字）</param>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPermTemplateDataEntity</returns>
        public DmsFolderPermTemplateDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // If whereCause matches several rows, only the first one the server returns is mapped,
            // and the rest are left unread when the reader is disposed.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_folderPermTemplate WHERE {0}", whereCause));

            DmsFolderPermTemplateDataEntity entity = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 获取所有DmsFolderPermTemplateDataEntity实体
        /// </summary>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPermTemplateDataEntities</returns>
        public List<DmsFolderPermTemplateDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // isSortDesc chooses between the unordered statement and the key-descending one.
            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsFolderPermTemplateDataEntity> entities = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// 获取Where子句条件和排序条件的DmsFolderPermTemplateDataEntity实体集合。
        /// </summary>
        /// <param name="whereCause">Where子句不带Where关键字。如：id>10 and id<30</param>
        /// <param name="sortOrder">Order By子句(不带Order By关键字)</param>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPermTemplateDataEntity</returns>
        public List<DmsFolderPermTemplateDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string sql;
            // A null or empty sortOrder drops ORDER BY; otherwise sortOrder is placed after ORDER
            // BY as given, so it must not repeat the keyword.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_folderPermTemplate WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_folderPermTemplate WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderPermTemplateDataEntity> entities = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// 获取Where子句条件和排序条件的DmsFolderPermTemplateDataEntity实体集合。
        /// </summary>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPermTemplateDataEntity</returns>
        public List<DmsFolderPermTemplateDataEntity> SelectByTemplateId(int TemplateId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // Filters on template_id alone, so every folder linked to the template is returned,
            // possibly as an empty list.
            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_folderPermTemplate WHERE template_id = @template_id");

            dataAccess.AddInputParameter(cmd, "@template_id", MySqlDbType.Int32, TemplateId);

            List<DmsFolderPermTemplateDataEntity> entities = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        /// <summary>
        /// 根据自定义Sql获取DmsFolderPermTemplateDataEntity实体集合。
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <returns>MelvoZa.Data.DataEntities.DmsFolderPermTemplateDataEntities</returns>
        public List<DmsFolderPermTemplateDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // The caller's SQL runs as is; its result must include folder_id and template_id
            // columns, since mapping looks them up by name.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFolderPermTemplateDataEntity> entities = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            return entities;
        }

        #endregion Select

        /// <summary>
        /// 判断某记录是否存在（true：存在；false：不存在）
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // Builds the same SELECT as SelectSingle and leaves the existence test itself to
            // MySqlDataAccess.IsExists.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_folderPermTemplate WHERE {0}", whereCause));

            return dataAccess.IsExists(cmd);
        }
    }
}
