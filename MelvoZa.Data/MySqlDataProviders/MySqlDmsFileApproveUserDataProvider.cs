/*
 * Reads and writes approval rows that link a file id to a user id in dms_fileApproveUser, using
 * hand-written SQL over ADO.NET. Each database operation obtains a data-access object from the
 * factory and builds a text command. It then either executes the command or passes the open reader
 * to MapDataEntity or MapDataEntitiesList. Column positions are cached in instance fields guarded
 * by _isGotColumnsOrdinal, and every mapping select resets that flag so positions are looked up
 * again from its own reader. Several methods take SQL fragments from the caller and insert them
 * verbatim.
 */
using MelvoZa.Data.DataProviders;
using System;
using System.Collections.Generic;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileApproveUserDataProvider : IDmsFileApproveUserDataProvider
    {
        private const string SQL_INSERT = "INSERT INTO dms_fileApproveUser (file_id,user_id) VALUES (@file_id,@user_id); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_fileApproveUser WHERE file_id=@file_id AND user_id=@user_id";
        private const string SQL_UPDATE = "UPDATE dms_fileApproveUser SET file_id=@file_id,user_id=@user_id WHERE file_id=@o_file_id AND user_id=@o_user_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_fileApproveUser WHERE file_id=@file_id AND user_id=@user_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_fileApproveUser";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_fileApproveUser ORDER BY file_id DESC,user_id DESC";
        
        protected DataProviderFactory _dataProviderFactory;

        #region Constructor
		public MySqlDmsFileApproveUserDataProvider(DataProviderFactory dataProviderFactory)
		{
            _dataProviderFactory = dataProviderFactory;
		}
		#endregion

        /// <summary>
        /// Shared by all select methods on this instance. True means _colIndexFileId and
        /// _colIndexUserId already hold positions for the reader being mapped.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexFileId;
        protected int _colIndexUserId;

		#region Method

        /// <summary>
        /// Columns are looked up by name, so a result set without file_id or user_id makes
        /// GetOrdinal throw. Any query mapped through here must return both columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
		{
            _colIndexFileId = reader.GetOrdinal("file_id");
            _colIndexUserId = reader.GetOrdinal("user_id");
		}

        public DmsFileApproveUserDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsFileApproveUserDataEntity entity = null;
            // Advances the reader by one row. When no row remains the method returns null, which
            // is how callers detect the end of the result.
            if (reader.Read())
            {
                // Positions are read only on the first row of a result, after Read has succeeded,
                // and are reused for the later rows.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                entity = new DmsFileApproveUserDataEntity();
                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
                entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
            }
            return entity;
        }

        public List<DmsFileApproveUserDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsFileApproveUserDataEntity> list = new List<DmsFileApproveUserDataEntity>();
            DmsFileApproveUserDataEntity entity = null;
            // Loops until MapDataEntity returns null, so an empty result gives an empty list
            // rather than null.
            do
            {
                entity = MapDataEntity(reader);
                if (entity != null)
                {
                    list.Add(entity);
                }

            } while (entity != null);

            return list;
        }


		public void Insert(DmsFileApproveUserDataEntity entity)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_INSERT);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            access.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            access.AddReturnValueParameter(cmd, "@returnValue");
            access.ExecuteScalar(cmd);
        }

        public void DeleteByPrimaryKeys(int FileId, int UserId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_DELETE);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
            access.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, UserId);
            access.ExecuteNonQuery(cmd);
        }


        public void Delete(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is placed after WHERE as raw SQL, so it must be a full condition such as
            // "file_id=10". An empty string leaves a bare WHERE, and the statement fails to parse.
            MySqlCommand cmd = access.CreateTextCommand(string.Format("DELETE FROM dms_fileApproveUser WHERE {0}", whereCause));
            access.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Example: to move file 10's approval from user 3 to user 7, pass an entity with FileId 10
        /// and UserId 7, together with FileId 10 and UserId 3.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFileApproveUserDataEntity entity, int FileId, int UserId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_UPDATE);
            access.AddInputParameter(cmd, "@o_file_id", MySqlDbType.Int32, FileId);
            access.AddInputParameter(cmd, "@o_user_id", MySqlDbType.Int32, UserId);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            access.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            access.ExecuteNonQuery(cmd);
        }

		public DmsFileApproveUserDataEntity SelectByPrimaryKeys(int FileId, int UserId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            access.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, FileId);
            access.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, UserId);
            DmsFileApproveUserDataEntity ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                // The flag is reset so that ordinals come from this reader rather than from one
                // used by an earlier query.
                _isGotColumnsOrdinal = false;
                // Maps only the first row, and returns null when no row matches the pair.
                ret = MapDataEntity(reader);
            }
            return ret;
        }

        public DmsFileApproveUserDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(string.Format("SELECT * FROM dms_fileApproveUser WHERE {0}",whereCause));
            DmsFileApproveUserDataEntity ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                // If the condition matches several rows, only the first row read is returned.
                ret = MapDataEntity(reader);
            }
            return ret;
        }

        public List<DmsFileApproveUserDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            // When isSortDesc is false, no ORDER BY is sent, so row order is whatever MySQL
            // returns.
            MySqlCommand cmd = access.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<DmsFileApproveUserDataEntity> ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                ret = MapDataEntitiesList(reader);
            }
            return ret;
        }


        public List<DmsFileApproveUserDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            string sql;
            // A null or empty sortOrder omits ORDER BY. Any other value is appended verbatim, for
            // example "user_id DESC".
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = string.Format("SELECT * FROM dms_fileApproveUser WHERE {0}", whereCause);
            }
            else
            {
                sql = string.Format("SELECT * FROM dms_fileApproveUser WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }
            MySqlCommand cmd = access.CreateTextCommand(sql);
            List<DmsFileApproveUserDataEntity> ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                ret = MapDataEntitiesList(reader);
            }
            return ret;
        }


        /// <summary>
        /// The caller's statement runs as written and must yield file_id and user_id columns for
        /// the mapping to succeed.
        /// </summary>
        public List<DmsFileApproveUserDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = access.CreateTextCommand(sql);
            List<DmsFileApproveUserDataEntity> ret = null;
            using (MySqlDataReader reader = access.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                ret = MapDataEntitiesList(reader);
            }
            return ret;
        }

        public bool IsExists(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the condition is built here; the existence test itself is left to the
            // data-access object.
            MySqlCommand cmd = access.CreateTextCommand(string.Format("SELECT * FROM dms_fileApproveUser WHERE {0}", whereCause));
            return access.IsExists(cmd);
        }

		#endregion
    }
}
