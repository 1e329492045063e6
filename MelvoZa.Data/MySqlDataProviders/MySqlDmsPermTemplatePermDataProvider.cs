/*
 * Maps rows of the dms_permTemplatePerm table to and from DmsPermTemplatePermDataEntity objects
 * using hand-written MySQL text commands; rows are addressed by the triple of template id, member
 * type and member id. Every operation asks the factory for a new MySqlDataAccess, builds a
 * command, binds parameters and executes it. Reads go through MapDataEntity or NewMapDataEntity,
 * which move the reader forward one row per call and cache column ordinals in instance fields.
 * Because those cached ordinals are shared state, each select method clears _isGotColumnsOrdinal
 * before mapping, so the ordinals are looked up again for its own result set. The key-based
 * methods bind typed Int32 and Datetime parameters, while the where-clause and custom-SQL methods
 * place caller text directly into the statement.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using MySql.Data.MySqlClient;

using MelvoZa.Package.DataAccess;

using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySqlDmsPermTemplatePermDataProvider
    /// </summary>        
    public class MySqlDmsPermTemplatePermDataProvider : IDmsPermTemplatePermDataProvider
    {
        //自定义 Insert SQL 语句
        private const string SQL_INSERT = "INSERT INTO dms_permTemplatePerm (template_id,perm_memberType,perm_memberId,perm_permission,perm_startTime,perm_expiredTime,perm_permFolders,perm_permFiles,perm_permFileVers,perm_cateId,perm_permFileAttachs) VALUES (@template_id,@perm_memberType,@perm_memberId,@perm_permission,@perm_startTime,@perm_expiredTime,@perm_permFolders,@perm_permFiles,@perm_permFileVers,@perm_cateId,@perm_permFileAttachs); SELECT @@IDENTITY;";
        // 自定义 DeleteByPrimaryKeys SQL 语句 
        private const string SQL_DELETE = "DELETE FROM dms_permTemplatePerm WHERE template_id=@template_id AND perm_memberType=@perm_memberType AND perm_memberId=@perm_memberId";
        // 自定义 UpdateByPrimaryKeys SQL 语句
        private const string SQL_UPDATE = "UPDATE dms_permTemplatePerm SET template_id=@template_id,perm_memberType=@perm_memberType,perm_memberId=@perm_memberId,perm_permission=@perm_permission,perm_startTime=@perm_startTime,perm_expiredTime=@perm_expiredTime,perm_permFolders=@perm_permFolders,perm_permFiles=@perm_permFiles,perm_permFileVers=@perm_permFileVers,perm_cateId=@perm_cateId,perm_permFileAttachs=@perm_permFileAttachs WHERE template_id=@o_template_id AND perm_memberType=@o_perm_memberType AND perm_memberId=@o_perm_memberId";
        // 自定义 SelectByPrimaryKeys SQL 语句 
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_permTemplatePerm WHERE template_id=@template_id AND perm_memberType=@perm_memberType AND perm_memberId=@perm_memberId";
        // 自定义 SelectAll SQL 语句
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_permTemplatePerm";
        // 自定义 SelectAllDesc SQL 语句
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_permTemplatePerm ORDER BY template_id DESC,perm_memberType DESC,perm_memberId DESC";

        #region 构造函数
        /// <summary>
        /// Source of the MySqlDataAccess objects. Each method creates its own, so this class holds
        /// no command or data-access object between calls.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;
        
        /// <summary>
        /// True once the ordinals below have been read for the current result set. The mapping
        /// methods look columns up only while it is false, and every select method resets it first,
        /// because a custom query may return the same columns in a different order or with extra
        /// ones.
        /// </summary>
        protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// Column positions in the current reader. GetColumnsOrdinal fills them so that each row is
        /// read by index rather than by name.
        /// </summary>
        protected int _colIndexTemplateId;
        protected int _colIndexPermMemberType;
        protected int _colIndexPermMemberId;
        protected int _colIndexPermPermission;
        protected int _colIndexPermStartTime;
        protected int _colIndexPermExpiredTime;
        protected int _colIndexPermPermFolders;
        protected int _colIndexPermPermFiles;
        protected int _colIndexPermPermFileVers;
        protected int _colIndexPermCateId;
        protected int _colIndexPermPermFileAttachs;

        /// <summary>
        /// Only NewMapDataEntity fills this, so it holds a valid position only for result sets
        /// mapped through NewSelectCustom.
        /// </summary>
        protected int _colIndexEntryId;

        public MySqlDmsPermTemplatePermDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion 构造函数

        #region 内部方法
        /// <summary>
        /// GetOrdinal
        /// </summary>
        /// <param name="reader"></param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Looks up all eleven table columns by name. GetOrdinal throws if the reader lacks any
            // of them, so every query mapped by this class must return each of these columns under
            // these names, as SELECT * does.
            _colIndexTemplateId = reader.GetOrdinal( "template_id");
            _colIndexPermMemberType = reader.GetOrdinal( "perm_memberType");
            _colIndexPermMemberId = reader.GetOrdinal( "perm_memberId");
            _colIndexPermPermission = reader.GetOrdinal( "perm_permission");
            _colIndexPermStartTime = reader.GetOrdinal( "perm_startTime");
            _colIndexPermExpiredTime = reader.GetOrdinal( "perm_expiredTime");
            _colIndexPermPermFolders = reader.GetOrdinal( "perm_permFolders");
            _colIndexPermPermFiles = reader.GetOrdinal( "perm_permFiles");
            _colIndexPermPermFileVers = reader.GetOrdinal( "perm_permFileVers");
            _colIndexPermCateId = reader.GetOrdinal( "perm_cateId");
            _colIndexPermPermFileAttachs = reader.GetOrdinal( "perm_permFileAttachs");
        }
        #endregion 内部方法

        #region 数据映射方法
        /// <summary>
        /// 将 MySqlDataReader 转化为 DataEntity (单行).
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public DmsPermTemplatePermDataEntity MapDataEntity(MySqlDataReader reader)
        {
            // Stays null when the reader has no further row; MapDataEntitiesList uses that null as
            // its signal to stop.
            DmsPermTemplatePermDataEntity entity = null;

            // Advances the reader by exactly one row, so each call consumes one row. A caller that
            // wants a single entity gets the first row and leaves the rest unread.
            if (reader.Read())
            {
                // Ordinals are fetched only on the first row of a result set and reused for the
                // following rows of the same reader.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsPermTemplatePermDataEntity();
        		entity.TemplateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexTemplateId);
        		entity.PermMemberType = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermMemberType);
        		entity.PermMemberId = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermMemberId);
        		entity.PermPermission = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermission);
                // The datetime columns are nullable. The helper reports through isNull whether the
                // column was NULL, and the matching NotNull flag keeps that so Insert and
                // UpdateByPrimaryKeys can pass it back when writing. The same isNull variable
                // serves both columns, so each flag must be set right after its own read.
                bool isNull;
                entity.PermStartTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexPermStartTime, out isNull);
                entity.PermStartTimeNotNull = !isNull;
                entity.PermExpiredTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexPermExpiredTime, out isNull);
                entity.PermExpiredTimeNotNull = !isNull;
        		entity.PermPermFolders = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermFolders);
        		entity.PermPermFiles = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermFiles);
        		entity.PermPermFileVers = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermFileVers);
        		entity.PermCateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermCateId);
        		entity.PermPermFileAttachs = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermFileAttachs);
            }
			return entity;
        }      
        
        /// <summary>
        /// 将 MySqlDataReader 转化为 DataEntity (列表).
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public List<DmsPermTemplatePermDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // Always returns a list, never null. An empty result set gives an empty list because
            // the first MapDataEntity call already returns null.
            List<DmsPermTemplatePermDataEntity> entityList = new List<DmsPermTemplatePermDataEntity>();
            DmsPermTemplatePermDataEntity entity = null;
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                entityList.Add(entity);
                // Each call reads one more row, and the loop ends when Read finds no row left.
                // Example: three rows give three entities, and the fourth call returns null.
                entity = MapDataEntity(reader);
            }
            return entityList;
        }
        #endregion 数据映射方法

        #region 数据操作方法
        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(DmsPermTemplatePermDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_INSERT);

            // Every value is bound as a typed parameter. The two datetime parameters also carry
            // the entity's NotNull flags.
            dataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, entity.TemplateId);
            dataAccess.AddInputParameter(command, "@perm_memberType", MySqlDbType.Int32, entity.PermMemberType);
            dataAccess.AddInputParameter(command, "@perm_memberId", MySqlDbType.Int32, entity.PermMemberId);
            dataAccess.AddInputParameter(command, "@perm_permission", MySqlDbType.Int32, entity.PermPermission);
            // The NotNull flag goes in with the value; it is the counterpart of the flag
            // MapDataEntity sets from the column's null state.
            dataAccess.AddInputParameter(command, "@perm_startTime", MySqlDbType.Datetime, entity.PermStartTime, entity.PermStartTimeNotNull);
            dataAccess.AddInputParameter(command, "@perm_expiredTime", MySqlDbType.Datetime, entity.PermExpiredTime, entity.PermExpiredTimeNotNull);
            dataAccess.AddInputParameter(command, "@perm_permFolders", MySqlDbType.Int32, entity.PermPermFolders);
            dataAccess.AddInputParameter(command, "@perm_permFiles", MySqlDbType.Int32, entity.PermPermFiles);
            dataAccess.AddInputParameter(command, "@perm_permFileVers", MySqlDbType.Int32, entity.PermPermFileVers);
            dataAccess.AddInputParameter(command, "@perm_cateId", MySqlDbType.Int32, entity.PermCateId);
            dataAccess.AddInputParameter(command, "@perm_permFileAttachs", MySqlDbType.Int32, entity.PermPermFileAttachs);

            // 返回自增量列的新插入值
            dataAccess.AddReturnValueParameter(command, "@returnValue");

            // Runs SQL_INSERT as one text command: the INSERT followed by SELECT @@IDENTITY.
            dataAccess.ExecuteScalar(command);
        }
        
        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="TemplateId"></param>
        /// <param name="PermMemberType"></param>
        /// <param name="PermMemberId"></param>
        public void DeleteByPrimaryKeys(int TemplateId, int PermMemberType, int PermMemberId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_DELETE);

            // Only rows matching all three key parts are removed. A key that matches no row
            // deletes nothing.
            dataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, TemplateId);
            dataAccess.AddInputParameter(command, "@perm_memberType", MySqlDbType.Int32, PermMemberType);
            dataAccess.AddInputParameter(command, "@perm_memberId", MySqlDbType.Int32, PermMemberId);
            dataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's text becomes the whole WHERE clause with no parameters bound. It must
            // be a complete MySQL condition over this table's columns, for example template_id=4
            // AND perm_memberType=1.
            MySqlCommand command = dataAccess.CreateTextCommand(string.Format(@"DELETE FROM dms_permTemplatePerm WHERE {0}", whereCause));

            dataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// DeleteByTemplateId
        /// </summary>
        /// <param name="TemplateId"></param>
        public void DeleteByTemplateId(int TemplateId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Removes every row of one template whatever its member type and member id, clearing
            // that template's whole member list in one statement.
            MySqlCommand command = dataAccess.CreateTextCommand(@"DELETE FROM dms_permTemplatePerm WHERE template_id = @template_id");

            dataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, TemplateId);
            dataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="TemplateId"></param>
        /// <param name="PermMemberType"></param>
        /// <param name="PermMemberId"></param>
        public void UpdateByPrimaryKeys(DmsPermTemplatePermDataEntity entity, int TemplateId, int PermMemberType, int PermMemberId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_UPDATE);

            // The o_ parameters carry the current key and select the row in the WHERE clause,
            // while SET writes the entity's own key fields, so the key can change. Example:
            // passing TemplateId 1 with entity.TemplateId 5 moves the row to template 5. Member
            // type and id are also taken from the entity, so they must be filled even when
            // unchanged.
            dataAccess.AddInputParameter(command, "@o_template_id", MySqlDbType.Int32, TemplateId);
            dataAccess.AddInputParameter(command, "@o_perm_memberType", MySqlDbType.Int32, PermMemberType);
            dataAccess.AddInputParameter(command, "@o_perm_memberId", MySqlDbType.Int32, PermMemberId);
            dataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, entity.TemplateId);
            dataAccess.AddInputParameter(command, "@perm_memberType", MySqlDbType.Int32, entity.PermMemberType);
            dataAccess.AddInputParameter(command, "@perm_memberId", MySqlDbType.Int32, entity.PermMemberId);
            dataAccess.AddInputParameter(command, "@perm_permission", MySqlDbType.Int32, entity.PermPermission);
            dataAccess.AddInputParameter(command, "@perm_startTime", MySqlDbType.Datetime, entity.PermStartTime, entity.PermStartTimeNotNull);
            dataAccess.AddInputParameter(command, "@perm_expiredTime", MySqlDbType.Datetime, entity.PermExpiredTime, entity.PermExpiredTimeNotNull);
            dataAccess.AddInputParameter(command, "@perm_permFolders", MySqlDbType.Int32, entity.PermPermFolders);
            dataAccess.AddInputParameter(command, "@perm_permFiles", MySqlDbType.Int32, entity.PermPermFiles);
            dataAccess.AddInputParameter(command, "@perm_permFileVers", MySqlDbType.Int32, entity.PermPermFileVers);
            dataAccess.AddInputParameter(command, "@perm_cateId", MySqlDbType.Int32, entity.PermCateId);
            dataAccess.AddInputParameter(command, "@perm_permFileAttachs", MySqlDbType.Int32, entity.PermPermFileAttachs);

            dataAccess.ExecuteNonQuery(command);
        }
        #endregion 数据操作方法

        #region SELECT
        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="TemplateId"></param>
        /// <param name="PermMemberType"></param>
        /// <param name="PermMemberId"></param>
        /// <returns>DataEntity</returns>
        public DmsPermTemplatePermDataEntity SelectByPrimaryKeys(int TemplateId, int PermMemberType, int PermMemberId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, TemplateId);
            dataAccess.AddInputParameter(command, "@perm_memberType", MySqlDbType.Int32, PermMemberType);
            dataAccess.AddInputParameter(command, "@perm_memberId", MySqlDbType.Int32, PermMemberId);
            DmsPermTemplatePermDataEntity entity = null;

            // The reader is disposed when this block ends, so mapping must finish inside it.
            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                // Reset so that the ordinals come from this query's reader and not from a reader
                // used by an earlier call on this instance.
                _isGotColumnsOrdinal = false;
                // Maps only the first row. Null means no row has this key.
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns>DataEntity</returns>
        public DmsPermTemplatePermDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first matching row is mapped. When several rows match, which one comes back
            // depends on the order MySQL returns them in.
            MySqlCommand command = dataAccess.CreateTextCommand(string.Format(@"SELECT * FROM dms_permTemplatePerm WHERE {0}", whereCause));
            DmsPermTemplatePermDataEntity entity = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <returns>DataEntity List</returns>
        public List<DmsPermTemplatePermDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The descending form sorts by the full key: template first, then member type, then
            // member id. The ascending choice adds no ORDER BY and leaves row order to the server.
            MySqlCommand command = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<DmsPermTemplatePermDataEntity> entityList = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                // Gives an empty list, not null, when the table is empty.
                entityList = MapDataEntitiesList(reader);
            }

            return entityList;
        }

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <returns>List DataEntity</returns>
        public List<DmsPermTemplatePermDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string sqlSelect;
            // A null or empty sortOrder drops the ORDER BY clause; otherwise sortOrder is inserted
            // after it verbatim, for example "perm_memberId DESC". whereCause has no fallback, so
            // an empty one leaves a bare WHERE that MySQL rejects.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sqlSelect = string.Format(@"SELECT * FROM dms_permTemplatePerm WHERE {0}", whereCause);
            }
            else
            {
                sqlSelect = string.Format(@"SELECT * FROM dms_permTemplatePerm WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand command = dataAccess.CreateTextCommand(sqlSelect);
                        
            List<DmsPermTemplatePermDataEntity> entityList = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }

            return entityList;
        }

        /// <summary>
        /// SelectByTemplateId
        /// </summary>
        /// <param name="TemplateId"></param>
        public List<DmsPermTemplatePermDataEntity> SelectByTemplateId(int TemplateId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Returns every member entry of one template, in the order the server returns them.
            MySqlCommand command = dataAccess.CreateTextCommand(@"SELECT * FROM dms_permTemplatePerm WHERE template_id = @template_id");

            dataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, TemplateId);

            List<DmsPermTemplatePermDataEntity> entityList = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }

            return entityList;
        }

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>List DataEntity</returns>
        public List<DmsPermTemplatePermDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL runs unchanged. Its result must include all eleven columns named in
            // GetColumnsOrdinal, under those names, or GetOrdinal throws on the first row.
            MySqlCommand command = dataAccess.CreateTextCommand(sql);
            List<DmsPermTemplatePermDataEntity> entityList = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }
            return entityList;
        }

        /// <summary>
        /// IsExists
        /// </summary>
        /// <param name="whereCause"></param>
        /// <returns>bool</returns>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(string.Format(@"SELECT * FROM dms_permTemplatePerm WHERE {0}", whereCause));

            // The data-access helper performs the existence test on a SELECT * of the matching
            // rows; this method only builds the query text.
            return dataAccess.IsExists(command);
        }
        #endregion SELECT

        #region New DataEntity Operations

        /// <summary>
        /// NewSelectCustom
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>List DataEntity</returns>
        public List<DmsPermTemplatePermDataEntityExt> NewSelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The SQL must return the eleven table columns plus an entryId column, since
            // NewMapDataEntity looks up all twelve by name.
            MySqlCommand command = dataAccess.CreateTextCommand(sql);
            List<DmsPermTemplatePermDataEntityExt> entityList = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                // Clearing the flag also forces _colIndexEntryId to be read, because
                // NewMapDataEntity fetches that ordinal only together with the shared ones.
                _isGotColumnsOrdinal = false;
                entityList = NewMapDataEntitiesList(reader);
            }
            return entityList;
        }

        /// <summary>
        /// 将 MySqlDataReader 转化为 DataEntity (列表).
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public List<DmsPermTemplatePermDataEntityExt> NewMapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsPermTemplatePermDataEntityExt> entityList = new List<DmsPermTemplatePermDataEntityExt>();
            DmsPermTemplatePermDataEntityExt entity = null;
            // Same loop as MapDataEntitiesList, built on NewMapDataEntity, so an empty result
            // gives an empty list.
            entity = NewMapDataEntity(reader);
            while (entity != null)
            {
                entityList.Add(entity);
                entity = NewMapDataEntity(reader);
            }
            return entityList;
        }

        /// <summary>
        /// 将 MySqlDataReader 转化为 DataEntity (单行).
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public DmsPermTemplatePermDataEntityExt NewMapDataEntity(MySqlDataReader reader)
        {
            DmsPermTemplatePermDataEntityExt entity = null;
            if (reader.Read())
            {
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    // entryId is fetched under the same flag as the shared ordinals, so this
                    // lookup happens only when the flag starts false, which NewSelectCustom
                    // ensures.
                    _colIndexEntryId = reader.GetOrdinal("entryId");
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsPermTemplatePermDataEntityExt();
                // Fields are read exactly as in MapDataEntity; the only addition is EntryId at the
                // end.
                entity.TemplateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexTemplateId);
                entity.PermMemberType = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermMemberType);
                entity.PermMemberId = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermMemberId);
                entity.PermPermission = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermission);
                bool isNull;
                entity.PermStartTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexPermStartTime, out isNull);
                entity.PermStartTimeNotNull = !isNull;
                entity.PermExpiredTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexPermExpiredTime, out isNull);
                entity.PermExpiredTimeNotNull = !isNull;
                entity.PermPermFolders = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermFolders);
                entity.PermPermFiles = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermFiles);
                entity.PermPermFileVers = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermPermFileVers);
                entity.PermCateId = MySqlDataReaderHelper.GetInt32(reader, _colIndexPermCateId);
                entity.PermPermFileAttachs = MySqlDataReaderHelper.GetInt32(reader,_colIndexPermPermFileAttachs);
                entity.EntryId = MySqlDataReaderHelper.GetInt32(reader, _colIndexEntryId);
            }
            return entity;
        }

        #endregion New DataEntity Operations
    }

}
