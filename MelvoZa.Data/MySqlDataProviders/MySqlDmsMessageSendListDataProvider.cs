/*
 * Reads and writes rows of dms_messageSendList as DmsMessageSendListDataEntity objects, with each
 * call using its own MySqlDataAccess from the factory. Insert and UpdateByPrimaryKeys bind all
 * nine non-key fields as typed parameters, and Insert stores the generated msg_sendId back on the
 * entity. Each select clears _isGotColumnsOrdinal. MapDataEntity then reads column positions from
 * the first row and converts each field with MySqlDataReaderHelper, and MapDataEntitiesList
 * repeats this until the reader has no rows left. Methods that take whereCause, sortOrder or sql
 * put that text into the statement unchanged.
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
	/// DmsMessageSendListDataProvider的MySql实现
    /// 类名：DmsMessageSendListDataProvider
    /// 描述：OA系统所有短信签名表操作类
    /// 创建时间：2015-10-16
    /// </summary>
    public class MySqlDmsMessageSendListDataProvider : IDmsMessageSendListDataProvider
    {
        #region 私有常量
        const string SQL_INSERT = "INSERT INTO dms_messageSendList (instance_id,msg_title,msg_sendManId,msg_sendTime,msg_inceptManType,msg_inceptMan,msg_content,msg_isUrgent,msg_isSend) VALUES (@instance_id,@msg_title,@msg_sendManId,@msg_sendTime,@msg_inceptManType,@msg_inceptMan,@msg_content,@msg_isUrgent,@msg_isSend); SELECT @@IDENTITY;";
        const string SQL_DELETE = "DELETE FROM dms_messageSendList WHERE msg_sendId=@msg_sendId";
        const string SQL_UPDATE = "UPDATE dms_messageSendList SET instance_id=@instance_id,msg_title=@msg_title,msg_sendManId=@msg_sendManId,msg_sendTime=@msg_sendTime,msg_inceptManType=@msg_inceptManType,msg_inceptMan=@msg_inceptMan,msg_content=@msg_content,msg_isUrgent=@msg_isUrgent,msg_isSend=@msg_isSend WHERE msg_sendId=@o_msg_sendId";
        const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_messageSendList WHERE msg_sendId=@msg_sendId";
        const string SQL_SELECT_ALL = "SELECT * FROM dms_messageSendList";
        /// <summary>
        /// Orders rows by msg_sendId, highest first; the plain SQL_SELECT_ALL gives no order
        /// guarantee.
        /// </summary>
        const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_messageSendList ORDER BY msg_sendId DESC";
        #endregion

        #region 私有变量
		protected DataProviderFactory _dataProviderFactory;	
		/// <summary>
		/// Each select sets this to false before mapping, and MapDataEntity sets it to true after
		/// the first row; the flag and the ordinals below are shared by every call on this
		/// instance.
		/// </summary>
		protected bool _isGotColumnsOrdinal;
        /// <summary>
        /// Ten column positions, one per mapped field, filled together by GetColumnsOrdinal and
        /// valid only for the reader they came from.
        /// </summary>
        protected int _colIndexMsgSendId;
        protected int _colIndexInstanceId;
        protected int _colIndexMsgTitle;
        protected int _colIndexMsgSendManId;
        protected int _colIndexMsgSendTime;
        protected int _colIndexMsgInceptManType;
        protected int _colIndexMsgInceptMan;
        protected int _colIndexMsgContent;
        protected int _colIndexMsgIsUrgent;
        protected int _colIndexMsgIsSend;
        #endregion


		#region 构造方法
		public MySqlDmsMessageSendListDataProvider(DataProviderFactory dataProviderFactory)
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
		    // Looking columns up by name keeps mapping correct regardless of column order in the
		    // result. All ten names must be present, or GetOrdinal throws on the first row.
		    _colIndexMsgSendId = reader.GetOrdinal("msg_sendId");
		    _colIndexInstanceId = reader.GetOrdinal("instance_id");
		    _colIndexMsgTitle = reader.GetOrdinal("msg_title");
		    _colIndexMsgSendManId = reader.GetOrdinal("msg_sendManId");
		    _colIndexMsgSendTime = reader.GetOrdinal("msg_sendTime");
		    _colIndexMsgInceptManType = reader.GetOrdinal("msg_inceptManType");
		    _colIndexMsgInceptMan = reader.GetOrdinal("msg_inceptMan");
		    _colIndexMsgContent = reader.GetOrdinal("msg_content");
		    _colIndexMsgIsUrgent = reader.GetOrdinal("msg_isUrgent");
		    _colIndexMsgIsSend = reader.GetOrdinal("msg_isSend");
        }

        /// <summary>
        /// 将DataReader内的当前记录映射到DmsMessageSendListDataEntity类中
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>添充好的DmsMessageSendListDataEntity实体</returns>
	    public DmsMessageSendListDataEntity MapDataEntity(MySqlDataReader reader)
		{
            DmsMessageSendListDataEntity dmsmessagesendlistDataEntity = null;
			
            // Returns null once Read finds no further row; a caller gets null from an empty
            // result, and MapDataEntitiesList ends its loop on it.
            if (reader.Read())
			{
                // Only the first row of each reader triggers the ordinal lookup, and later rows
                // reuse the cached positions.
                if (!this._isGotColumnsOrdinal)
				{
                    GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
				}
				
                dmsmessagesendlistDataEntity = new DmsMessageSendListDataEntity();
                dmsmessagesendlistDataEntity.MsgSendId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsgSendId);
                dmsmessagesendlistDataEntity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                // Text columns go through GetString, the send time through GetDateTime and the two
                // flags through GetBoolean, matching the entity's property types.
                dmsmessagesendlistDataEntity.MsgTitle = MySqlDataReaderHelper.GetString(reader, _colIndexMsgTitle);
                dmsmessagesendlistDataEntity.MsgSendManId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsgSendManId);
                dmsmessagesendlistDataEntity.MsgSendTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexMsgSendTime);
                dmsmessagesendlistDataEntity.MsgInceptManType = MySqlDataReaderHelper.GetInt32(reader, _colIndexMsgInceptManType);
                dmsmessagesendlistDataEntity.MsgInceptMan = MySqlDataReaderHelper.GetString(reader, _colIndexMsgInceptMan);
                dmsmessagesendlistDataEntity.MsgContent = MySqlDataReaderHelper.GetString(reader, _colIndexMsgContent);
                // msg_isUrgent and msg_isSend are written as MySqlDbType.Byte by Insert and
                // UpdateByPrimaryKeys and are read back here as booleans.
                dmsmessagesendlistDataEntity.MsgIsUrgent = MySqlDataReaderHelper.GetBoolean(reader, _colIndexMsgIsUrgent);
                dmsmessagesendlistDataEntity.MsgIsSend = MySqlDataReaderHelper.GetBoolean(reader, _colIndexMsgIsSend);
			}
            
            return dmsmessagesendlistDataEntity;
            
		}

        /// <summary>
        /// 将DataReader内的所有记录映射到DmsMessageSendListDataEntity实体类的列表中
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>添充好的DmsMessageSendListDataEntity实体列表</returns>
        public List<DmsMessageSendListDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
            // Starting from an empty list means a query with no rows returns an empty list rather
            // than null.
            List<DmsMessageSendListDataEntity> entitiesList = new List<DmsMessageSendListDataEntity>();
            DmsMessageSendListDataEntity dmsmessagesendlistDataEntity = null;
			
            // Each call consumes one row. For example, two rows in the reader give two Add calls;
            // the third MapDataEntity call returns null and stops the loop.
            dmsmessagesendlistDataEntity = MapDataEntity(reader);
            while (dmsmessagesendlistDataEntity != null)
			{
                entitiesList.Add(dmsmessagesendlistDataEntity);
                dmsmessagesendlistDataEntity = MapDataEntity(reader);
			}
			
            return entitiesList;
            
		}

		#region 数据添加Insert方法
		
		/// <summary>
        /// 向dms_messageSendList表中插入一条记录
		/// </summary>
        /// <param name="entity">要插入的数据实体</param>
        public void Insert(DmsMessageSendListDataEntity entity)
        {
            // Each call gets a fresh MySqlDataAccess, and the provider keeps no data access object
            // between calls.
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_INSERT);
			
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@instance_id", MySqlDbType.Int32,  entity.InstanceId);
            // Title and recipient are bound as VarString, content as Text and the two flags as
            // Byte; each parameter name must match its @ placeholder in SQL_INSERT.
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_title", MySqlDbType.VarString,  entity.MsgTitle);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendManId", MySqlDbType.Int32,  entity.MsgSendManId);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendTime", MySqlDbType.DateTime, entity.MsgSendTime);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_inceptManType", MySqlDbType.Int32,  entity.MsgInceptManType);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_inceptMan", MySqlDbType.VarString,  entity.MsgInceptMan);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_content", MySqlDbType.Text,  entity.MsgContent);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_isUrgent", MySqlDbType.Byte,  entity.MsgIsUrgent);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_isSend", MySqlDbType.Byte,  entity.MsgIsSend);
			
			msSqlDataAccess.AddReturnValueParameter(mySqlCommand, "@returnValue");
			
			// The scalar is the new msg_sendId from SELECT @@IDENTITY. For example, 108 becomes
			// entity.MsgSendId = 108 after Convert.ToInt32, and a null result leaves MsgSendId
			// unchanged.
			object returnValue = msSqlDataAccess.ExecuteScalar(mySqlCommand);
            if (returnValue != null)
            {
				entity.MsgSendId = Convert.ToInt32(returnValue);
            }
        }
        #endregion
        

        #region 数据删除Delete方法
        
        /// <summary>
		/// 删除一条记录
        /// 是根据表的主键来删除的
        /// 请小心使用，因为该方法可能删除多条记录
		/// </summary>
        public void DeleteByPrimaryKeys(int MsgSendId)
        {
			MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_DELETE);
			
            // Deletes only rows with this msg_sendId; when none match, nothing is removed.
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendId", MySqlDbType.Int32, MsgSendId);			
			
            msSqlDataAccess.ExecuteNonQuery(mySqlCommand);
		}

		
        /// <summary>
		/// 根据whereCause删除一条记录
		/// 请小心使用，因为该方法可能删除多条记录
		/// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause becomes the literal WHERE text; for example, "msg_isSend=0" deletes every
            // row whose msg_isSend is 0. No parameters are used, so quoting string values inside
            // it is the caller's job, and an empty string leaves a bare WHERE that MySQL rejects.
            string sql = string.Format("DELETE FROM dms_messageSendList WHERE {0}", whereCause);
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);

            msSqlDataAccess.ExecuteNonQuery(mySqlCommand);
		}
        #endregion
        
        
        #region 数据更新UpdateByPrimaryKeys方法
        
        /// <summary>
        /// 修改一条数据记录
        /// </summary>
        /// <param name="entity">要修改的数据实体记录</param>
        /// <param name="MsgSendId"></param>
        public void UpdateByPrimaryKeys(DmsMessageSendListDataEntity entity, int MsgSendId)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_UPDATE);

			// The target row comes from the MsgSendId argument, not from entity.MsgSendId, which
			// this method never reads; passing 7 with an entity whose MsgSendId is 3 overwrites
			// row 7.
			msSqlDataAccess.AddInputParameter(mySqlCommand, "@o_msg_sendId", MySqlDbType.Int32,  MsgSendId);			
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@instance_id", MySqlDbType.Int32,  entity.InstanceId);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_title", MySqlDbType.VarString,  entity.MsgTitle);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendManId", MySqlDbType.Int32,  entity.MsgSendManId);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendTime", MySqlDbType.DateTime, entity.MsgSendTime);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_inceptManType", MySqlDbType.Int32,  entity.MsgInceptManType);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_inceptMan", MySqlDbType.VarString,  entity.MsgInceptMan);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_content", MySqlDbType.Text,  entity.MsgContent);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_isUrgent", MySqlDbType.Byte,  entity.MsgIsUrgent);
            msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_isSend", MySqlDbType.Byte,  entity.MsgIsSend);
            
            msSqlDataAccess.ExecuteNonQuery(mySqlCommand);
        }
        #endregion


		#region 数据选择方法
		
		/// <summary>
        /// 根据主键来取得表dms_messageSendList的一条记录
		/// </summary>
        /// <returns>返回DmsMessageSendListDataEntity类对象</returns>
        public DmsMessageSendListDataEntity SelectByPrimaryKeys(int MsgSendId)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			
			msSqlDataAccess.AddInputParameter(mySqlCommand, "@msg_sendId", MySqlDbType.Int32, MsgSendId);			
			
            DmsMessageSendListDataEntity entity = null;
            // The using block disposes the reader after the single row has been mapped.
            using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                // Resetting the flag makes MapDataEntity take ordinals from this reader rather
                // than from a previous query's reader.
                _isGotColumnsOrdinal = false;
                // At most one row is read, and a key with no matching row gives null.
                entity = MapDataEntity(reader);
			}
			
            return entity;
			
		}

        /// <summary>
		/// 根据whereCause来取得表dms_messageSendList的一条记录
		/// 请小心使用，因为该方法可能返回多条记录，但我们只取得第一条
		/// </summary>
        /// <returns>返回DmsMessageSendListDataEntity类对象</returns>
        public DmsMessageSendListDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Only the first row the server returns is mapped, so when several rows match, the
            // result depends on the server's row order.
            string sql = string.Format("SELECT * FROM dms_messageSendList WHERE {0}", whereCause);
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);
			
            DmsMessageSendListDataEntity entity = null;
            using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
			}
			
            return entity;
			
		}

		/// <summary>
		/// 取得dms_messageSendList表中的所有数据
		/// </summary>
        /// <param name="isSortDesc">表示是否要按主键进行倒序排序</param>
        /// <returns>返回DmsMessageSendListDataEntity类对象的列表</returns>
        public List<DmsMessageSendListDataEntity> SelectAll(bool isSortDesc)
		{
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // When isSortDesc is true, SQL_SELECT_ALL_DESC is used and the highest msg_sendId
            // comes first; when it is false, the query has no ORDER BY.
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand( isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsMessageSendListDataEntity> entitiesList = null;
			using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                _isGotColumnsOrdinal = false;
                // Every row of the table is put into the list before the reader closes; an empty
                // table yields an empty list.
                entitiesList = MapDataEntitiesList(reader);
			}
			
            return entitiesList;
			
		}
		
        /// <summary>
		/// 根据whereCause取得dms_messageSendList表中的所有数据
		/// </summary>
        /// <param name="whereCause">查询条件</param>
        /// <param name="sortOrder">用于排序的字符串</param>
        /// <returns>返回DmsMessageSendListDataEntity类对象的列表</returns>
        public List<DmsMessageSendListDataEntity> Select(string whereCause, string sortOrder)
		{
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();

		    string sql;
            // For example, whereCause "msg_sendManId=4" with sortOrder "msg_sendTime DESC" gives
            // SELECT * FROM dms_messageSendList WHERE msg_sendManId=4 ORDER BY msg_sendTime DESC.
            // With sortOrder null or "", the ORDER BY part is left out.
            if (string.IsNullOrEmpty(sortOrder))
            {
		        sql = string.Format("SELECT * FROM dms_messageSendList WHERE {0}", whereCause);
		    }
            else
            {
                sql = string.Format("SELECT * FROM dms_messageSendList WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);

            List<DmsMessageSendListDataEntity> entitiesList = null;
			using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
			{
                _isGotColumnsOrdinal = false;
                entitiesList = MapDataEntitiesList(reader);
			}
			
            return entitiesList;
			
		}

        /// <summary>
		/// 根据自定义的SQL语句来取得DmsMessageSendList表中的所有数据
        /// 请小心使用
		/// </summary>
        /// <param name="sql">自定义的SQL语句</param>
        /// <returns>返回DmsMessageSendListDataEntity类对象的列表</returns>
        public List<DmsMessageSendListDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL runs unchanged. Its result set must expose all ten mapped column
            // names or GetOrdinal throws; additional columns are not read, so the query may join
            // other tables as long as those names are present.
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);

            List<DmsMessageSendListDataEntity> entitiesList = null;
            using (MySqlDataReader reader = msSqlDataAccess.ExecuteReader(mySqlCommand))
            {
                _isGotColumnsOrdinal = false;
                entitiesList = MapDataEntitiesList(reader);
            }

            return entitiesList;

        }

        /// <summary>
		/// 仅根据whereCause中的条件来判断dms_messageSendList表中是否存在数据
		/// </summary>
        /// <param name="whereCause">查询条件</param>
        /// <returns>存在返回true，否则返回false</returns>
        public bool IsExists(string whereCause)
		{
            MySqlDataAccess msSqlDataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Builds the same SELECT * statement as Select and leaves the existence test to
            // MySqlDataAccess.IsExists.
            string sql = string.Format("SELECT * FROM dms_messageSendList WHERE {0}", whereCause);
            MySqlCommand mySqlCommand = msSqlDataAccess.CreateTextCommand(sql);
			
            return msSqlDataAccess.IsExists(mySqlCommand);
			
		}
		
		#endregion
		
        #endregion

        
    }
}
