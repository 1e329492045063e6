/*
 * Maps the dms_tag table to DmsTagDataEntity with hand-written MySQL commands, each run on a fresh
 * data-access object from the factory. Reads go through MapDataEntity, which takes one row per
 * call and caches column ordinals in instance fields the first time it sees a reader. The
 * _isGotColumnsOrdinal flag is shared state, so every select method clears it before mapping to
 * force the ordinals to be looked up again for the new reader. Several methods append a
 * caller-supplied where or order text straight after fixed SELECT or DELETE prefixes, so that text
 * must already be valid MySQL.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using MelvoZa.Package.DataAccess;
using System.Data;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
	/// MySqlDmsTagDataProvider
	/// </summary> 
	public class MySqlDmsTagDataProvider : IDmsTagDataProvider
	{
        #region SQL语句

        /// <summary>
        /// The second statement returns the new row's identity, and ExecuteScalar in Insert reads
        /// it back.
        /// </summary>
        private const string SQL_INSERT = @"INSERT INTO dms_tag (instance_id,tag_name,tag_referrenceCount) VALUES (@instance_id,@tag_name,@tag_referrenceCount); SELECT @@IDENTITY;";

        private const string SQL_DELETE = "DELETE FROM dms_tag WHERE tag_id=@tag_id";

        private const string SQL_UPDATE = @"UPDATE dms_tag SET instance_id=@instance_id,tag_name=@tag_name,tag_referrenceCount=@tag_referrenceCount WHERE tag_id=@o_tag_id";

        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_tag WHERE tag_id=@tag_id";

        private const string SQL_SELECT_ALL = "SELECT * FROM dms_tag";

        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_tag ORDER BY tag_id DESC";

        #endregion

        /// <summary>
        /// 数据访问实体工厂类
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 是否已经读取数据字段序列
        /// </summary>
        protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// TagId字段索引
        /// </summary>
        protected int _colIndexTagId;
        /// <summary>
        /// InstanceId字段索引
        /// </summary>
        protected int _colIndexInstanceId;
        /// <summary>
        /// TagName字段索引
        /// </summary>
        protected int _colIndexTagName;
        /// <summary>
        /// TagReferrenceCount字段索引
        /// </summary>
        protected int _colIndexTagReferrenceCount;

        public MySqlDmsTagDataProvider(DataProviderFactory dataProviderFactory)
		{
            _dataProviderFactory = dataProviderFactory;
		}
        /// <summary>
        ///获取读取数据字段序列
        /// </summary>
        /// <param name="reader"></param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
       
            // GetOrdinal throws when a column is absent, so any result set mapped here must
            // contain all four of these column names.
            _colIndexTagId = reader.GetOrdinal("tag_id");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexTagName = reader.GetOrdinal("tag_name");
            _colIndexTagReferrenceCount = reader.GetOrdinal("tag_referrenceCount");
        }
        /// <summary>
		/// 从读取器读取对象
		/// </summary>
		/// <param name="reader"></param>
        public DmsTagDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsTagDataEntity result = null;
			// Each call advances the reader by one row, and a null return signals that no rows
			// remain.
			if (reader.Read())
			{
                // The ordinals are resolved once per reader and reused for its later rows; callers
                // reset the flag before handing over a new reader.
                if (!_isGotColumnsOrdinal) // 解决Reader性能问题
                {
                    this.GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
				result = new DmsTagDataEntity();
				result.TagId = MySqlDataReaderHelper.GetInt32(reader, _colIndexTagId);
				result.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
				result.TagName = MySqlDataReaderHelper.GetString(reader, _colIndexTagName);
				result.TagReferrenceCount = MySqlDataReaderHelper.GetInt32(reader, _colIndexTagReferrenceCount);
			}
			return result;
		}
        /// <summary>
        /// 从读取器列表中读取对象
        /// </summary>
        /// <param name="reader"></param>
        public List<DmsTagDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            // With no rows the first MapDataEntity call returns null and an empty list is
            // returned, never null.
            List<DmsTagDataEntity> result = new List<DmsTagDataEntity>();
            DmsTagDataEntity entity = null;
            entity = this.MapDataEntity(reader);

            // The loop ends when MapDataEntity returns null, which happens only once Read() has
            // run past the last row.
            while (entity != null)
            {
                result.Add(entity);
                entity = this.MapDataEntity(reader);
            }

            return result;
        }
		#region IDmsTagDataProvider成员
       
		public void Insert(DmsTagDataEntity entity)
		{
            var insert = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = insert.CreateTextCommand(SQL_INSERT);
			insert.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			insert.AddInputParameter(cmd, "@tag_name", MySqlDbType.String, entity.TagName);
			insert.AddInputParameter(cmd, "@tag_referrenceCount", MySqlDbType.Int32, entity.TagReferrenceCount);
			insert.AddReturnValueParameter(cmd, "@returnValue");
			// ExecuteScalar yields the first value of the first result set, which here is the
			// @@IDENTITY from the trailing SELECT, since the INSERT itself produces no rows.
			object id = insert.ExecuteScalar(cmd);
            // When nothing comes back, entity.TagId keeps whatever value it had before the call.
            if (id != null)
            {
                // Convert.ToInt32 accepts whatever numeric type the provider returns for the
                // identity and narrows it to int.
                entity.TagId = Convert.ToInt32(id);
            }
		}
        
        public void DeleteByPrimaryKeys(int TagId)
		{
            var delete = this._dataProviderFactory.CreateMySqlDataAccess();

			MySqlCommand cmd = delete.CreateTextCommand(SQL_DELETE);
			delete.AddInputParameter(cmd, "@tag_id", MySqlDbType.Int32, TagId);
			delete.ExecuteNonQuery(cmd);
		}

        public void Delete(string whereCause)
		{
            var delete = this._dataProviderFactory.CreateMySqlDataAccess();

			// whereCause is appended as-is, so an empty value leaves a bare WHERE and the
			// statement fails.
			string sql = "DELETE FROM dms_tag WHERE " + whereCause;
			MySqlCommand cmd = delete.CreateTextCommand(sql);
			delete.ExecuteNonQuery(cmd);
		}

        public void DeleteByInstanceId(int InstanceId)
		{
            var delete = this._dataProviderFactory.CreateMySqlDataAccess();

			// This removes every tag of the instance in one statement, whatever its tag_id.
			MySqlCommand cmd = delete.CreateTextCommand("DELETE FROM dms_tag WHERE instance_id = @instance_id");
			delete.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, InstanceId);
			delete.ExecuteNonQuery(cmd);
		}
       
		public void UpdateByPrimaryKeys(DmsTagDataEntity entity, int TagId)
		{
            var update = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = update.CreateTextCommand(SQL_UPDATE);
			// The TagId argument selects the row, and entity.TagId is not read at all.
			update.AddInputParameter(cmd, "@o_tag_id", MySqlDbType.Int32, TagId);
			update.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
			update.AddInputParameter(cmd, "@tag_name", MySqlDbType.String, entity.TagName);
			update.AddInputParameter(cmd, "@tag_referrenceCount", MySqlDbType.Int32, entity.TagReferrenceCount);

			update.ExecuteNonQuery(cmd);
		}
        
          public DmsTagDataEntity SelectByPrimaryKeys(int TagId)
		{
            MySqlDataAccess select = this._dataProviderFactory.CreateMySqlDataAccess();

			MySqlCommand cmd = select.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			select.AddInputParameter(cmd, "@tag_id", MySqlDbType.Int32, TagId);

			DmsTagDataEntity result = null;

			using (MySqlDataReader reader = select.ExecuteReader(cmd))
			{
			    // Clearing the flag makes MapDataEntity look up ordinals for this reader rather
			    // than reuse ones from an earlier query.
			    this._isGotColumnsOrdinal  = false;
				// This returns null when no row has that id.
				result = this.MapDataEntity(reader);
			}
			return result;
		}

        public DmsTagDataEntity SelectSingle(string whereCause)
		{
            var select = this._dataProviderFactory.CreateMySqlDataAccess();

			string sql = "SELECT * FROM dms_tag WHERE " + whereCause;

			MySqlCommand cmd = select.CreateTextCommand(sql);

			DmsTagDataEntity result = null;

			using (MySqlDataReader reader = select.ExecuteReader(cmd))
			{
			    this._isGotColumnsOrdinal  = false;
				// Only the first matching row is mapped, and any further rows stay unread until
				// the reader is disposed.
				result = this.MapDataEntity(reader);
			}
			return result;
		}

        public List<DmsTagDataEntity> SelectAll(bool isSortDesc)
		{
            var select = this._dataProviderFactory.CreateMySqlDataAccess();

			// Without isSortDesc no ORDER BY is sent, so the row order is whatever MySQL returns.
			MySqlCommand cmd = select.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

			List<DmsTagDataEntity> result = null;

			using (MySqlDataReader reader = select.ExecuteReader(cmd))
			{
			    this._isGotColumnsOrdinal  = false;
				result = this.MapDataEntitiesList(reader);
			}
			return result;
		}

        public List<DmsTagDataEntity> Select(string whereCause, string sortOrder)
		{
            var select = this._dataProviderFactory.CreateMySqlDataAccess();

            string sql = "";

            // For example, whereCause "instance_id = 3" and sortOrder "tag_name" give "SELECT *
            // FROM dms_tag WHERE instance_id = 3 ORDER BY tag_name", while a null or empty
            // sortOrder drops the ORDER BY.
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_tag WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_tag WHERE " + whereCause + " ORDER BY " + sortOrder;
            }

			MySqlCommand cmd = select.CreateTextCommand(sql);

			List<DmsTagDataEntity> result = null;

			using (MySqlDataReader reader = select.ExecuteReader(cmd))
			{
			    this._isGotColumnsOrdinal  = false;
				result = this.MapDataEntitiesList(reader);
			}
			return result;
		}

        public List<DmsTagDataEntity> SelectByInstanceId(int InstanceId)
		{
            var select = this._dataProviderFactory.CreateMySqlDataAccess();

			MySqlCommand cmd = select.CreateTextCommand("SELECT * FROM dms_tag WHERE instance_id = @instance_id");
			select.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, InstanceId);

			List<DmsTagDataEntity> result = null;

			using (MySqlDataReader reader = select.ExecuteReader(cmd))
			{
			    this._isGotColumnsOrdinal  = false;
				result = this.MapDataEntitiesList(reader);
			}
			return result;
		}
        
        
        public List<DmsTagDataEntity> SelectCustom(string  sql)
		{
            var select = this._dataProviderFactory.CreateMySqlDataAccess();
			// The SQL runs as given, and its result must carry tag_id, instance_id, tag_name and
			// tag_referrenceCount for the mapping to succeed.
			MySqlCommand cmd = select.CreateTextCommand(sql);

			List<DmsTagDataEntity> result = null;

			using (MySqlDataReader reader = select.ExecuteReader(cmd))
			{
			    this._isGotColumnsOrdinal  = false;
				result = this.MapDataEntitiesList(reader);
			}
			return result;
		}

        

        public bool IsExists(string whereCause)
		{
            var select = this._dataProviderFactory.CreateMySqlDataAccess();

			string sql = "SELECT * FROM dms_tag WHERE " + whereCause;

			MySqlCommand cmd = select.CreateTextCommand(sql);

			// The answer comes from the data-access IsExists on a full SELECT * with the caller's
			// condition.
			return select.IsExists(cmd);
		}

		#endregion
    }
}
