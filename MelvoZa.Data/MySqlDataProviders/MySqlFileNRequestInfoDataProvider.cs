/*
 * Maps rows of the MySQL table fileN_requestInfo to FileNRequestInfoDataEntity objects and back,
 * covering insert, update, delete, single-row and list selects, and an existence check. Each
 * public operation gets a fresh MySqlDataAccess from the factory, builds a text command and either
 * executes it directly or hands the resulting reader to MapDataEntity or MapDataEntitiesList.
 * Column positions are looked up once per query and cached in instance fields, together with a
 * flag that each select method clears before mapping. Those cached ordinals are shared by every
 * call on the same provider instance, so mapping always depends on the most recent lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MySql.Data;
using System.Text;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Implements IFileNRequestInfoDataProvider against MySQL; it holds no connection itself, only
    /// the factory and the cached column ordinals used while reading.
    /// </summary>
    public class MySqlFileNRequestInfoDataProvider : IFileNRequestInfoDataProvider
    {
        private const string SQL_INSERT        = "INSERT INTO fileN_requestInfo (procIncId,fileId,fileNo,fileName,secretGrade,versionNo,recensionNo,replaceFileNo,fileCategory,influence,efficientDateTimeStart,efficientDateTimeEnd,fileContentSecretGrade,cause,summary,causeDesc,referenceResource,aim,standard,scope,responsibility,requestUserId,requestUserDeptId,endorseUserName,proofUserName,insertDateTime) VALUES (@procIncId,@fileId,@fileNo,@fileName,@secretGrade,@versionNo,@recensionNo,@replaceFileNo,@fileCategory,@influence,@efficientDateTimeStart,@efficientDateTimeEnd,@fileContentSecretGrade,@cause,@summary,@causeDesc,@referenceResource,@aim,@standard,@scope,@responsibility,@requestUserId,@requestUserDeptId,@endorseUserName,@proofUserName,@insertDateTime); SELECT @@IDENTITY;";
        private const string SQL_DELETE        = "DELETE FROM fileN_requestInfo WHERE id=@id";
        private const string SQL_UPDATE        = "UPDATE fileN_requestInfo SET procIncId=@procIncId,fileId=@fileId,fileNo=@fileNo,fileName=@fileName,secretGrade=@secretGrade,versionNo=@versionNo,recensionNo=@recensionNo,replaceFileNo=@replaceFileNo,fileCategory=@fileCategory,influence=@influence,efficientDateTimeStart=@efficientDateTimeStart,efficientDateTimeEnd=@efficientDateTimeEnd,fileContentSecretGrade=@fileContentSecretGrade,cause=@cause,summary=@summary,causeDesc=@causeDesc,referenceResource=@referenceResource,aim=@aim,standard=@standard,scope=@scope,responsibility=@responsibility,requestUserId=@requestUserId,requestUserDeptId=@requestUserDeptId,endorseUserName=@endorseUserName,proofUserName=@proofUserName,insertDateTime=@insertDateTime WHERE id=@o_id";

        /// <summary>
        /// Uses SELECT *, so the column positions come from the table layout, which is why the
        /// ordinals are resolved by name at read time.
        /// </summary>
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM fileN_requestInfo WHERE id=@id";

        /// <summary>
        /// Returns the rows in whatever order the server produces, because there is no ORDER BY
        /// clause.
        /// </summary>
        private const string SQL_SELECT_ALL = "SELECT * FROM fileN_requestInfo";
        /// <summary>
        /// Newest-id-first variant that SelectAll chooses when isSortDesc is true.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM fileN_requestInfo ORDER BY id DESC";
        
        /// <summary>
        /// Source of a new MySqlDataAccess for every operation; each method builds its command on
        /// that object and runs it there.
        /// </summary>
        protected DataProviderFactory   _dataProviderFactory;
        
        /// <summary>
        /// 当前工厂类得到的MapDataEntity标志位
        /// </summary>
        protected bool  _isGotColumnsOrdinal = false;
        /// <summary>
        /// ColIndexId 的参数. 
        /// </summary>
        protected int   _colIndexId;
        /// <summary>
        /// ColIndexProcIncId 的参数. 
        /// </summary>
        protected int   _colIndexProcIncId;
        /// <summary>
        /// ColIndexFileId 的参数. 
        /// </summary>
        protected int   _colIndexFileId;
        /// <summary>
        /// ColIndexFileNo 的参数. 
        /// </summary>
        protected int   _colIndexFileNo;
        /// <summary>
        /// ColIndexFileName 的参数. 
        /// </summary>
        protected int   _colIndexFileName;
        /// <summary>
        /// ColIndexSecretGrade 的参数. 
        /// </summary>
        protected int   _colIndexSecretGrade;
        /// <summary>
        /// ColIndexVersionNo 的参数. 
        /// </summary>
        protected int   _colIndexVersionNo;
        /// <summary>
        /// ColIndexRecensionNo 的参数. 
        /// </summary>
        protected int   _colIndexRecensionNo;
        /// <summary>
        /// ColIndexReplaceFileNo 的参数. 
        /// </summary>
        protected int   _colIndexReplaceFileNo;
        /// <summary>
        /// ColIndexFileCategory 的参数. 
        /// </summary>
        protected int   _colIndexFileCategory;
        /// <summary>
        /// ColIndexInfluence 的参数. 
        /// </summary>
        protected int   _colIndexInfluence;
        /// <summary>
        /// ColIndexEfficientDateTimeStart 的参数. 
        /// </summary>
        protected int   _colIndexEfficientDateTimeStart;
        /// <summary>
        /// ColIndexEfficientDateTimeEnd 的参数. 
        /// </summary>
        protected int   _colIndexEfficientDateTimeEnd;
        /// <summary>
        /// ColIndexFileContentSecretGrade 的参数. 
        /// </summary>
        protected int   _colIndexFileContentSecretGrade;
        /// <summary>
        /// ColIndexCause 的参数. 
        /// </summary>
        protected int   _colIndexCause;
        /// <summary>
        /// ColIndexSummary 的参数. 
        /// </summary>
        protected int   _colIndexSummary;
        /// <summary>
        /// ColIndexCauseDesc 的参数. 
        /// </summary>
        protected int   _colIndexCauseDesc;
        /// <summary>
        /// ColIndexReferenceResource 的参数. 
        /// </summary>
        protected int   _colIndexReferenceResource;
        /// <summary>
        /// ColIndexAim 的参数. 
        /// </summary>
        protected int   _colIndexAim;
        /// <summary>
        /// ColIndexStandard 的参数. 
        /// </summary>
        protected int   _colIndexStandard;
        /// <summary>
        /// ColIndexScope 的参数. 
        /// </summary>
        protected int   _colIndexScope;
        /// <summary>
        /// ColIndexResponsibility 的参数. 
        /// </summary>
        protected int   _colIndexResponsibility;
        /// <summary>
        /// ColIndexRequestUserId 的参数. 
        /// </summary>
        protected int   _colIndexRequestUserId;
        /// <summary>
        /// ColIndexRequestUserDeptId 的参数. 
        /// </summary>
        protected int   _colIndexRequestUserDeptId;
        /// <summary>
        /// ColIndexEndorseUserName 的参数. 
        /// </summary>
        protected int   _colIndexEndorseUserName;
        /// <summary>
        /// ColIndexProofUserName 的参数. 
        /// </summary>
        protected int   _colIndexProofUserName;
        /// <summary>
        /// ColIndexInsertDateTime 的参数. 
        /// </summary>
        protected int   _colIndexInsertDateTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlFileNRequestInfoDataProvider"/> class. 
        /// </summary>
        public MySqlFileNRequestInfoDataProvider(DataProviderFactory dataProviderFactory)
        {
            // Only stores the factory; no database work happens until one of the operations is
            // called.
            _dataProviderFactory = dataProviderFactory;
        }

        #region IFileNRequestInfoDataProvider Members

        /// <summary>
        /// Get the reader's column Ordinal. 
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Resolves each of the 27 columns by name and stores its position, so the result set
            // must contain all of them; GetOrdinal fails on any name that is missing.
            _colIndexId = reader.GetOrdinal("id");
            _colIndexProcIncId = reader.GetOrdinal("procIncId");
            _colIndexFileId = reader.GetOrdinal("fileId");
            _colIndexFileNo = reader.GetOrdinal("fileNo");
            _colIndexFileName = reader.GetOrdinal("fileName");
            _colIndexSecretGrade = reader.GetOrdinal("secretGrade");
            _colIndexVersionNo = reader.GetOrdinal("versionNo");
            _colIndexRecensionNo = reader.GetOrdinal("recensionNo");
            _colIndexReplaceFileNo = reader.GetOrdinal("replaceFileNo");
            _colIndexFileCategory = reader.GetOrdinal("fileCategory");
            _colIndexInfluence = reader.GetOrdinal("influence");
            _colIndexEfficientDateTimeStart = reader.GetOrdinal("efficientDateTimeStart");
            _colIndexEfficientDateTimeEnd = reader.GetOrdinal("efficientDateTimeEnd");
            _colIndexFileContentSecretGrade = reader.GetOrdinal("fileContentSecretGrade");
            _colIndexCause = reader.GetOrdinal("cause");
            _colIndexSummary = reader.GetOrdinal("summary");
            _colIndexCauseDesc = reader.GetOrdinal("causeDesc");
            _colIndexReferenceResource = reader.GetOrdinal("referenceResource");
            _colIndexAim = reader.GetOrdinal("aim");
            _colIndexStandard = reader.GetOrdinal("standard");
            _colIndexScope = reader.GetOrdinal("scope");
            _colIndexResponsibility = reader.GetOrdinal("responsibility");
            _colIndexRequestUserId = reader.GetOrdinal("requestUserId");
            _colIndexRequestUserDeptId = reader.GetOrdinal("requestUserDeptId");
            _colIndexEndorseUserName = reader.GetOrdinal("endorseUserName");
            _colIndexProofUserName = reader.GetOrdinal("proofUserName");
            _colIndexInsertDateTime = reader.GetOrdinal("insertDateTime");

        }

        /// <summary>
        /// Get the entity from the MySqlDataReader. 
        /// <param name="reader">executed datareader</param>
        /// <returns>Returns a FileNRequestInfoDataEntity</returns>
        /// </summary>
        public FileNRequestInfoDataEntity MapDataEntity(MySqlDataReader reader)
        {
            // Stays null when the reader has no further row, which is how callers detect the end
            // of the data or a lookup with no match.
            FileNRequestInfoDataEntity entity = null;

            // Each call advances the reader by exactly one row, so one call maps one row and
            // repeated calls walk through the result set.
            if (reader.Read())
            {
                // Ordinals are looked up only on the first row read after the flag has been
                // cleared; later rows of the same query reuse the cached positions.
                if (!_isGotColumnsOrdinal)
                {
                    // Called after Read succeeds, so an empty result never triggers the lookup and
                    // leaves the previous ordinals in place.
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new FileNRequestInfoDataEntity();

                // Id and ProcIncId are read without a null indicator, unlike the nullable integer
                // and date columns below.
                entity.Id = MySqlDataReaderHelper.GetInt32(reader, _colIndexId);
                entity.ProcIncId = MySqlDataReaderHelper.GetString(reader, _colIndexProcIncId);

                // Reused out flag: its negation becomes the matching NotNull property. For
                // example, if fileId is NULL in the row, the flag comes back true and
                // FileIdNotNull is set to false.
                bool _bool;
                entity.FileId                    = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId, out _bool);
				entity.FileIdNotNull = (!_bool);

                entity.FileNo                    = MySqlDataReaderHelper.GetString(reader, _colIndexFileNo);
                entity.FileName                  = MySqlDataReaderHelper.GetString(reader, _colIndexFileName);

                // Same pattern as FileId: the value goes to SecretGrade and the negated flag goes
                // to SecretGradeNotNull, so the two properties must always be read together.
                entity.SecretGrade               = MySqlDataReaderHelper.GetInt32(reader, _colIndexSecretGrade, out _bool);
				entity.SecretGradeNotNull = (!_bool);

                entity.VersionNo                 = MySqlDataReaderHelper.GetString(reader, _colIndexVersionNo);
                entity.RecensionNo               = MySqlDataReaderHelper.GetString(reader, _colIndexRecensionNo);
                entity.ReplaceFileNo             = MySqlDataReaderHelper.GetString(reader, _colIndexReplaceFileNo);

                entity.FileCategory              = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileCategory, out _bool);
				entity.FileCategoryNotNull = (!_bool);

                entity.Influence                 = MySqlDataReaderHelper.GetString(reader, _colIndexInfluence);

                // Both effective-date columns carry their own NotNull flags, so a row can have a
                // start date and no end date, or the reverse.
                entity.EfficientDateTimeStart    = MySqlDataReaderHelper.GetDateTime(reader, _colIndexEfficientDateTimeStart, out _bool);
				entity.EfficientDateTimeStartNotNull = (!_bool);

                entity.EfficientDateTimeEnd      = MySqlDataReaderHelper.GetDateTime(reader, _colIndexEfficientDateTimeEnd, out _bool);
				entity.EfficientDateTimeEndNotNull = (!_bool);

                entity.FileContentSecretGrade    = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileContentSecretGrade, out _bool);
				entity.FileContentSecretGradeNotNull = (!_bool);

                // Cause is an integer code with a null flag, while CauseDesc below is read as
                // plain text with no flag.
                entity.Cause                     = MySqlDataReaderHelper.GetInt32(reader, _colIndexCause, out _bool);
				entity.CauseNotNull = (!_bool);

                entity.Summary                   = MySqlDataReaderHelper.GetString(reader, _colIndexSummary);
                entity.CauseDesc                 = MySqlDataReaderHelper.GetString(reader, _colIndexCauseDesc);
                entity.ReferenceResource         = MySqlDataReaderHelper.GetString(reader, _colIndexReferenceResource);
                entity.Aim                       = MySqlDataReaderHelper.GetString(reader, _colIndexAim);

                // Standard is read as a nullable integer, although Scope and Responsibility next
                // to it are strings.
                entity.Standard                  = MySqlDataReaderHelper.GetInt32(reader, _colIndexStandard, out _bool);
				entity.StandardNotNull = (!_bool);

                entity.Scope                     = MySqlDataReaderHelper.GetString(reader, _colIndexScope);
                entity.Responsibility            = MySqlDataReaderHelper.GetString(reader, _colIndexResponsibility);

                // The requesting user and that user's department are both stored as nullable
                // integers, each with its own NotNull flag.
                entity.RequestUserId             = MySqlDataReaderHelper.GetInt32(reader, _colIndexRequestUserId, out _bool);
				entity.RequestUserIdNotNull = (!_bool);

                entity.RequestUserDeptId         = MySqlDataReaderHelper.GetInt32(reader, _colIndexRequestUserDeptId, out _bool);
				entity.RequestUserDeptIdNotNull = (!_bool);

                entity.EndorseUserName           = MySqlDataReaderHelper.GetString(reader, _colIndexEndorseUserName);
                entity.ProofUserName             = MySqlDataReaderHelper.GetString(reader, _colIndexProofUserName);
                // InsertDateTime is read without a null indicator, unlike the two effective-date
                // columns.
                entity.InsertDateTime            = MySqlDataReaderHelper.GetDateTime(reader, _colIndexInsertDateTime); 
            }

            // Returns either one mapped row or null once the reader is exhausted.
            return entity;
        }

        /// <summary>
        /// Get the entity List from the MySqlDataReader. 
        /// <param name="reader">executed datareader</param>
        /// <returns>Returns a List of FileNRequestInfoDataEntity</returns>
        /// </summary>
        public List<FileNRequestInfoDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // The list is created before any row is read, so a query with no rows yields an empty
            // list rather than null.
            List<FileNRequestInfoDataEntity> entityList = new List<FileNRequestInfoDataEntity>();
            FileNRequestInfoDataEntity entity = null;

            entity = MapDataEntity(reader);

            // Keeps mapping until MapDataEntity returns null. With 3 rows there are 4 calls, the
            // fourth finds no row, and the list ends up with Count 3 in reader order.
            while (entity != null)
            {
                entityList.Add(entity);
                entity = MapDataEntity(reader);
            }

            return entityList;
        }

        /// <summary>
        /// Add a new record to database. 
        /// <param name="entity">entity to insert,get the @@IDENTITY to the entity's id field</param>
        /// </summary>
        public void Insert(FileNRequestInfoDataEntity entity)
        {
            // A new data-access object for this insert alone; no state is carried over from
            // earlier calls.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

                    // String columns are passed as VarChar with the value only; the integer and
                    // date columns after this line also pass their NotNull flag, mirroring what
                    // MapDataEntity reads.
                    dataAccess.AddInputParameter(cmd, "@procIncId",                  MySqlDbType.VarChar,      entity.ProcIncId);
                    // The NotNull flag travels with FileId, so the same flag that MapDataEntity
                    // sets on read goes back to the data layer on write.
                    dataAccess.AddInputParameter(cmd, "@fileId",                     MySqlDbType.Int32,        entity.FileId,                   entity.FileIdNotNull);
                    dataAccess.AddInputParameter(cmd, "@fileNo",                     MySqlDbType.VarChar,      entity.FileNo);
                    dataAccess.AddInputParameter(cmd, "@fileName",                   MySqlDbType.VarChar,      entity.FileName);
                    dataAccess.AddInputParameter(cmd, "@secretGrade",                MySqlDbType.Int32,        entity.SecretGrade,              entity.SecretGradeNotNull);
                    dataAccess.AddInputParameter(cmd, "@versionNo",                  MySqlDbType.VarChar,      entity.VersionNo);
                    dataAccess.AddInputParameter(cmd, "@recensionNo",                MySqlDbType.VarChar,      entity.RecensionNo);
                    dataAccess.AddInputParameter(cmd, "@replaceFileNo",              MySqlDbType.VarChar,      entity.ReplaceFileNo);
                    dataAccess.AddInputParameter(cmd, "@fileCategory",               MySqlDbType.Int32,        entity.FileCategory,             entity.FileCategoryNotNull);
                    dataAccess.AddInputParameter(cmd, "@influence",                  MySqlDbType.VarChar,      entity.Influence);
                    dataAccess.AddInputParameter(cmd, "@efficientDateTimeStart",     MySqlDbType.DateTime,     entity.EfficientDateTimeStart,   entity.EfficientDateTimeStartNotNull);
                    dataAccess.AddInputParameter(cmd, "@efficientDateTimeEnd",       MySqlDbType.DateTime,     entity.EfficientDateTimeEnd,     entity.EfficientDateTimeEndNotNull);
                    dataAccess.AddInputParameter(cmd, "@fileContentSecretGrade",     MySqlDbType.Int32,        entity.FileContentSecretGrade,   entity.FileContentSecretGradeNotNull);
                    dataAccess.AddInputParameter(cmd, "@cause",                      MySqlDbType.Int32,        entity.Cause,                    entity.CauseNotNull);
                    dataAccess.AddInputParameter(cmd, "@summary",                    MySqlDbType.VarChar,      entity.Summary);
                    dataAccess.AddInputParameter(cmd, "@causeDesc",                  MySqlDbType.VarChar,      entity.CauseDesc);
                    dataAccess.AddInputParameter(cmd, "@referenceResource",          MySqlDbType.VarChar,      entity.ReferenceResource);
                    dataAccess.AddInputParameter(cmd, "@aim",                        MySqlDbType.VarChar,      entity.Aim);
                    dataAccess.AddInputParameter(cmd, "@standard",                   MySqlDbType.Int32,        entity.Standard,                 entity.StandardNotNull);
                    dataAccess.AddInputParameter(cmd, "@scope",                      MySqlDbType.VarChar,      entity.Scope);
                    dataAccess.AddInputParameter(cmd, "@responsibility",             MySqlDbType.VarChar,      entity.Responsibility);
                    dataAccess.AddInputParameter(cmd, "@requestUserId",              MySqlDbType.Int32,        entity.RequestUserId,            entity.RequestUserIdNotNull);
                    dataAccess.AddInputParameter(cmd, "@requestUserDeptId",          MySqlDbType.Int32,        entity.RequestUserDeptId,        entity.RequestUserDeptIdNotNull);
                    dataAccess.AddInputParameter(cmd, "@endorseUserName",            MySqlDbType.VarChar,      entity.EndorseUserName);
                    dataAccess.AddInputParameter(cmd, "@proofUserName",              MySqlDbType.VarChar,      entity.ProofUserName);
                    // insertDateTime is supplied by the caller, not generated by the SQL text.
                    dataAccess.AddInputParameter(cmd, "@insertDateTime",             MySqlDbType.DateTime,     entity.InsertDateTime);

                // A return-value parameter is added after the 26 input parameters and before
                // execution.
                dataAccess.AddReturnValueParameter(cmd, "@returnValue");
                // The scalar result of the combined INSERT and SELECT statement is what gets
                // copied into entity.Id.
                object obj = dataAccess.ExecuteScalar(cmd);

                // Only a non-null result overwrites entity.Id, so with a null result the entity
                // keeps whatever Id it had before. A result of 42 becomes entity.Id = 42.
                if (obj != null)
                    entity.Id = Convert.ToInt32(obj);
        }

        /// <summary>
        /// Deletes a record from the fileN_requestInfo table by its primary key. 
        /// </summary>
        public void DeleteByPrimaryKeys(int Id)
        {
            // Fresh data access per call, as in every other operation here.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);

                    // Binds the key passed by the caller; this is the only parameter the delete
                    // statement uses.
                    dataAccess.AddInputParameter(cmd, "@id",                         MySqlDbType.Int32,        Id);

            // Runs as a non-query; a missing id simply affects zero rows.
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Deletes a record from the fileN_requestInfo table by a where cause. 
        /// </summary>
        public void Delete(string whereCause)
        {
            // No parameters are bound; the condition text is the whole filter.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is inserted verbatim after WHERE, so it must be a complete SQL condition.
            // For example, "fileId=5" deletes every row with that fileId, not just one.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM fileN_requestInfo WHERE {0}", whereCause));
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Updates a record in the fileN_requestInfo table by its primary key. 
        /// </summary>
        public void UpdateByPrimaryKeys(FileNRequestInfoDataEntity entity, int Id)
        {
            // The method's Id argument, not entity.Id, decides which row changes.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

                // Parameters are bound by name, so adding @o_id before the SET values does not
                // affect how the statement is filled.
                dataAccess.AddInputParameter(cmd, "@o_id",                       MySqlDbType.Int32,        Id);
                    // The same 26 values and NotNull flags as Insert, in the same order, so a row
                    // read by MapDataEntity can be written back unchanged.
                    dataAccess.AddInputParameter(cmd, "@procIncId",                  MySqlDbType.VarChar,      entity.ProcIncId);
                    dataAccess.AddInputParameter(cmd, "@fileId",                     MySqlDbType.Int32,        entity.FileId,                   entity.FileIdNotNull);
                    dataAccess.AddInputParameter(cmd, "@fileNo",                     MySqlDbType.VarChar,      entity.FileNo);
                    dataAccess.AddInputParameter(cmd, "@fileName",                   MySqlDbType.VarChar,      entity.FileName);
                    dataAccess.AddInputParameter(cmd, "@secretGrade",                MySqlDbType.Int32,        entity.SecretGrade,              entity.SecretGradeNotNull);
                    dataAccess.AddInputParameter(cmd, "@versionNo",                  MySqlDbType.VarChar,      entity.VersionNo);
                    dataAccess.AddInputParameter(cmd, "@recensionNo",                MySqlDbType.VarChar,      entity.RecensionNo);
                    dataAccess.AddInputParameter(cmd, "@replaceFileNo",              MySqlDbType.VarChar,      entity.ReplaceFileNo);
                    dataAccess.AddInputParameter(cmd, "@fileCategory",               MySqlDbType.Int32,        entity.FileCategory,             entity.FileCategoryNotNull);
                    dataAccess.AddInputParameter(cmd, "@influence",                  MySqlDbType.VarChar,      entity.Influence);
                    dataAccess.AddInputParameter(cmd, "@efficientDateTimeStart",     MySqlDbType.DateTime,     entity.EfficientDateTimeStart,   entity.EfficientDateTimeStartNotNull);
                    dataAccess.AddInputParameter(cmd, "@efficientDateTimeEnd",       MySqlDbType.DateTime,     entity.EfficientDateTimeEnd,     entity.EfficientDateTimeEndNotNull);
                    dataAccess.AddInputParameter(cmd, "@fileContentSecretGrade",     MySqlDbType.Int32,        entity.FileContentSecretGrade,   entity.FileContentSecretGradeNotNull);
                    dataAccess.AddInputParameter(cmd, "@cause",                      MySqlDbType.Int32,        entity.Cause,                    entity.CauseNotNull);
                    dataAccess.AddInputParameter(cmd, "@summary",                    MySqlDbType.VarChar,      entity.Summary);
                    dataAccess.AddInputParameter(cmd, "@causeDesc",                  MySqlDbType.VarChar,      entity.CauseDesc);
                    dataAccess.AddInputParameter(cmd, "@referenceResource",          MySqlDbType.VarChar,      entity.ReferenceResource);
                    dataAccess.AddInputParameter(cmd, "@aim",                        MySqlDbType.VarChar,      entity.Aim);
                    dataAccess.AddInputParameter(cmd, "@standard",                   MySqlDbType.Int32,        entity.Standard,                 entity.StandardNotNull);
                    dataAccess.AddInputParameter(cmd, "@scope",                      MySqlDbType.VarChar,      entity.Scope);
                    dataAccess.AddInputParameter(cmd, "@responsibility",             MySqlDbType.VarChar,      entity.Responsibility);
                    dataAccess.AddInputParameter(cmd, "@requestUserId",              MySqlDbType.Int32,        entity.RequestUserId,            entity.RequestUserIdNotNull);
                    dataAccess.AddInputParameter(cmd, "@requestUserDeptId",          MySqlDbType.Int32,        entity.RequestUserDeptId,        entity.RequestUserDeptIdNotNull);
                    dataAccess.AddInputParameter(cmd, "@endorseUserName",            MySqlDbType.VarChar,      entity.EndorseUserName);
                    dataAccess.AddInputParameter(cmd, "@proofUserName",              MySqlDbType.VarChar,      entity.ProofUserName);
                    dataAccess.AddInputParameter(cmd, "@insertDateTime",             MySqlDbType.DateTime,     entity.InsertDateTime);
            
            // Runs as a non-query; an Id that matches no row updates nothing.
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Selects a single record from the fileN_requestInfo table by its primary key. 
        /// </summary>
        public FileNRequestInfoDataEntity SelectByPrimaryKeys(int Id)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Looks the row up by id using the SQL_SELECT_BY_PRIMARY_KEYS statement.
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

                    dataAccess.AddInputParameter(cmd, "@id",                         MySqlDbType.Int32,        Id);

            FileNRequestInfoDataEntity entity = null;
            // The reader is opened before the try block, and the finally block below closes it
            // even if mapping throws.
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                // Clears the ordinal cache so that the positions are looked up again from this
                // query's reader rather than reused from an earlier one.
                _isGotColumnsOrdinal = false;
                // Maps at most the first row; returns null when no row has this id.
                entity = MapDataEntity(reader);
            }
            finally
            {
                // Closing the reader here ends the read whether mapping succeeded or threw.
                if (reader != null)
                    reader.Close();
            }

            return entity;
        }

        /// <summary>
        /// Selects a single record from the fileN_requestInfo table by a where cause. 
        /// </summary>
        public FileNRequestInfoDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds SELECT * with whereCause inserted verbatim after WHERE.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM fileN_requestInfo WHERE {0}", whereCause));

            FileNRequestInfoDataEntity entity = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                _isGotColumnsOrdinal = false;
                // Only the first matching row is mapped; any further rows are left unread when the
                // reader closes.
                entity = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return entity;
        }

        /// <summary>
        /// Selects all records from the fileN_requestInfo table. 
        /// </summary>
        public List<FileNRequestInfoDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc chooses between the unordered statement and the id DESC one.
            MySqlCommand cmd = dataAccess.CreateTextCommand((isSortDesc) ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<FileNRequestInfoDataEntity> entityList = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                // Resets the ordinal cache before mapping a list, for the same reason as in the
                // single-row selects.
                _isGotColumnsOrdinal = false;
                // MapDataEntitiesList returns an empty list when the table has no rows, so callers
                // get an empty list rather than null.
                entityList = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return entityList;
        }

        /// <summary>
        /// Selects all records from the fileN_requestInfo table by a where cause and order by sort cause. 
        /// </summary>
        public List<FileNRequestInfoDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string textCommand;

            // A null or empty sortOrder leaves out ORDER BY. For example, whereCause "fileId=5"
            // with sortOrder "id DESC" gives "SELECT * FROM fileN_requestInfo WHERE fileId=5 ORDER
            // BY id DESC".
            if (string.IsNullOrEmpty(sortOrder))
                textCommand = string.Format("SELECT * FROM fileN_requestInfo WHERE {0}", whereCause);
            else
                textCommand = string.Format("SELECT * FROM fileN_requestInfo WHERE {0} ORDER BY {1}", whereCause, sortOrder);

            MySqlCommand cmd = dataAccess.CreateTextCommand(textCommand);
            List<FileNRequestInfoDataEntity> entityList = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                // Cleared before mapping so the ordinals are looked up from this query's result
                // columns.
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return entityList;
        }

        /// <summary>
        /// Selects all records from the fileN_requestInfo table by a sql text. 
        /// </summary>
        public List<FileNRequestInfoDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL runs as given; its result must include all 27 column names, in any
            // order, for mapping to succeed.
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
            List<FileNRequestInfoDataEntity> entityList = null;
            MySqlDataReader reader = dataAccess.ExecuteReader(cmd);

            try
            {
                // Clearing the cache matters most here, because custom SQL can list columns in a
                // different order than SELECT *. For example, if insertDateTime comes first, id is
                // at position 1 rather than 0.
                _isGotColumnsOrdinal = false;
                entityList = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return entityList;
        }

        /// <summary>
        /// Determ whether a record in the table exists by a where cause. 
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Uses the same WHERE text building as Select and SelectSingle; how existence is
            // decided from the command is left to dataAccess.IsExists.
            MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM fileN_requestInfo WHERE {0}", whereCause));
            
            // Returns the data layer's answer directly, without reading any rows through
            // MapDataEntity.
            return dataAccess.IsExists(cmd);
        }

        #endregion
    }
}
