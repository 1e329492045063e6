/*
 * Maps rows of the fileE_receiveMember MySQL table to FileEReceiveMemberDataEntity objects and
 * writes entities back with hand-written SQL. Each data operation asks the factory for a fresh
 * data access object and builds a text command for it. Readers are turned into entities by
 * MapDataEntity, one row per call, while MapDataEntitiesList repeats it until no row remains.
 * Column ordinals are looked up on a reader's first row and cached in instance fields, which is
 * why each Select method clears _isGotColumnsOrdinal before mapping.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;

using System.Data;

using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlFileEReceiveMemberDataProvider : IFileEReceiveMemberDataProvider
    {

        #region MySQL脚本
	    private const string SQL_INSERT = "INSERT INTO fileE_receiveMember (procIncId,memberName,memberType,memberId,type) VALUES (@procIncId,@memberName,@memberType,@memberId,@type); SELECT @@IDENTITY;";
	    private const string SQL_DELETE = "DELETE FROM fileE_receiveMember WHERE id=@id";
	    private const string SQL_UPDATE = "UPDATE fileE_receiveMember SET procIncId=@procIncId,memberName=@memberName,memberType=@memberType,memberId=@memberId,type=@type WHERE id=@o_id";
    	
	    private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM fileE_receiveMember WHERE id=@id";
	    private const string SQL_SELECT_ALL = "SELECT * FROM fileE_receiveMember";
	    private const string SQL_SELECT_ALL_DESC = "SELECT * FROM fileE_receiveMember ORDER BY id DESC";
	    #endregion
  	

        /// <summary>
        /// Source of the MySQL data access objects; every operation creates a new one per call
        /// rather than the provider keeping a connection of its own.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        public MySqlFileEReceiveMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
      	
        #region GetColumnsOrdinal
        /// <summary>
        /// Set once the current reader's column ordinals are cached in the _colIndex fields; each
        /// Select method resets it to false before mapping so the ordinals are looked up again for
        /// its own result set.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexId;
	    protected int _colIndexProcIncId;
	    protected int _colIndexMemberName;
	    protected int _colIndexMemberType;
	    protected int _colIndexMemberId;
	    protected int _colIndexType;
	

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="reader"></param>
		public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            // Resolves columns by name, so the reader may return them in any order, but each of
            // the six names must be present or GetOrdinal throws.
            _colIndexId = reader.GetOrdinal("id");
            _colIndexProcIncId = reader.GetOrdinal("procIncId");
            _colIndexMemberName = reader.GetOrdinal("memberName");
            _colIndexMemberType = reader.GetOrdinal("memberType");
            _colIndexMemberId = reader.GetOrdinal("memberId");
            _colIndexType = reader.GetOrdinal("type");
        }

        #endregion

        #region Map用于返回实体
		/// <summary>
		/// 获得实体类
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
        public FileEReceiveMemberDataEntity MapDataEntity(MySqlDataReader reader)
        {
            FileEReceiveMemberDataEntity entity = null;

            // Each call advances the reader by one row; when no row is left the method returns
            // null, which is how MapDataEntitiesList knows to stop.
            if (reader.Read())
            {
                // Ordinals are read on the first row only and reused for later rows of the same
                // reader.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new FileEReceiveMemberDataEntity();
                entity.Id = MySqlDataReaderHelper.GetInt32(reader, _colIndexId);
                entity.ProcIncId = MySqlDataReaderHelper.GetString(reader, _colIndexProcIncId);
                entity.MemberName = MySqlDataReaderHelper.GetString(reader, _colIndexMemberName);
                // The three integer columns may be NULL: the out flag records that, and the
                // matching NotNull property stores its inverse so Insert and UpdateByPrimaryKeys
                // can pass the null state back.
                bool isDataNull; 
                entity.MemberType = MySqlDataReaderHelper.GetInt32(reader, _colIndexMemberType, out isDataNull); 
              	entity.MemberTypeNotNull = !isDataNull;
                entity.MemberId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMemberId, out isDataNull); 
              	entity.MemberIdNotNull = !isDataNull;
                entity.Type = MySqlDataReaderHelper.GetInt32(reader, _colIndexType, out isDataNull); 
              	entity.TypeNotNull = !isDataNull;
            }

            return entity;
        }

		/// <summary>
		/// 取得实体类列表
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
        public List<FileEReceiveMemberDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<FileEReceiveMemberDataEntity> listResult = new List<FileEReceiveMemberDataEntity>();

            FileEReceiveMemberDataEntity entity;
            // Primes with the first row, then keeps mapping until MapDataEntity returns null; a
            // reader with no rows yields an empty list, never null.
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                listResult.Add(entity);
                entity = MapDataEntity(reader);
            }

            return listResult;
        }
        #endregion

        #region IFileEReceiveMemberDataProvider Members

		/// <summary>
		/// 新增内容
		/// </summary>
		/// <param name="entity">实体类</param>
		public void Insert(FileEReceiveMemberDataEntity entity)
        {
            // The id column is not supplied; the trailing SELECT @@IDENTITY in SQL_INSERT makes
            // ExecuteScalar return the newly generated key.
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = db.CreateTextCommand(SQL_INSERT);

            db.AddInputParameter(cmd, "@procIncId", MySqlDbType.VarChar, entity.ProcIncId);
            db.AddInputParameter(cmd, "@memberName", MySqlDbType.VarChar, entity.MemberName);
            // Each nullable integer is sent together with its NotNull flag, the same flags
            // MapDataEntity fills in when reading.
            db.AddInputParameter(cmd, "@memberType", MySqlDbType.Int32, entity.MemberType, entity.MemberTypeNotNull);
            db.AddInputParameter(cmd, "@memberId", MySqlDbType.Int32, entity.MemberId, entity.MemberIdNotNull);
            db.AddInputParameter(cmd, "@type", MySqlDbType.Int32, entity.Type, entity.TypeNotNull);
            db.AddReturnValueParameter(cmd, "@returnValue");

            object result = db.ExecuteScalar(cmd);
            // On a non-null scalar the generated key is converted to Int32 and written back to
            // entity.Id; otherwise entity.Id keeps its previous value.
            if (result != null)
            {
                entity.Id = Convert.ToInt32(result);
            }
        }



        /// <summary>
        /// 删除内容
        /// </summary>
        /// <param name="Id">编号</param>
        public void DeleteByPrimaryKeys(Int32 Id)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = db.CreateTextCommand(SQL_DELETE);
            db.AddInputParameter(cmd, "@id", MySqlDbType.Int32, Id);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 按条件删除内容
        /// </summary>
        /// <param name="whereCause">条件</param>
        public void Delete(String whereCause)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is placed verbatim after WHERE, e.g. "procIncId = 'a1'" gives DELETE FROM
            // fileE_receiveMember WHERE procIncId = 'a1', removing every matching row.
            var cmd = db.CreateTextCommand(string.Format("DELETE FROM fileE_receiveMember WHERE {0}", whereCause));
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 修改内容
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <param name="Id">编号</param>
        public void UpdateByPrimaryKeys(FileEReceiveMemberDataEntity entity, Int32 Id)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = db.CreateTextCommand(SQL_UPDATE);

            // The row to change is chosen by the Id argument bound to @o_id; SQL_UPDATE never sets
            // the id column and entity.Id is not read.
            db.AddInputParameter(cmd, "@o_id", MySqlDbType.Int32, Id);
            db.AddInputParameter(cmd, "@procIncId", MySqlDbType.VarChar, entity.ProcIncId);
            db.AddInputParameter(cmd, "@memberName", MySqlDbType.VarChar, entity.MemberName);
            db.AddInputParameter(cmd, "@memberType", MySqlDbType.Int32, entity.MemberType, entity.MemberTypeNotNull);
            db.AddInputParameter(cmd, "@memberId", MySqlDbType.Int32, entity.MemberId, entity.MemberIdNotNull);
            db.AddInputParameter(cmd, "@type", MySqlDbType.Int32, entity.Type, entity.TypeNotNull);


            db.ExecuteNonQuery(cmd);
        }
		public FileEReceiveMemberDataEntity SelectByPrimaryKeys(Int32 Id)
		{
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = db.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            db.AddInputParameter(cmd, "@id", MySqlDbType.Int32, Id);
            FileEReceiveMemberDataEntity entity = null;

            // Returns null when no row has that id.
            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
	            _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;


		}
        /// <summary>
        /// 得到记录
        /// </summary>
        /// <param name="whereCause">条件</param>
 		public FileEReceiveMemberDataEntity SelectSingle(String whereCause)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = db.CreateTextCommand(string.Format("SELECT * FROM fileE_receiveMember WHERE {0}", whereCause));
            FileEReceiveMemberDataEntity entity = null;

            // Only the first row is mapped; any further matching rows are left unread, and null
            // comes back when nothing matches.
            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
	            _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
		}

		/// <summary>
		/// 得到所有内容
		/// </summary>
		/// <param name="isSortDesc">是否倒序</param>
		/// <returns>泛型集合</returns>
        public List<FileEReceiveMemberDataEntity> SelectAll(Boolean isSortDesc)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            // The descending variant orders by id, largest first; the ascending one adds no ORDER
            // BY, so row order is left to MySQL.
            var cmd = db.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);
            List<FileEReceiveMemberDataEntity> result ;

            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
	            _isGotColumnsOrdinal = false;
                result = MapDataEntitiesList(reader);
            }

            return result;
        }
        /// <summary>
        /// 得到部分记录
        /// </summary> 
        /// <param name="whereCause">条件</param>
		/// <param name="sortOrder">排序</param> 
        /// <returns>泛型集合</returns>
        public List<FileEReceiveMemberDataEntity> Select(String whereCause, String sortOrder)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();

            string cmdText;
            // A null or empty sortOrder omits ORDER BY; otherwise both texts are inserted
            // verbatim, e.g. "memberType = 1" and "id DESC" give SELECT * FROM fileE_receiveMember
            // WHERE memberType = 1 ORDER BY id DESC.
            if (string.IsNullOrEmpty(sortOrder))
            {
                cmdText = string.Format("SELECT * FROM fileE_receiveMember WHERE {0}", whereCause);
            }
            else
            {
                cmdText = string.Format("SELECT * FROM fileE_receiveMember WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            var cmd = db.CreateTextCommand(cmdText);
            List<FileEReceiveMemberDataEntity> result = null;

            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
	            _isGotColumnsOrdinal = false;
                result = MapDataEntitiesList(reader);
            }

            return result;
        }

        /// <summary>
        /// sql may query anything, but its result must carry the six columns GetColumnsOrdinal
        /// looks up by name, or mapping throws on the first row.
        /// </summary>
        public List<FileEReceiveMemberDataEntity> SelectCustom(String sql)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = db.CreateTextCommand(sql);
            List<FileEReceiveMemberDataEntity> result = null;
            using (MySqlDataReader reader = db.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                result = MapDataEntitiesList(reader);
            }
            return result;
        }

        /// <summary>
        /// The existence test itself is left to the data access object's IsExists, given the same
        /// SELECT * text that SelectSingle builds.
        /// </summary>
        public bool IsExists(String whereCause)
        {
            var db = _dataProviderFactory.CreateMySqlDataAccess();
            var cmd = db.CreateTextCommand(string.Format("SELECT * FROM fileE_receiveMember WHERE {0}", whereCause));
            return db.IsExists(cmd);
        }
        #endregion

    }
}
