// ReSharper disable DoubleNegationOperator
// ReSharper disable RedundantNameQualifier
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>公文表数据提供者(dms_frmRecord)
    /// </summary>
    public class MySqlDmsFrmRecordDataProvider : IDmsFrmRecordDataProvider
    {
        #region SQL

        /// <summary>SQL:INSERT
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_frmRecord (file_id,instance_id,folder_id,file_curVerId,file_curVerNumStr,file_curSize,file_curCode,file_curRemark,file_lastVerId,file_lastVerNumStr,file_lastSize,file_lastCode,file_lastRemark,file_guid,file_path,file_name,file_extName,file_contentType,file_totalSize,securityLevel_id,file_state,file_currentOperatorId,file_ownerId,file_createType,file_createTime,file_createOperator,file_modifyTime,file_modifyOperator,file_archiveTime,file_archiveOperator,inc_id,file_remark,file_type,file_lastVerName,file_lastVerExtName) VALUES (@file_id,@instance_id,@folder_id,@file_curVerId,@file_curVerNumStr,@file_curSize,@file_curCode,@file_curRemark,@file_lastVerId,@file_lastVerNumStr,@file_lastSize,@file_lastCode,@file_lastRemark,@file_guid,@file_path,@file_name,@file_extName,@file_contentType,@file_totalSize,@securityLevel_id,@file_state,@file_currentOperatorId,@file_ownerId,@file_createType,@file_createTime,@file_createOperator,@file_modifyTime,@file_modifyOperator,@file_archiveTime,@file_archiveOperator,@inc_id,@file_remark,@file_type,@file_lastVerName,@file_lastVerExtName); SELECT @@IDENTITY;";

        /// <summary>SQL:DELETE
        /// </summary>
        private const string SQL_DELETE = "DELETE FROM dms_frmRecord WHERE file_id=@file_id";

        /// <summary>SQL:UPDATE
        /// </summary>
        private const string SQL_UPDATE = "UPDATE dms_frmRecord SET file_id=@file_id,instance_id=@instance_id,folder_id=@folder_id,file_curVerId=@file_curVerId,file_curVerNumStr=@file_curVerNumStr,file_curSize=@file_curSize,file_curCode=@file_curCode,file_curRemark=@file_curRemark,file_lastVerId=@file_lastVerId,file_lastVerNumStr=@file_lastVerNumStr,file_lastSize=@file_lastSize,file_lastCode=@file_lastCode,file_lastRemark=@file_lastRemark,file_guid=@file_guid,file_path=@file_path,file_name=@file_name,file_extName=@file_extName,file_contentType=@file_contentType,file_totalSize=@file_totalSize,securityLevel_id=@securityLevel_id,file_state=@file_state,file_currentOperatorId=@file_currentOperatorId,file_ownerId=@file_ownerId,file_createType=@file_createType,file_createTime=@file_createTime,file_createOperator=@file_createOperator,file_modifyTime=@file_modifyTime,file_modifyOperator=@file_modifyOperator,file_archiveTime=@file_archiveTime,file_archiveOperator=@file_archiveOperator,inc_id=@inc_id,file_remark=@file_remark,file_type=@file_type,file_lastVerName=@file_lastVerName,file_lastVerExtName=@file_lastVerExtName WHERE file_id=@o_file_id";

        /// <summary>SQL:SELECT_BY_PRIMARY_KEYS
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_frmRecord WHERE file_id=@file_id";

        /// <summary>SQL:SELECT_ALL
        /// </summary>
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_frmRecord";

        /// <summary>SQL:SELECT_ALL_DESC
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_frmRecord ORDER BY file_id DESC";

        #endregion

        #region 字段名变量

        /// <summary>数据接入对象工厂类
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>是否取得各栏位的索引值
        /// </summary>
        protected bool _isGotColumnsOrdinal;

        /// <summary>
        /// file_id
        /// </summary>
        protected int _colIndexFileId;

        /// <summary>
        /// instance_id
        /// </summary>
        protected int _colIndexInstanceId;

        /// <summary>
        /// folder_id
        /// </summary>
        protected int _colIndexFolderId;

        /// <summary>
        /// file_curVerId
        /// </summary>
        protected int _colIndexFileCurVerId;

        /// <summary>
        /// file_curVerNumStr
        /// </summary>
        protected int _colIndexFileCurVerNumStr;

        /// <summary>
        /// file_curSize
        /// </summary>
        protected int _colIndexFileCurSize;

        /// <summary>
        /// file_curCode
        /// </summary>
        protected int _colIndexFileCurCode;

        /// <summary>
        /// file_curRemark
        /// </summary>
        protected int _colIndexFileCurRemark;

        /// <summary>
        /// file_lastVerId
        /// </summary>
        protected int _colIndexFileLastVerId;

        /// <summary>
        /// file_lastVerNumStr
        /// </summary>
        protected int _colIndexFileLastVerNumStr;

        /// <summary>
        /// file_lastSize
        /// </summary>
        protected int _colIndexFileLastSize;

        /// <summary>
        /// file_lastCode
        /// </summary>
        protected int _colIndexFileLastCode;

        /// <summary>
        /// file_lastRemark
        /// </summary>
        protected int _colIndexFileLastRemark;

        /// <summary>
        /// file_guid
        /// </summary>
        protected int _colIndexFileGuid;

        /// <summary>
        /// file_path
        /// </summary>
        protected int _colIndexFilePath;

        /// <summary>
        /// file_name
        /// </summary>
        protected int _colIndexFileName;

        /// <summary>
        /// file_extName
        /// </summary>
        protected int _colIndexFileExtName;

        /// <summary>
        /// file_contentType
        /// </summary>
        protected int _colIndexFileContentType;

        /// <summary>
        /// file_totalSize
        /// </summary>
        protected int _colIndexFileTotalSize;

        /// <summary>
        /// securityLevel_id
        /// </summary>
        protected int _colIndexSecurityLevelId;

        /// <summary>
        /// file_state
        /// </summary>
        protected int _colIndexFileState;

        /// <summary>
        /// file_currentOperatorId
        /// </summary>
        protected int _colIndexFileCurrentOperatorId;

        /// <summary>
        /// file_ownerId
        /// </summary>
        protected int _colIndexFileOwnerId;

        /// <summary>
        /// file_createType
        /// </summary>
        protected int _colIndexFileCreateType;

        /// <summary>
        /// file_createTime
        /// </summary>
        protected int _colIndexFileCreateTime;

        /// <summary>
        /// file_createOperator
        /// </summary>
        protected int _colIndexFileCreateOperator;

        /// <summary>
        /// file_modifyTime
        /// </summary>
        protected int _colIndexFileModifyTime;

        /// <summary>
        /// file_modifyOperator
        /// </summary>
        protected int _colIndexFileModifyOperator;

        /// <summary>
        /// file_archiveTime
        /// </summary>
        protected int _colIndexFileArchiveTime;

        /// <summary>
        /// file_archiveOperator
        /// </summary>
        protected int _colIndexFileArchiveOperator;

        /// <summary>
        /// inc_id
        /// </summary>
        protected int _colIndexIncId;

        /// <summary>
        /// file_remark
        /// </summary>
        protected int _colIndexFileRemark;

        /// <summary>
        /// file_type
        /// </summary>
        protected int _colIndexFileType;

        /// <summary>
        /// file_lastVerName
        /// </summary>
        protected int _colIndexFileLastVerName;

        /// <summary>
        /// file_lastVerExtName
        /// </summary>
        protected int _colIndexFileLastVerExtName;

        #endregion

        #region 构造

        /// <summary>构造函数
        /// </summary>
        /// <param name="dataProviderFactory">数据接入对象工厂类</param>
        public MySqlDmsFrmRecordDataProvider(DataProviderFactory dataProviderFactory)
        {
            // Only the factory is kept here. Every data method below asks it for a fresh
            // MySqlDataAccess, so no command or reader object stays on this provider between
            // calls. The column-ordinal fields and their flag are the only other instance state.
            // MapDataEntity fills them lazily on the first row of a result set, not this
            // constructor.
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 初始化各栏位的索引值

        /// <summary>初始化各栏位的索引值
        /// </summary>        
        /// <param name="reader">MySqlDataReader</param>        
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Looks up each column's position by name once per result set, so MapDataEntity can
            // read every later row by index. GetOrdinal throws when a name is missing. Any result
            // set handed to the mappers, including one from SelectCustom, must therefore carry all
            // thirty-five dms_frmRecord columns under these exact names. Extra columns or a
            // different column order are fine, because positions are resolved here rather than
            // assumed.
            _colIndexFileId = reader.GetOrdinal("file_id");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexFolderId = reader.GetOrdinal("folder_id");
            _colIndexFileCurVerId = reader.GetOrdinal("file_curVerId");
            _colIndexFileCurVerNumStr = reader.GetOrdinal("file_curVerNumStr");
            _colIndexFileCurSize = reader.GetOrdinal("file_curSize");
            _colIndexFileCurCode = reader.GetOrdinal("file_curCode");
            _colIndexFileCurRemark = reader.GetOrdinal("file_curRemark");
            _colIndexFileLastVerId = reader.GetOrdinal("file_lastVerId");
            _colIndexFileLastVerNumStr = reader.GetOrdinal("file_lastVerNumStr");
            _colIndexFileLastSize = reader.GetOrdinal("file_lastSize");
            _colIndexFileLastCode = reader.GetOrdinal("file_lastCode");
            _colIndexFileLastRemark = reader.GetOrdinal("file_lastRemark");
            _colIndexFileGuid = reader.GetOrdinal("file_guid");
            _colIndexFilePath = reader.GetOrdinal("file_path");
            _colIndexFileName = reader.GetOrdinal("file_name");
            _colIndexFileExtName = reader.GetOrdinal("file_extName");
            _colIndexFileContentType = reader.GetOrdinal("file_contentType");
            _colIndexFileTotalSize = reader.GetOrdinal("file_totalSize");
            _colIndexSecurityLevelId = reader.GetOrdinal("securityLevel_id");
            _colIndexFileState = reader.GetOrdinal("file_state");
            _colIndexFileCurrentOperatorId = reader.GetOrdinal("file_currentOperatorId");
            _colIndexFileOwnerId = reader.GetOrdinal("file_ownerId");
            _colIndexFileCreateType = reader.GetOrdinal("file_createType");
            _colIndexFileCreateTime = reader.GetOrdinal("file_createTime");
            _colIndexFileCreateOperator = reader.GetOrdinal("file_createOperator");
            _colIndexFileModifyTime = reader.GetOrdinal("file_modifyTime");
            _colIndexFileModifyOperator = reader.GetOrdinal("file_modifyOperator");
            _colIndexFileArchiveTime = reader.GetOrdinal("file_archiveTime");
            _colIndexFileArchiveOperator = reader.GetOrdinal("file_archiveOperator");
            _colIndexIncId = reader.GetOrdinal("inc_id");
            _colIndexFileRemark = reader.GetOrdinal("file_remark");
            _colIndexFileType = reader.GetOrdinal("file_type");
            _colIndexFileLastVerName = reader.GetOrdinal("file_lastVerName");
            _colIndexFileLastVerExtName = reader.GetOrdinal("file_lastVerExtName");
        }
        #endregion

        #region MapDataEntity

        /// <summary>将IDataReader的当前一行数据Map成DataEntity
        /// </summary>
        /// <param name="reader">MySqlDataReader</param>        
        /// <returns>DataEntity</returns>
        public DmsFrmRecordDataEntity MapDataEntity(MySqlDataReader reader)
        {
            // The result stays null when the reader has no further row. MapDataEntitiesList uses
            // that null as its signal to stop looping, and SelectByPrimaryKeys and SelectSingle
            // pass it straight back to their callers.
            DmsFrmRecordDataEntity entity = null;

            // Read advances the cursor, so each call consumes exactly one row. Calling this three
            // times on a two-row reader returns the first row, then the second, then null.
            if (reader.Read())
            {
                // Ordinals are resolved only on the first row seen since the flag was last
                // cleared. Every Select method sets the flag to false before mapping. A previous
                // query, especially custom SQL, may have put the same columns at other positions,
                // and cached indexes would then read the wrong fields.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    // The flag is set only after the lookup returns. If GetOrdinal throws for a
                    // missing column, the flag stays false and the next query repeats the lookup
                    // instead of using half-filled indexes.
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsFrmRecordDataEntity();

                // Fields are read in table order through MySqlDataReaderHelper using the cached
                // indexes. The Int32, Int64, String or DateTime helper chosen for each column
                // matches the MySqlDbType that Insert and UpdateByPrimaryKeys bind for that same
                // column.
                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                entity.FolderId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFolderId);
                entity.FileCurVerId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileCurVerId);
                entity.FileCurVerNumStr = MySqlDataReaderHelper.GetString(reader, _colIndexFileCurVerNumStr);
                // The current, last and total sizes are read as 64-bit values, matching the Int64
                // parameters used when writing them.
                entity.FileCurSize = MySqlDataReaderHelper.GetInt64(reader, _colIndexFileCurSize);
                entity.FileCurCode = MySqlDataReaderHelper.GetString(reader, _colIndexFileCurCode);
                entity.FileCurRemark = MySqlDataReaderHelper.GetString(reader, _colIndexFileCurRemark);
                entity.FileLastVerId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileLastVerId);
                entity.FileLastVerNumStr = MySqlDataReaderHelper.GetString(reader, _colIndexFileLastVerNumStr);
                entity.FileLastSize = MySqlDataReaderHelper.GetInt64(reader, _colIndexFileLastSize);
                entity.FileLastCode = MySqlDataReaderHelper.GetString(reader, _colIndexFileLastCode);
                entity.FileLastRemark = MySqlDataReaderHelper.GetString(reader, _colIndexFileLastRemark);
                entity.FileGuid = MySqlDataReaderHelper.GetString(reader, _colIndexFileGuid);
                entity.FilePath = MySqlDataReaderHelper.GetString(reader, _colIndexFilePath);
                entity.FileName = MySqlDataReaderHelper.GetString(reader, _colIndexFileName);
                entity.FileExtName = MySqlDataReaderHelper.GetString(reader, _colIndexFileExtName);
                entity.FileContentType = MySqlDataReaderHelper.GetString(reader, _colIndexFileContentType);
                entity.FileTotalSize = MySqlDataReaderHelper.GetInt64(reader, _colIndexFileTotalSize);

                {
                    // Four columns are read with the overload that reports NULL through an out
                    // flag: securityLevel_id, file_currentOperatorId, file_archiveTime and
                    // file_archiveOperator. Each block declares its own isNull, so a flag from one
                    // column cannot carry into the next.
                    bool isNull;
                    entity.SecurityLevelId = MySqlDataReaderHelper.GetInt32(reader, _colIndexSecurityLevelId, out isNull);
                    // The entity stores the inverse of isNull. Insert and UpdateByPrimaryKeys pass
                    // this NotNull flag back beside the value, so a row read here and written back
                    // passes the same flag for this column.
                    entity.SecurityLevelIdNotNull = !(isNull);
                }

                entity.FileState = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileState);

                {
                    bool isNull;
                    entity.FileCurrentOperatorId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileCurrentOperatorId, out isNull);
                    entity.FileCurrentOperatorIdNotNull = !(isNull);
                }

                entity.FileOwnerId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileOwnerId);
                entity.FileCreateType = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileCreateType);
                // file_createTime and file_modifyTime use the plain DateTime overload with no null
                // flag. Only file_archiveTime gets one, below.
                entity.FileCreateTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexFileCreateTime);
                entity.FileCreateOperator = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileCreateOperator);
                entity.FileModifyTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexFileModifyTime);
                entity.FileModifyOperator = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileModifyOperator);

                {
                    bool isNull;
                    entity.FileArchiveTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexFileArchiveTime, out isNull);
                    entity.FileArchiveTimeNotNull = !(isNull);
                }

                {
                    bool isNull;
                    // Same pattern as the archive time: the operator id and its NotNull flag are
                    // set together from one read.
                    entity.FileArchiveOperator = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileArchiveOperator, out isNull);
                    entity.FileArchiveOperatorNotNull = !(isNull);
                }

                // inc_id is read as a string, not an integer, matching the VarChar parameter it is
                // bound with on write.
                entity.IncId = MySqlDataReaderHelper.GetString(reader, _colIndexIncId);
                entity.FileRemark = MySqlDataReaderHelper.GetString(reader, _colIndexFileRemark);
                entity.FileType = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileType);
                entity.FileLastVerName = MySqlDataReaderHelper.GetString(reader, _colIndexFileLastVerName);
                entity.FileLastVerExtName = MySqlDataReaderHelper.GetString(reader, _colIndexFileLastVerExtName);
            }

            // Either a fully populated entity for the row just read, or null when Read found
            // nothing.
            return entity;
        }
        #endregion

        #region MapDataEntitiesList

        /// <summary>将IDataReader的所有行数据Map成List of DataEntity
        /// </summary>
        /// <param name="reader">MySqlDataReader</param>        
        /// <returns>List of DataEntity</returns>
        public List<DmsFrmRecordDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // Builds the list by calling MapDataEntity until it returns null. An empty result set
            // yields an empty list rather than null.
            List<DmsFrmRecordDataEntity> list = new List<DmsFrmRecordDataEntity>();

            DmsFrmRecordDataEntity entity = null;

            // The first call also resolves column ordinals if the caller cleared the flag. Later
            // calls reuse them for the remaining rows.
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                list.Add(entity);
                // For example, a reader with three rows gives three Add calls. The fourth
                // MapDataEntity call finds no row, returns null and ends the loop.
                entity = MapDataEntity(reader);
            }

            return list;
        }
        #endregion
        
        #region Insert

        /// <summary>向dms_frmRecord表中插入一条新记录
        /// </summary>
        /// <param name="entity">DmsFrmRecordDataEntity</param>
        public void Insert(DmsFrmRecordDataEntity entity)
        {
            // Each public data method follows the same pattern. It gets a new MySqlDataAccess from
            // the factory, builds a text command from a constant or formatted SQL string, binds
            // any parameters, then executes through the access object.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // SQL_INSERT holds two statements, the INSERT followed by SELECT @@IDENTITY. The
            // command is run below through ExecuteScalar.
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            // file_id comes from the entity like every other column, so the caller decides the key
            // value. Each of the thirty-five placeholders in SQL_INSERT needs a matching parameter
            // here. Adding a column means changing the SQL constants, this method,
            // UpdateByPrimaryKeys, GetColumnsOrdinal and MapDataEntity together.
            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(cmd, "@file_curVerId", MySqlDbType.Int32, entity.FileCurVerId);
            dataAccess.AddInputParameter(cmd, "@file_curVerNumStr", MySqlDbType.VarChar, entity.FileCurVerNumStr);
            dataAccess.AddInputParameter(cmd, "@file_curSize", MySqlDbType.Int64, entity.FileCurSize);
            dataAccess.AddInputParameter(cmd, "@file_curCode", MySqlDbType.VarChar, entity.FileCurCode);
            dataAccess.AddInputParameter(cmd, "@file_curRemark", MySqlDbType.VarChar, entity.FileCurRemark);
            dataAccess.AddInputParameter(cmd, "@file_lastVerId", MySqlDbType.Int32, entity.FileLastVerId);
            dataAccess.AddInputParameter(cmd, "@file_lastVerNumStr", MySqlDbType.VarChar, entity.FileLastVerNumStr);
            dataAccess.AddInputParameter(cmd, "@file_lastSize", MySqlDbType.Int64, entity.FileLastSize);
            dataAccess.AddInputParameter(cmd, "@file_lastCode", MySqlDbType.VarChar, entity.FileLastCode);
            dataAccess.AddInputParameter(cmd, "@file_lastRemark", MySqlDbType.VarChar, entity.FileLastRemark);
            dataAccess.AddInputParameter(cmd, "@file_guid", MySqlDbType.VarChar, entity.FileGuid);
            dataAccess.AddInputParameter(cmd, "@file_path", MySqlDbType.VarChar, entity.FilePath);
            dataAccess.AddInputParameter(cmd, "@file_name", MySqlDbType.VarChar, entity.FileName);
            dataAccess.AddInputParameter(cmd, "@file_extName", MySqlDbType.VarChar, entity.FileExtName);
            dataAccess.AddInputParameter(cmd, "@file_contentType", MySqlDbType.VarChar, entity.FileContentType);
            dataAccess.AddInputParameter(cmd, "@file_totalSize", MySqlDbType.Int64, entity.FileTotalSize);
            // The extra NotNull argument travels with the value for the four nullable columns.
            // These are the same four that MapDataEntity reads with an isNull flag.
            dataAccess.AddInputParameter(cmd, "@securityLevel_id", MySqlDbType.Int32, entity.SecurityLevelId, entity.SecurityLevelIdNotNull);
            dataAccess.AddInputParameter(cmd, "@file_state", MySqlDbType.Int32, entity.FileState);
            dataAccess.AddInputParameter(cmd, "@file_currentOperatorId", MySqlDbType.Int32, entity.FileCurrentOperatorId, entity.FileCurrentOperatorIdNotNull);
            dataAccess.AddInputParameter(cmd, "@file_ownerId", MySqlDbType.Int32, entity.FileOwnerId);
            dataAccess.AddInputParameter(cmd, "@file_createType", MySqlDbType.Int32, entity.FileCreateType);
            dataAccess.AddInputParameter(cmd, "@file_createTime", MySqlDbType.DateTime, entity.FileCreateTime);
            dataAccess.AddInputParameter(cmd, "@file_createOperator", MySqlDbType.Int32, entity.FileCreateOperator);
            dataAccess.AddInputParameter(cmd, "@file_modifyTime", MySqlDbType.DateTime, entity.FileModifyTime);
            dataAccess.AddInputParameter(cmd, "@file_modifyOperator", MySqlDbType.Int32, entity.FileModifyOperator);
            dataAccess.AddInputParameter(cmd, "@file_archiveTime", MySqlDbType.DateTime, entity.FileArchiveTime, entity.FileArchiveTimeNotNull);
            dataAccess.AddInputParameter(cmd, "@file_archiveOperator", MySqlDbType.Int32, entity.FileArchiveOperator, entity.FileArchiveOperatorNotNull);
            dataAccess.AddInputParameter(cmd, "@inc_id", MySqlDbType.VarChar, entity.IncId);
            // file_remark is bound as Text. The other string columns are bound as VarChar.
            dataAccess.AddInputParameter(cmd, "@file_remark", MySqlDbType.Text, entity.FileRemark);
            dataAccess.AddInputParameter(cmd, "@file_type", MySqlDbType.Int32, entity.FileType);
            dataAccess.AddInputParameter(cmd, "@file_lastVerName", MySqlDbType.VarChar, entity.FileLastVerName);
            dataAccess.AddInputParameter(cmd, "@file_lastVerExtName", MySqlDbType.VarChar, entity.FileLastVerExtName);

            // A return-value parameter is attached after all input parameters, just before
            // execution.
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");

            dataAccess.ExecuteScalar(cmd);
        }
        #endregion

        #region DeleteByPrimaryKeys

        /// <summary>依据ID删除dms_frmRecord表的一条记录
        /// </summary>
        /// <param name="FileId">IN file_id</param>
        public void DeleteByPrimaryKeys(Int32 FileId)
        {
            // Removes the rows whose file_id equals FileId. With no match, the DELETE affects
            // nothing.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

            // FileId is bound as a typed parameter, not formatted into the SQL text.
            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);

            dataAccess.ExecuteNonQuery(cmd);
        }
        #endregion

        #region Delete

        /// <summary>依据条件删除dms_frmRecord表的记录
        /// </summary>
        /// <param name="whereCause">whereCause(不带where字符串)</param>
        public void Delete(string whereCause)
        {
            // Unlike DeleteByPrimaryKeys, this can remove any number of rows. An always-true
            // condition such as "1=1" removes every row in the table.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // whereCause is pasted into the statement as text after WHERE, so it must be a bare
            // condition without the keyword. For example, "folder_id=3" gives "DELETE FROM
            // dms_frmRecord WHERE folder_id=3". An empty string leaves a bare WHERE, which MySQL
            // rejects as a syntax error.
            string sql = string.Format("DELETE FROM dms_frmRecord WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            // No parameters are bound here, so any values in the condition must already be written
            // into whereCause as SQL literals.
            dataAccess.ExecuteNonQuery(cmd);
        }
        #endregion

        #region UpdateByPrimaryKeys

        /// <summary>依据ID更新dms_frmRecord表的一条记录
        /// </summary>
        /// <param name="entity">DmsFrmRecordDataEntity</param>
        /// <param name="FileId">key file_id</param>        
        public void UpdateByPrimaryKeys(DmsFrmRecordDataEntity entity, Int32 FileId)
        {
            // The FileId argument selects the row through @o_file_id, while entity.FileId is
            // written into file_id, so the two can differ. With FileId 5 and entity.FileId 9, the
            // row keyed 5 ends up keyed 9. Every column is overwritten from the entity, so it
            // should be fully loaded, for example from SelectByPrimaryKeys, before a few fields
            // are changed.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            // @o_file_id appears only in the WHERE clause. @file_id is the value assigned to the
            // column.
            dataAccess.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, FileId);
            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@folder_id", MySqlDbType.Int32, entity.FolderId);
            dataAccess.AddInputParameter(cmd, "@file_curVerId", MySqlDbType.Int32, entity.FileCurVerId);
            dataAccess.AddInputParameter(cmd, "@file_curVerNumStr", MySqlDbType.VarChar, entity.FileCurVerNumStr);
            dataAccess.AddInputParameter(cmd, "@file_curSize", MySqlDbType.Int64, entity.FileCurSize);
            dataAccess.AddInputParameter(cmd, "@file_curCode", MySqlDbType.VarChar, entity.FileCurCode);
            dataAccess.AddInputParameter(cmd, "@file_curRemark", MySqlDbType.VarChar, entity.FileCurRemark);
            dataAccess.AddInputParameter(cmd, "@file_lastVerId", MySqlDbType.Int32, entity.FileLastVerId);
            dataAccess.AddInputParameter(cmd, "@file_lastVerNumStr", MySqlDbType.VarChar, entity.FileLastVerNumStr);
            dataAccess.AddInputParameter(cmd, "@file_lastSize", MySqlDbType.Int64, entity.FileLastSize);
            dataAccess.AddInputParameter(cmd, "@file_lastCode", MySqlDbType.VarChar, entity.FileLastCode);
            dataAccess.AddInputParameter(cmd, "@file_lastRemark", MySqlDbType.VarChar, entity.FileLastRemark);
            dataAccess.AddInputParameter(cmd, "@file_guid", MySqlDbType.VarChar, entity.FileGuid);
            dataAccess.AddInputParameter(cmd, "@file_path", MySqlDbType.VarChar, entity.FilePath);
            dataAccess.AddInputParameter(cmd, "@file_name", MySqlDbType.VarChar, entity.FileName);
            dataAccess.AddInputParameter(cmd, "@file_extName", MySqlDbType.VarChar, entity.FileExtName);
            dataAccess.AddInputParameter(cmd, "@file_contentType", MySqlDbType.VarChar, entity.FileContentType);
            dataAccess.AddInputParameter(cmd, "@file_totalSize", MySqlDbType.Int64, entity.FileTotalSize);
            // As in Insert, the four nullable columns carry their NotNull flag, so the flag
            // MapDataEntity set on read is handed back with the value.
            dataAccess.AddInputParameter(cmd, "@securityLevel_id", MySqlDbType.Int32, entity.SecurityLevelId, entity.SecurityLevelIdNotNull);
            dataAccess.AddInputParameter(cmd, "@file_state", MySqlDbType.Int32, entity.FileState);
            dataAccess.AddInputParameter(cmd, "@file_currentOperatorId", MySqlDbType.Int32, entity.FileCurrentOperatorId, entity.FileCurrentOperatorIdNotNull);
            dataAccess.AddInputParameter(cmd, "@file_ownerId", MySqlDbType.Int32, entity.FileOwnerId);
            dataAccess.AddInputParameter(cmd, "@file_createType", MySqlDbType.Int32, entity.FileCreateType);
            dataAccess.AddInputParameter(cmd, "@file_createTime", MySqlDbType.DateTime, entity.FileCreateTime);
            dataAccess.AddInputParameter(cmd, "@file_createOperator", MySqlDbType.Int32, entity.FileCreateOperator);
            dataAccess.AddInputParameter(cmd, "@file_modifyTime", MySqlDbType.DateTime, entity.FileModifyTime);
            dataAccess.AddInputParameter(cmd, "@file_modifyOperator", MySqlDbType.Int32, entity.FileModifyOperator);
            dataAccess.AddInputParameter(cmd, "@file_archiveTime", MySqlDbType.DateTime, entity.FileArchiveTime, entity.FileArchiveTimeNotNull);
            dataAccess.AddInputParameter(cmd, "@file_archiveOperator", MySqlDbType.Int32, entity.FileArchiveOperator, entity.FileArchiveOperatorNotNull);
            dataAccess.AddInputParameter(cmd, "@inc_id", MySqlDbType.VarChar, entity.IncId);
            dataAccess.AddInputParameter(cmd, "@file_remark", MySqlDbType.Text, entity.FileRemark);
            dataAccess.AddInputParameter(cmd, "@file_type", MySqlDbType.Int32, entity.FileType);
            dataAccess.AddInputParameter(cmd, "@file_lastVerName", MySqlDbType.VarChar, entity.FileLastVerName);
            dataAccess.AddInputParameter(cmd, "@file_lastVerExtName", MySqlDbType.VarChar, entity.FileLastVerExtName);

            // If no row has file_id equal to FileId, the UPDATE changes nothing.
            dataAccess.ExecuteNonQuery(cmd);
        }
        #endregion

        #region SelectByPrimaryKeys

        /// <summary>依据ID查询dms_frmRecord表的一条记录
        /// </summary>
        /// <param name="FileId">IN file_id</param>        
        /// <returns>DmsFrmRecordDataEntity</returns>
        public DmsFrmRecordDataEntity SelectByPrimaryKeys(Int32 FileId)
        {
            // Returns null when no row has this file_id, because MapDataEntity then finds no row
            // to read.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);

            DmsFrmRecordDataEntity entity = null;
            // The using block disposes the reader once the row is mapped, including when
            // MapDataEntity throws.
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Cleared before mapping, so ordinals are looked up against this reader rather
                // than reused from an earlier query on this provider.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }
        #endregion

        #region SelectSingle

        /// <summary>依据条件查询dms_frmRecord表的一条记录
        /// </summary>
        /// <param name="whereCause">whereCause(不带where字符串)</param>
        /// <returns>DmsFrmRecordDataEntity</returns>
        public DmsFrmRecordDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // Only the first returned row is mapped. Further rows the condition matches are left
            // unread and dropped with the reader. For example, "folder_id=3" matching four rows
            // returns one entity, whichever MySQL sends first, since no ORDER BY is added.
            // whereCause follows the same rules as in Delete.
            string sql = string.Format("SELECT * FROM dms_frmRecord WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            DmsFrmRecordDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            // Null when the condition matches nothing.
            return entity;
        }
        #endregion

        #region SelectAll

        /// <summary>查询dms_frmRecord表的所有记录
        /// </summary>
        /// <param name="isSortDesc">是否按ID降序排列</param>
        /// <returns>ListDmsFrmRecordDataEntity</returns>
        public List<DmsFrmRecordDataEntity> SelectAll(Boolean isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // isSortDesc true picks SQL_SELECT_ALL_DESC, ordered by file_id descending. False
            // picks the plain statement, whose row order is whatever MySQL returns.
            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsFrmRecordDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                // Every row of the table is mapped into the list before the reader is disposed.
                list = MapDataEntitiesList(reader);
            }

            // An empty table gives an empty list, not null.
            return list;
        }
        #endregion

        #region Select
        /// <summary>依据条件查询dms_frmRecord表的所有符合条件记录
        /// </summary>
        /// <param name="whereCause">whereCause(不带where字符串)</param>
        /// <param name="sortOrder">sortOrder(不带order by字符串)</param>
        /// <returns>ListDmsFrmRecordDataEntity</returns>
        public List<DmsFrmRecordDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string sql;
            // A null or empty sortOrder drops the ORDER BY clause. Otherwise sortOrder is appended
            // as text and must be a bare ordering such as "file_createTime DESC". For example,
            // "file_state=1" with that sortOrder gives "SELECT * FROM dms_frmRecord WHERE
            // file_state=1 ORDER BY file_createTime DESC". whereCause gets no such check, so it
            // must not be empty.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_frmRecord WHERE {0}",
                    whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_frmRecord WHERE {0} ORDER BY {1}",
                    whereCause, sortOrder);
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFrmRecordDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Same reset as the other selects, so this result set's column positions are
                // looked up fresh.
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }

            return list;
        }
        #endregion

        #region SelectCustom

        /// <summary>依据条件查询dms_frmRecord表的所有符合条件记录
        /// </summary>
        /// <param name="sql">自定义查询语句</param>
        /// <returns>ListDmsFrmRecordDataEntity</returns>
        public List<DmsFrmRecordDataEntity> SelectCustom(string sql)
        {
            // The caller supplies the whole statement, which may read other tables or joins. It
            // must still return every column GetColumnsOrdinal asks for by name, or mapping throws
            // on the first row.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsFrmRecordDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // This reset matters most here, since custom SQL is the likeliest to return
                // columns in a different order from SELECT * on dms_frmRecord.
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }

            // Empty list when the statement returns no rows.
            return list;
        }

        #endregion

        #region IsExists
        /// <summary>依据条件查询dms_frmRecord表的记录是否存在
        /// </summary>
        /// <param name="whereCause">whereCause(不带where字符串)</param>
        /// <returns>true:Exists;false:Not Exists</returns> 
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // Builds the same SELECT * statement as SelectSingle and leaves the existence test to
            // MySqlDataAccess.IsExists. No entity is mapped, so the column-ordinal state is left
            // untouched.
            string sql = string.Format("SELECT * FROM dms_frmRecord WHERE {0}", whereCause);
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            return dataAccess.IsExists(cmd);
        }
        #endregion
    }
}
