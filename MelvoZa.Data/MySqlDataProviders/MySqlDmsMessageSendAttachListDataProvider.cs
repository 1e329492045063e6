/*
 * Maps rows of the dms_messageSendAttachList table to DmsMessageSendAttachListDataEntity objects
 * and back, with each call getting its own MySqlDataAccess from the factory. Writes bind entity
 * values as Int32 parameters into fixed SQL, and Insert copies the database-generated key back
 * onto the entity. Every read opens a reader, clears _isGotColumnsOrdinal and hands the reader to
 * MapDataEntity or MapDataEntitiesList. Those methods look up column ordinals on the first row and
 * reuse them for the rest. The where, order and custom-SQL methods put the caller's text straight
 * into the statement, so that text must be valid MySQL for this table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
    

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
	/// DmsMessageSendAttachListDataProvider的MySql实现
    /// 类名：DmsMessageSendAttachListDataProvider
    /// 描述：OA系统所有短信签名附件表操作类
    /// 创建时间：2015-10-16
    /// </summary>
    public class MySqlDmsMessageSendAttachListDataProvider : IDmsMessageSendAttachListDataProvider
    {
        #region 私有常量
        const string SQL_INSERT = "INSERT INTO dms_messageSendAttachList (msg_sendId,msg_attachFileType,msg_attachFileId) VALUES (@msg_sendId,@msg_attachFileType,@msg_attachFileId); SELECT @@IDENTITY;";
        const string SQL_DELETE = "DELETE FROM dms_messageSendAttachList WHERE msg_attachId=@msg_attachId";
        const string SQL_UPDATE = "UPDATE dms_messageSendAttachList SET msg_sendId=@msg_sendId,msg_attachFileType=@msg_attachFileType,msg_attachFileId=@msg_attachFileId WHERE msg_attachId=@o_msg_attachId";
        const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_messageSendAttachList WHERE msg_attachId=@msg_attachId";
        const string SQL_SELECT_ALL = "SELECT * FROM dms_messageSendAttachList";
        /// <summary>
        /// SelectAll uses this when asked for descending order; SQL_SELECT_ALL has no ORDER BY, so
        /// its row order is left to the server.
        /// </summary>
        const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_messageSendAttachList ORDER BY msg_attachId DESC";
        #endregion

        #region 私有变量
		protected DataProviderFactory _dataProviderFactory;	
		/// <summary>
		/// Every select resets this to false before mapping, and MapDataEntity sets it to true
		/// after the first row, so ordinals are looked up once per reader. It is instance state
		/// shared by all calls on this provider.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// Column positions in the current reader, filled together by GetColumnsOrdinal; they
        /// belong to the reader they were read from, which is why each select clears the flag
        /// first.
        /// </summary>
        protected int _colIndexMsgAttachId;
        protected int _colIndexMsgSendId;
        protected int _colIndexMsgAttachFileType;
        protected int _colIndexMsgAttachFileId;
        #endregion


		#region 构造方法
		public MySqlDmsMessageSendAttachListDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		#endregion


        #region 公共方法
        /// <summary>
        /// 根据MySqlDataReader内的字段列表，取得相应的索引号
        /// </summary>
        /// <param name="reader"></param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
		    // GetOrdinal matches by column name, so mapping works whatever column order SELECT *
		    // or a custom query returns; a column that is absent from the result makes GetOrdinal
		    // throw.
		    _colIndexMsgAttachId = reader.GetOrdinal("msg_attachId");
		    _colIndexMsgSendId = reader.GetOrdinal("msg_sendId");
		    _colIndexMsgAttachFileType = reader.GetOrdinal("msg_attachFileType");
		    _colIndexMsgAttachFileId = reader.GetOrdinal("msg_attachFileId");
        }

        /// <summary>
        /// 将DataReader内的当前记录映射到DmsMessageSendAttachListDataEntity类中
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>添充好的DmsMessageSendAttachListDataEntity实体</returns>
	    public DmsMessageSendAttachListDataEntity MapDataEntity(MySqlDataReader reader)
		{
            DmsMessageSendAttachListDataEntity dmsmessagesendattachlistDataEntity = null;
			
            // Read advances to the next row; when no row is left the method returns null, which
            // MapDataEntitiesList uses as its stop signal.
            if (reader.Read())
			{
                // Ordinals are fetched only on the first row of a reader, since they are the same
                // for every row of one result set.
                if (!this._isGotColumnsOrdinal)
				{
                    GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
				}
				
                dmsmessagesendattachlistDataEntity = new DmsMessageSendAttachListDataEntity();
                dmsmessagesendattachlistDataEntity.MsgAttachId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsgAttachId);
                dmsmessagesendattachlistDataEntity.MsgSendId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsgSendId);
                dmsmessagesendattachlistDataEntity.MsgAttachFileType = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsgAttachFileType);
                dmsmessagesendattachlistDataEntity.MsgAttachFileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsgAttachFileId);
			}
            
            return dmsmessagesendattachlistDataEntity;
            
		}

        /// <summary>
        /// 将DataReader内的所有记录映射到DmsMessageSendAttachListDataEntity实体类的列表中
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>添充好的DmsMessageSendAttachListDataEntity实体列表</returns>
        public List<DmsMessageSendAttachListDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
            // The list exists before any row is read, so an empty result gives an empty list, not
            // null.
            List<DmsMessageSendAttachListDataEntity> entitiesList = new List<DmsMessageSendAttachListDataEntity>();
            DmsMessageSendAttachListDataEntity dmsmessagesendattachlistDataEntity = null;
			
            // Each MapDataEntity call consumes one row, and the loop ends at the first null; for
            // example, a reader with three rows gives three entities, and the fourth call returns
            // null.
            dmsmessagesendattachlistDataEntity = MapDataEntity(reader);
            while (dmsmessagesendattachlistDataEntity != null)
			{
                entitiesList.Add(dmsmessagesendattachlistDataEntity);
                dmsmessagesendattachlistDataEntity = MapDataEntity(reader);
			}
			
            return entitiesList;
            
		}

		#region 数据添加Insert方法
		
		/// <summary>
        /// 向dms_messageSendAttachList表中插入一条记录
		/// </summary>
        /// <param name="entity">要插入的数据实体</param>
        public void Insert(DmsMessageSendAttachListDataEntity entity)
        {
            // A new MySqlDataAccess is created for this call, and nothing from it is kept on the
            // provider.
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_INSERT);
			
            // MsgAttachId is not bound because the database assigns it; the value comes back
            // through the trailing SELECT @@IDENTITY.
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendId", MySqlDbType.Int32,  entity.MsgSendId);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_attachFileType", MySqlDbType.Int32,  entity.MsgAttachFileType);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_attachFileId", MySqlDbType.Int32,  entity.MsgAttachFileId);
			
			msSqlDataAccess.AddReturnValueParameter(mySqlCommand, "@returnValue");
			
			// The scalar is the identity value from the second statement of SQL_INSERT.
			object returnValue = msSqlDataAccess.ExecuteScalar(mySqlCommand);
            if (returnValue != null)
            {
				// Convert.ToInt32 turns the scalar into the entity's key; for example, a returned
				// 42 sets MsgAttachId to 42. A null result skips this and the entity keeps its old
				// MsgAttachId.
				entity.MsgAttachId = Convert.ToInt32(returnValue);
            }
        }
        #endregion
        

        #region 数据删除Delete方法
        
        /// <summary>
		/// 删除一条记录
        /// 是根据表的主键来删除的
        /// 请小心使用，因为该方法可能删除多条记录
		/// </summary>
        public void DeleteByPrimaryKeys(int MsgAttachId)
        {
			MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_DELETE);
			
            // Only rows whose msg_attachId equals the argument are deleted; if none match, nothing
            // is removed.
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_attachId", MySqlDbType.Int32, MsgAttachId);			
			
            msSqlDataAccess.ExecuteNonQuery(mySqlCommand);
		}

		
        /// <summary>
		/// 根据whereCause删除一条记录
		/// 请小心使用，因为该方法可能删除多条记录
		/// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is formatted into the SQL text as is, with no parameters. For example,
            // "msg_sendId=12" gives DELETE FROM dms_messageSendAttachList WHERE msg_sendId=12. An
            // empty string leaves a bare WHERE, which MySQL rejects.
            string sql = string.Format("DELETE FROM dms_messageSendAttachList WHERE {0}", whereCause);
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);

            msSqlDataAccess.ExecuteNonQuery(mySqlCommand);
		}
        #endregion
        
        
        #region 数据更新UpdateByPrimaryKeys方法
        
        /// <summary>
        /// 修改一条数据记录
        /// </summary>
        /// <param name="entity">要修改的数据实体记录</param>
        /// <param name="MsgAttachId"></param>
        public void UpdateByPrimaryKeys(DmsMessageSendAttachListDataEntity entity, int MsgAttachId)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_UPDATE);

			// The MsgAttachId argument selects the row, and the entity's own MsgAttachId is not
			// read. For example, an entity whose MsgAttachId is 5, passed with MsgAttachId 7,
			// overwrites row 7 with the entity's other three fields.
			msSqlDataAccess.AddInputParameter(mySqlCommand, "@o_msg_attachId", MySqlDbType.Int32,  MsgAttachId);			
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendId", MySqlDbType.Int32,  entity.MsgSendId);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_attachFileType", MySqlDbType.Int32,  entity.MsgAttachFileType);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_attachFileId", MySqlDbType.Int32,  entity.MsgAttachFileId);
            
            msSqlDataAccess.ExecuteNonQuery(mySqlCommand);
        }
        #endregion


		#region 数据选择方法
		
		/// <summary>
        /// 根据主键来取得表dms_messageSendAttachList的一条记录
		/// </summary>
        /// <returns>返回DmsMessageSendAttachListDataEntity类对象</returns>
        public DmsMessageSendAttachListDataEntity SelectByPrimaryKeys(int MsgAttachId)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			
			msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_attachId", MySqlDbType.Int32, MsgAttachId);			
			
            DmsMessageSendAttachListDataEntity entity = null;
            // The using block disposes the reader after mapping, so the entity is fully built
            // before it is returned.
            using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                // Clearing the flag makes MapDataEntity read ordinals from this new reader instead
                // of reusing those from an earlier query.
                _isGotColumnsOrdinal = false;
                // Only one row is read, and when no row has this key the method returns null.
                entity = MapDataEntity(reader);
			}
			
            return entity;
			
		}

        /// <summary>
		/// 根据whereCause来取得表dms_messageSendAttachList的一条记录
		/// 请小心使用，因为该方法可能返回多条记录，但我们只取得第一条
		/// </summary>
        /// <returns>返回DmsMessageSendAttachListDataEntity类对象</returns>
        public DmsMessageSendAttachListDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // If whereCause matches several rows, only the first row the server returns is mapped;
            // the rest stay unread when the reader is disposed.
            string sql = string.Format("SELECT * FROM dms_messageSendAttachList WHERE {0}", whereCause);
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);
			
            DmsMessageSendAttachListDataEntity entity = null;
            using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
			}
			
            return entity;
			
		}

		/// <summary>
		/// 取得dms_messageSendAttachList表中的所有数据
		/// </summary>
        /// <param name="isSortDesc">表示是否要按主键进行倒序排序</param>
        /// <returns>返回DmsMessageSendAttachListDataEntity类对象的列表</returns>
        public List<DmsMessageSendAttachListDataEntity> SelectAll(bool isSortDesc)
		{
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand( isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsMessageSendAttachListDataEntity> entitiesList = null;
			using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                _isGotColumnsOrdinal = false;
                // MapDataEntitiesList reads until the reader is exhausted, so the whole table is
                // loaded into memory; an empty table gives an empty list.
                entitiesList = MapDataEntitiesList(reader);
			}
			
            return entitiesList;
			
		}
		
        /// <summary>
		/// 根据whereCause取得dms_messageSendAttachList表中的所有数据
		/// </summary>
        /// <param name="whereCause">查询条件</param>
        /// <param name="sortOrder">用于排序的字符串</param>
        /// <returns>返回DmsMessageSendAttachListDataEntity类对象的列表</returns>
        public List<DmsMessageSendAttachListDataEntity> Select(string whereCause, string sortOrder)
		{
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();

		    string sql;
            // A null or empty sortOrder drops the ORDER BY clause. For example, whereCause
            // "msg_sendId=3" with sortOrder "msg_attachId DESC" gives SELECT * FROM
            // dms_messageSendAttachList WHERE msg_sendId=3 ORDER BY msg_attachId DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
		        sql = string.Format("SELECT * FROM dms_messageSendAttachList WHERE {0}", whereCause);
		    }
            else
            {
                sql = string.Format("SELECT * FROM dms_messageSendAttachList WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);

            List<DmsMessageSendAttachListDataEntity> entitiesList = null;
			using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                _isGotColumnsOrdinal = false;
                entitiesList = MapDataEntitiesList(reader);
			}
			
            return entitiesList;
			
		}

        /// <summary>
		/// 根据自定义的SQL语句来取得DmsMessageSendAttachList表中的所有数据
        /// 请小心使用
		/// </summary>
        /// <param name="sql">自定义的SQL语句</param>
        /// <returns>返回DmsMessageSendAttachListDataEntity类对象的列表</returns>
        public List<DmsMessageSendAttachListDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL runs as given. Its result must contain msg_attachId, msg_sendId,
            // msg_attachFileType and msg_attachFileId by those names, or GetOrdinal throws while
            // the first row is mapped; extra columns are not read.
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);

            List<DmsMessageSendAttachListDataEntity> entitiesList = null;
            using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
            {
                _isGotColumnsOrdinal = false;
                entitiesList = MapDataEntitiesList(reader);
            }

            return entitiesList;

        }

        /// <summary>
		/// 仅根据whereCause中的条件来判断dms_messageSendAttachList表中是否存在数据
		/// </summary>
        /// <param name="whereCause">查询条件</param>
        /// <returns>存在返回true，否则返回false</returns>
        public bool IsExists(string whereCause)
		{
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds the same SELECT * text as Select and passes it to MySqlDataAccess.IsExists,
            // which decides the result; whereCause must be a complete condition.
            string sql = string.Format("SELECT * FROM dms_messageSendAttachList WHERE {0}", whereCause);
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);
			
            return msSqlDataAccess.IsExists(mySqlCommand);
			
		}
		
		#endregion
		
        #endregion

        
    }
}
