/*
 * Persists FileURequestInfoDataEntity records in the MySQL table fileU_requestInfo. It inserts,
 * updates and deletes by id or by a condition the caller writes, and reads back one entity or a
 * list. Each operation gets a fresh MySqlDataAccess from the factory given to the constructor,
 * builds a text command, and then either executes it or opens a reader. Every read goes through
 * MapDataEntity, which advances the reader one row and caches column ordinals in instance fields;
 * each reading method clears _isGotColumnsOrdinal first so the ordinals come from the current
 * reader. Nullable int and date columns travel as a value plus a NotNull flag, both when reading
 * and when writing.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// <para>数据访问类:MySqlFileURequestInfoDataProvider</para>
    /// <para>FileURequestInfoDataEntity 数据库持久化实现类。</para>
    /// </summary>
	public class MySqlFileURequestInfoDataProvider : IFileURequestInfoDataProvider
    {
        private const string SQL_INSERT = "INSERT INTO fileU_requestInfo (procIncId,fileId,fileNo,fileName,secretGrade,versionNo,influence,efficientDateTimeStart,efficientDateTimeEnd,cause,summary,causeDesc,referenceResource,standard,endorseUserName,proofUserName,insertDateTime,recensionGrade,recensionCategory) VALUES (@procIncId,@fileId,@fileNo,@fileName,@secretGrade,@versionNo,@influence,@efficientDateTimeStart,@efficientDateTimeEnd,@cause,@summary,@causeDesc,@referenceResource,@standard,@endorseUserName,@proofUserName,@insertDateTime,@recensionGrade,@recensionCategory); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM fileU_requestInfo WHERE id=@id";
        private const string SQL_UPDATE = "UPDATE fileU_requestInfo SET procIncId=@procIncId,fileId=@fileId,fileNo=@fileNo,fileName=@fileName,secretGrade=@secretGrade,versionNo=@versionNo,influence=@influence,efficientDateTimeStart=@efficientDateTimeStart,efficientDateTimeEnd=@efficientDateTimeEnd,cause=@cause,summary=@summary,causeDesc=@causeDesc,referenceResource=@referenceResource,standard=@standard,endorseUserName=@endorseUserName,proofUserName=@proofUserName,insertDateTime=@insertDateTime,recensionGrade=@recensionGrade,recensionCategory=@recensionCategory WHERE id=@o_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM fileU_requestInfo WHERE id=@id";
        /// <summary>
        /// With no ORDER BY, the row order is whatever the server returns.
        /// </summary>
        private const string SQL_SELECT_ALL = "SELECT * FROM fileU_requestInfo";
        /// <summary>
        /// Returns rows with the highest id first; SelectAll picks this constant when isSortDesc is
        /// true.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM fileU_requestInfo ORDER BY id DESC";
        
        /// <summary>
        /// 父类工厂
		/// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="dataProviderFactory">父类</param>
		public MySqlFileURequestInfoDataProvider(DataProviderFactory dataProviderFactory)
        {
            // The factory is the only source of data access objects, and every method calls
            // CreateMySqlDataAccess on it, so this class keeps no data access object between
            // calls.
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Tells MapDataEntity whether the _colIndex fields already hold ordinals for the current
        /// reader. Every reading method resets it to false before mapping a new reader, because
        /// another command, especially one passed to SelectCustom, may return the columns in a
        /// different order.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        /// <summary>
        /// These ordinals are filled by GetColumnsOrdinal so each row is read by index instead of
        /// by a name lookup. They are valid only for the reader they were taken from.
        /// </summary>
        protected int _colIndexId;
        protected int _colIndexProcIncId;
        protected int _colIndexFileId;
        protected int _colIndexFileNo;
        protected int _colIndexFileName;
        protected int _colIndexSecretGrade;
        protected int _colIndexVersionNo;
        protected int _colIndexInfluence;
        protected int _colIndexEfficientDateTimeStart;
        protected int _colIndexEfficientDateTimeEnd;
        protected int _colIndexCause;
        protected int _colIndexSummary;
        protected int _colIndexCauseDesc;
        protected int _colIndexReferenceResource;
        protected int _colIndexStandard;
        protected int _colIndexEndorseUserName;
        protected int _colIndexProofUserName;
        protected int _colIndexInsertDateTime;
        protected int _colIndexRecensionGrade;
        protected int _colIndexRecensionCategory;
        
        /// <summary>
        /// Looks up all 20 column names in the reader's schema. Every name must be present in the
        /// result set, so a custom query that lacks any of them fails here, on its first row.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexId = reader.GetOrdinal("id");
            _colIndexProcIncId = reader.GetOrdinal("procIncId");
            _colIndexFileId = reader.GetOrdinal("fileId");
            _colIndexFileNo = reader.GetOrdinal("fileNo");
            _colIndexFileName = reader.GetOrdinal("fileName");
            _colIndexSecretGrade = reader.GetOrdinal("secretGrade");
            _colIndexVersionNo = reader.GetOrdinal("versionNo");
            _colIndexInfluence = reader.GetOrdinal("influence");
            _colIndexEfficientDateTimeStart = reader.GetOrdinal("efficientDateTimeStart");
            _colIndexEfficientDateTimeEnd = reader.GetOrdinal("efficientDateTimeEnd");
            _colIndexCause = reader.GetOrdinal("cause");
            _colIndexSummary = reader.GetOrdinal("summary");
            _colIndexCauseDesc = reader.GetOrdinal("causeDesc");
            _colIndexReferenceResource = reader.GetOrdinal("referenceResource");
            _colIndexStandard = reader.GetOrdinal("standard");
            _colIndexEndorseUserName = reader.GetOrdinal("endorseUserName");
            _colIndexProofUserName = reader.GetOrdinal("proofUserName");
            _colIndexInsertDateTime = reader.GetOrdinal("insertDateTime");
            _colIndexRecensionGrade = reader.GetOrdinal("recensionGrade");
            _colIndexRecensionCategory = reader.GetOrdinal("recensionCategory");
        }

		/// <summary>
        /// 从数据读取器实例中读取并映射到本实例对象
        /// </summary>
        /// <param name="reader">数据读取器实例</param>
        public FileURequestInfoDataEntity MapDataEntity(MySqlDataReader reader)
        {
            FileURequestInfoDataEntity entity = null;
            
            // Read advances one row and returns false when no rows remain. In that case entity
            // stays null, and the null return is the signal MapDataEntitiesList stops on.
            if (reader.Read())
            {
                // Ordinals are taken only on the first row after a reset. Later rows of the same
                // reader reuse the cached indexes.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                
                entity = new FileURequestInfoDataEntity();
                // Strings, Id and InsertDateTime use the helper overloads without a null flag.
                // Only the nullable int and date fields have paired NotNull properties.
                entity.Id = MySqlDataReaderHelper.GetInt32(reader, _colIndexId);
                entity.ProcIncId = MySqlDataReaderHelper.GetString(reader, _colIndexProcIncId);
                // For nullable columns the helper reports NULL through the out flag, and the
                // entity stores its inverse. For example, a NULL fileId gives FileIdNotNull =
                // false, so callers check FileIdNotNull before trusting FileId.
                bool isFileIdNull;
                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId, out isFileIdNull);
                entity.FileIdNotNull = !isFileIdNull;
                entity.FileNo = MySqlDataReaderHelper.GetString(reader, _colIndexFileNo);
                entity.FileName = MySqlDataReaderHelper.GetString(reader, _colIndexFileName);
                bool isSecretGradeNull;
                entity.SecretGrade = MySqlDataReaderHelper.GetInt32(reader, _colIndexSecretGrade, out isSecretGradeNull);
                entity.SecretGradeNotNull = !isSecretGradeNull;
                entity.VersionNo = MySqlDataReaderHelper.GetString(reader, _colIndexVersionNo);
                entity.Influence = MySqlDataReaderHelper.GetString(reader, _colIndexInfluence);
                bool isEfficientDateTimeStartNull;
                entity.EfficientDateTimeStart = MySqlDataReaderHelper.GetDateTime(reader, _colIndexEfficientDateTimeStart, out isEfficientDateTimeStartNull);
                entity.EfficientDateTimeStartNotNull = !isEfficientDateTimeStartNull;
                bool isEfficientDateTimeEndNull;
                entity.EfficientDateTimeEnd = MySqlDataReaderHelper.GetDateTime(reader, _colIndexEfficientDateTimeEnd, out isEfficientDateTimeEndNull);
                entity.EfficientDateTimeEndNotNull = !isEfficientDateTimeEndNull;
                bool isCauseNull;
                entity.Cause = MySqlDataReaderHelper.GetInt32(reader, _colIndexCause, out isCauseNull);
                entity.CauseNotNull = !isCauseNull;
                entity.Summary = MySqlDataReaderHelper.GetString(reader, _colIndexSummary);
                entity.CauseDesc = MySqlDataReaderHelper.GetString(reader, _colIndexCauseDesc);
                entity.ReferenceResource = MySqlDataReaderHelper.GetString(reader, _colIndexReferenceResource);
                bool isStandardNull;
                entity.Standard = MySqlDataReaderHelper.GetInt32(reader, _colIndexStandard, out isStandardNull);
                entity.StandardNotNull = !isStandardNull;
                entity.EndorseUserName = MySqlDataReaderHelper.GetString(reader, _colIndexEndorseUserName);
                entity.ProofUserName = MySqlDataReaderHelper.GetString(reader, _colIndexProofUserName);
                entity.InsertDateTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexInsertDateTime);
                bool isRecensionGradeNull;
                entity.RecensionGrade = MySqlDataReaderHelper.GetInt32(reader, _colIndexRecensionGrade, out isRecensionGradeNull);
                entity.RecensionGradeNotNull = !isRecensionGradeNull;
                bool isRecensionCategoryNull;
                entity.RecensionCategory = MySqlDataReaderHelper.GetInt32(reader, _colIndexRecensionCategory, out isRecensionCategoryNull);
                entity.RecensionCategoryNotNull = !isRecensionCategoryNull;
            }

            return entity;
        }

		/// <summary>
        /// 根据数据读取器实例一次性映射为列表并关闭它。
        /// </summary>
        /// <param name="reader">数据读取器实例</param>
        public List<FileURequestInfoDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // Calls MapDataEntity until it returns null. A result of 3 rows makes four calls, the
            // fourth returning null; zero rows gives an empty list, not null. The reader is not
            // closed here; each caller's using block disposes it.
            List<FileURequestInfoDataEntity> list = new List<FileURequestInfoDataEntity>();
            FileURequestInfoDataEntity entity = null;
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                list.Add(entity);
                entity = MapDataEntity(reader);
            }
            return list;
        }

		/// <summary>
        /// 保存数据实体到数据库
        /// </summary>
        /// <param name="entity">数据实体</param>
        public void Insert(FileURequestInfoDataEntity entity)
        {
            // A new data access object is created for every insert, as in every other method here.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_INSERT);
            dataAccess.AddInputParameter(command, "@procIncId", MySqlDbType.VarChar, entity.ProcIncId);
            // Each nullable value is passed together with its NotNull flag, the same pairing
            // MapDataEntity fills on read. An entity loaded from a row with a NULL fileId
            // therefore carries FileIdNotNull = false back to the data access layer.
            dataAccess.AddInputParameter(command, "@fileId", MySqlDbType.Int32, entity.FileId, entity.FileIdNotNull);
            dataAccess.AddInputParameter(command, "@fileNo", MySqlDbType.VarChar, entity.FileNo);
            dataAccess.AddInputParameter(command, "@fileName", MySqlDbType.VarChar, entity.FileName);
            dataAccess.AddInputParameter(command, "@secretGrade", MySqlDbType.Int32, entity.SecretGrade, entity.SecretGradeNotNull);
            dataAccess.AddInputParameter(command, "@versionNo", MySqlDbType.VarChar, entity.VersionNo);
            dataAccess.AddInputParameter(command, "@influence", MySqlDbType.VarChar, entity.Influence);
            dataAccess.AddInputParameter(command, "@efficientDateTimeStart", MySqlDbType.DateTime, entity.EfficientDateTimeStart, entity.EfficientDateTimeStartNotNull);
            dataAccess.AddInputParameter(command, "@efficientDateTimeEnd", MySqlDbType.DateTime, entity.EfficientDateTimeEnd, entity.EfficientDateTimeEndNotNull);
            dataAccess.AddInputParameter(command, "@cause", MySqlDbType.Int32, entity.Cause, entity.CauseNotNull);
            dataAccess.AddInputParameter(command, "@summary", MySqlDbType.VarChar, entity.Summary);
            dataAccess.AddInputParameter(command, "@causeDesc", MySqlDbType.VarChar, entity.CauseDesc);
            dataAccess.AddInputParameter(command, "@referenceResource", MySqlDbType.VarChar, entity.ReferenceResource);
            dataAccess.AddInputParameter(command, "@standard", MySqlDbType.Int32, entity.Standard, entity.StandardNotNull);
            dataAccess.AddInputParameter(command, "@endorseUserName", MySqlDbType.VarChar, entity.EndorseUserName);
            dataAccess.AddInputParameter(command, "@proofUserName", MySqlDbType.VarChar, entity.ProofUserName);
            dataAccess.AddInputParameter(command, "@insertDateTime", MySqlDbType.DateTime, entity.InsertDateTime);
            dataAccess.AddInputParameter(command, "@recensionGrade", MySqlDbType.Int32, entity.RecensionGrade, entity.RecensionGradeNotNull);
            dataAccess.AddInputParameter(command, "@recensionCategory", MySqlDbType.Int32, entity.RecensionCategory, entity.RecensionCategoryNotNull);
            // The return-value parameter is added to the command alongside the inputs. The id
            // written back below comes from the scalar result, not from this parameter.
            dataAccess.AddReturnValueParameter(command, "@returnValue");

            // ExecuteScalar yields the first column of the first row, here the identity from the
            // trailing SELECT. Convert.ToInt32 turns whatever numeric type the driver returns into
            // int. If the result is null, entity.Id keeps its previous value.
            object obj = dataAccess.ExecuteScalar(command);
            if (obj != null) entity.Id = Convert.ToInt32(obj);
        }

        /// <summary>
        /// 根据主键删除数据库中的符合条件记录
        /// </summary>
        /// <param name="Id">Id。</param>
        public void DeleteByPrimaryKeys(int Id)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_DELETE);
            // Matches on id alone, so at most the single row with that key is targeted.
            dataAccess.AddInputParameter(command, "@id", MySqlDbType.Int32, Id);
            dataAccess.ExecuteNonQuery(command);
        }

		/// <summary>
        /// 根据条件删除数据库中的符合条件记录
		/// </summary>
        /// <param name="whereCause">where语句(不含where本身)</param>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is inserted into the SQL text as is, with no parameters, so the caller
            // must supply a complete condition. An empty string leaves "WHERE " with nothing after
            // it, which MySQL rejects as a syntax error.
            MySqlCommand command = dataAccess.CreateTextCommand(string.Format("DELETE FROM fileU_requestInfo WHERE {0}", whereCause));
            dataAccess.ExecuteNonQuery(command);
        }

		/// <summary>
        /// 根据主键修改数据库中的符合条件记录
        /// </summary>
        /// <param name="entity">实体类的实例。</param>
        /// <param name="Id">Id。</param>
        public void UpdateByPrimaryKeys(FileURequestInfoDataEntity entity, int Id)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_UPDATE);
            // The Id argument, not entity.Id, selects the row. For example, UpdateByPrimaryKeys(e,
            // 7) rewrites row 7 with all 19 data columns of e, even if e.Id is 9.
            dataAccess.AddInputParameter(command, "@o_id", MySqlDbType.Int32, Id);
            dataAccess.AddInputParameter(command, "@procIncId", MySqlDbType.VarChar, entity.ProcIncId);
            dataAccess.AddInputParameter(command, "@fileId", MySqlDbType.Int32, entity.FileId, entity.FileIdNotNull);
            dataAccess.AddInputParameter(command, "@fileNo", MySqlDbType.VarChar, entity.FileNo);
            dataAccess.AddInputParameter(command, "@fileName", MySqlDbType.VarChar, entity.FileName);
            dataAccess.AddInputParameter(command, "@secretGrade", MySqlDbType.Int32, entity.SecretGrade, entity.SecretGradeNotNull);
            dataAccess.AddInputParameter(command, "@versionNo", MySqlDbType.VarChar, entity.VersionNo);
            dataAccess.AddInputParameter(command, "@influence", MySqlDbType.VarChar, entity.Influence);
            dataAccess.AddInputParameter(command, "@efficientDateTimeStart", MySqlDbType.DateTime, entity.EfficientDateTimeStart, entity.EfficientDateTimeStartNotNull);
            dataAccess.AddInputParameter(command, "@efficientDateTimeEnd", MySqlDbType.DateTime, entity.EfficientDateTimeEnd, entity.EfficientDateTimeEndNotNull);
            dataAccess.AddInputParameter(command, "@cause", MySqlDbType.Int32, entity.Cause, entity.CauseNotNull);
            dataAccess.AddInputParameter(command, "@summary", MySqlDbType.VarChar, entity.Summary);
            dataAccess.AddInputParameter(command, "@causeDesc", MySqlDbType.VarChar, entity.CauseDesc);
            dataAccess.AddInputParameter(command, "@referenceResource", MySqlDbType.VarChar, entity.ReferenceResource);
            dataAccess.AddInputParameter(command, "@standard", MySqlDbType.Int32, entity.Standard, entity.StandardNotNull);
            dataAccess.AddInputParameter(command, "@endorseUserName", MySqlDbType.VarChar, entity.EndorseUserName);
            dataAccess.AddInputParameter(command, "@proofUserName", MySqlDbType.VarChar, entity.ProofUserName);
            // Every column in the SET list is overwritten, so fields the caller left unset on the
            // entity are written too; there is no partial update.
            dataAccess.AddInputParameter(command, "@insertDateTime", MySqlDbType.DateTime, entity.InsertDateTime);
            dataAccess.AddInputParameter(command, "@recensionGrade", MySqlDbType.Int32, entity.RecensionGrade, entity.RecensionGradeNotNull);
            dataAccess.AddInputParameter(command, "@recensionCategory", MySqlDbType.Int32, entity.RecensionCategory, entity.RecensionCategoryNotNull);
            dataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// 根据主键从数据库中取出一条符合条件的实例对象。
		/// </summary>
        /// <param name="Id">Id。</param>
        /// <returns>一条符合条件的实例对象；没有符合条件的记录则返回null。</returns>
        public FileURequestInfoDataEntity SelectByPrimaryKeys(int Id)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(command, "@id", MySqlDbType.Int32, Id);
            FileURequestInfoDataEntity entity = null;
            // Because id is the key, at most one row comes back. The using block disposes the
            // reader right after that row is mapped.
            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                // This reset is needed because an earlier call on the same instance may have
                // cached ordinals from a different reader.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 根据条件读取出一条数据记录
        /// </summary>
        /// <param name="whereCause">where语句(不含where本身)</param>
        /// <returns>符合条件的数据实体;没有符合条件的记录则返回null；当存在多条符合条件的记录时，返回第一条记录;</returns>
        public FileURequestInfoDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The condition is inserted verbatim. Only the first matching row is mapped; any
            // remaining rows are discarded when the reader is disposed.
            MySqlCommand command = dataAccess.CreateTextCommand(string.Format("SELECT * FROM fileU_requestInfo WHERE {0}", whereCause));
            FileURequestInfoDataEntity entity = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// 取出所有符合条件的记录
		/// </summary>
        /// <returns>数据实体列表</returns>
        public List<FileURequestInfoDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc only chooses between the two fixed queries; no caller text enters the
            // SQL.
            MySqlCommand command = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC:SQL_SELECT_ALL);
            List<FileURequestInfoDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 根据条件取出符合条件的记录
        /// </summary>
        /// <param name="whereCause">where语句(不含where本身)。</param>
        /// <param name="sortOrder">排序语句(不含order by本身)。</param>
        /// <returns>数据实体列表</returns>
        public List<FileURequestInfoDataEntity> Select(string whereCause,string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            
            // The ORDER BY clause is added only when sortOrder has text. For example, whereCause
            // "fileId=3" with sortOrder "" gives "SELECT * FROM fileU_requestInfo WHERE fileId=3";
            // with sortOrder "id DESC", " ORDER BY id DESC" is appended. WHERE is always emitted,
            // so whereCause must hold a condition.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM fileU_requestInfo WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM fileU_requestInfo WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand command = dataAccess.CreateTextCommand(sql);
            List<FileURequestInfoDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 根据自定义Sql查询语句取出记录
        /// </summary>
        /// <param name="sql">自定义的Sql查询语句</param>
        /// <returns>数据实体列表</returns>
        public List<FileURequestInfoDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The query may select any table or join, but it must return all 20 columns under the
            // names GetColumnsOrdinal looks up. Column order does not matter because ordinals are
            // looked up per reader, and extra columns are ignored.
            MySqlCommand command = dataAccess.CreateTextCommand(sql);
            List<FileURequestInfoDataEntity> list = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(command))
            {
                _isGotColumnsOrdinal = false;
                list = MapDataEntitiesList(reader);
            }
            return list;
        }

        /// <summary>
        /// 根据条件检查符合条件的记录是否存在
        /// </summary>
        /// <param name="whereCause">where语句(不含where本身)。</param>
        /// <returns>存在true，不存在false</returns>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds a full-row select with the condition inserted verbatim. Whether a matching
            // row exists is decided by dataAccess.IsExists on that command.
            MySqlCommand command = dataAccess.CreateTextCommand(string.Format("SELECT * FROM fileU_requestInfo WHERE {0}", whereCause));
            return dataAccess.IsExists(command);
        }
	}
}
