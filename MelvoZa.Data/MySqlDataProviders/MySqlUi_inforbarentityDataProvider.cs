/*
 * Maps rows of the ui_inforbarentity table to Ui_inforbarentityDataEntity through hand-written
 * MySQL commands. Key-based operations use fixed parameterized SQL, and the other queries splice
 * caller-supplied condition and sort text into the statement. Reading goes row by row through
 * MapDataEntity, which caches column ordinals in instance fields on the first row of a result set.
 * Every select clears _isGotColumnsOrdinal first, so queries on one instance share and overwrite
 * that cached state. Each operation obtains a separate data access object from the factory.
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
	/// 此类Ui_inforbarentityDataProvider(资讯栏对应实体表)的数据访问操作类
    /// </summary>
    public class MySqlUi_inforbarentityDataProvider : IUi_inforbarentityDataProvider
    {
        #region SQL顺序参考
        #region 字段顺序索引
        
		/// <summary>
		/// Positions of the five columns in the reader currently being mapped. They are set once
		/// per result set by GetColumnsOrdinal.
		/// </summary>
		protected int _colIndexId;
		protected int _colIndexEntityname;
		protected int _colIndexInfobarid;
		protected int _colIndexIsshow;
		protected int _colIndexRemark;

        #region 根据列名获取所在列的索引的方法
        /// <summary>
        /// 根据列名获取所在列的序号
        /// </summary>
        /// <param name="reader">当前的MySqlDataReader</param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
			
			// Name-based lookup keeps mapping correct whatever column order SELECT * or custom SQL
			// produces. Any of these names absent from the result makes GetOrdinal throw.
			_colIndexId = reader.GetOrdinal("id");
			_colIndexEntityname = reader.GetOrdinal("entityname");
			_colIndexInfobarid = reader.GetOrdinal("infobarid");
			_colIndexIsshow = reader.GetOrdinal("isshow");
			_colIndexRemark = reader.GetOrdinal("remark");
		}	
        #endregion


        #endregion

		#region 其它
		private const string SQL_INSERT = "INSERT INTO ui_inforbarentity (id,entityname,infobarid,isshow,remark) VALUES (@id,@entityname,@infobarid,@isshow,@remark); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM ui_inforbarentity WHERE id=@id";
        private const string SQL_UPDATE = "UPDATE ui_inforbarentity SET id=@id,entityname=@entityname,infobarid=@infobarid,isshow=@isshow,remark=@remark WHERE id=@o_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM ui_inforbarentity WHERE id=@id";
        private const string SQL_SELECT_ALL = "SELECT * FROM ui_inforbarentity";
        /// <summary>
        /// Only this variant orders its rows. SQL_SELECT_ALL leaves row order to the server.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM ui_inforbarentity ORDER BY id DESC";
        #endregion
        #endregion

        #region 属性及构造器
        protected DataProviderFactory _dataProviderFactory;
		/// <summary>
		/// Marks that ordinals are cached for the current reader. Each select resets it before
		/// mapping so a new result set is not read with stale positions.
		/// </summary>
		protected bool _isGotColumnsOrdinal = false;

        /// <summary>
        /// 此类Ui_inforbarentityDataProvider(资讯栏对应实体表)的构造器
        /// </summary>
        /// <param name="dataProviderFactory">MySqlDataProvider工厂</param>
        public MySqlUi_inforbarentityDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

		#region Map实体方法
		/// <summary>
        /// 从MySqlDataReader中读取到记录并映射实体对像Ui_inforbarentityDataEntity(资讯栏对应实体表)
        /// </summary>
        /// <param name="reader">MySqlDataReader</param>
        /// <returns>Ui_inforbarentityDataEntity实体</returns>
        public Ui_inforbarentityDataEntity MapDataEntity(MySqlDataReader reader)
        {
            // One call reads at most one row. A null return signals the reader has no more rows.
            Ui_inforbarentityDataEntity entity = null;

            if (reader.Read())
            {
                // The ordinal lookup happens only on the first row after a reset; later rows reuse
                // the cached positions.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new Ui_inforbarentityDataEntity();

				// Id and Entityname carry no null flag. Infobarid and Isshow below are read
				// together with one.
				entity.Id = MySqlDataReaderHelper.GetInt32(reader,_colIndexId);
				entity.Entityname = MySqlDataReaderHelper.GetString(reader,_colIndexEntityname);
				// The helper returns the int plus whether the column was NULL. The entity stores
				// the inverse in a NotNull flag that Insert and Update send back.
				entity.Infobarid = MySqlDataReaderHelper.GetInt32(reader,_colIndexInfobarid,out bool _isInfobaridNull);
				entity.InfobaridNotNull = !_isInfobaridNull;
				entity.Isshow = MySqlDataReaderHelper.GetInt32(reader,_colIndexIsshow,out bool _isIsshowNull);
				entity.IsshowNotNull = !_isIsshowNull;
				entity.Remark = MySqlDataReaderHelper.GetString(reader,_colIndexRemark);

            }

            return entity;
        }

        /// <summary>
        /// 从MySqlDataReader中读取到记录并映射实体对像List(Ui_inforbarentityDataEntity)(资讯栏对应实体表)
        /// </summary>
        /// <param name="reader">MySqlDataReader</param>
        /// <returns>以Ui_inforbarentityDataEntity实体为元素的List</returns>
        public List<Ui_inforbarentityDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<Ui_inforbarentityDataEntity> list = new List<Ui_inforbarentityDataEntity>();
            Ui_inforbarentityDataEntity entity = null;

            // Keeps mapping until MapDataEntity returns null, so no rows gives an empty list.
            while ((entity = MapDataEntity(reader)) != null)
            {
                list.Add(entity);
            }

            return list;
        }
		#endregion
		
		#region 根据条件执行Insert()方法
		
		/// <summary>
        /// 插入Ui_inforbarentityDataEntity(资讯栏对应实体表)(所有字段，自增字段需为0或NULL，所有字段的插入值不能为null，如果要插并入null值，请指定InsertNullCol)
        /// </summary>
        /// <param name="entity">Ui_inforbarentityDataEntity</param>
        public void Insert(Ui_inforbarentityDataEntity entity)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(SQL_INSERT);
			dao.AddInputParameter(cmd, "@id", MySqlDbType.Int32, entity.Id);
			dao.AddInputParameter(cmd, "@entityname", MySqlDbType.VarChar, entity.Entityname);
			// The NotNull flag is passed next to the value, matching the flag set when the row was
			// mapped.
			dao.AddInputParameter(cmd, "@infobarid", MySqlDbType.Int32, entity.Infobarid, entity.InfobaridNotNull);
			dao.AddInputParameter(cmd, "@isshow", MySqlDbType.Int32, entity.Isshow, entity.IsshowNotNull);
			dao.AddInputParameter(cmd, "@remark", MySqlDbType.VarChar, entity.Remark);
			// A return-value parameter is attached before ExecuteScalar runs the batch. This
			// method does not keep the scalar result.
			dao.AddReturnValueParameter(cmd, "@returnValue");
			dao.ExecuteScalar(cmd);
		}
		#endregion
		
		#region 根据条件执行Delete()方法
		
		/// <summary>
        /// 删除Ui_inforbarentityDataEntity(资讯栏对应实体表)实体，作为条件的主键字段不能为null
        /// </summary>
        /// <param name="id">条件:对应字段id不能为Null</param>
        public void DeleteByPrimaryKeys(int id)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(SQL_DELETE);
			dao.AddInputParameter(cmd, "@id", MySqlDbType.Int32, id);
			dao.ExecuteNonQuery(cmd);
		}  

		/// <summary>
        /// 根据传入的where条件()部分) 删除条件匹配的数据行(不包括"WHERE"关键字)
        /// </summary>
        /// <param name="whereCause">不用写“WHERE”关键字</param>
        public void Delete(string whereCause)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			// The condition text is inserted verbatim. "isshow=0" gives "DELETE FROM
			// ui_inforbarentity WHERE isshow=0", while an empty string leaves a dangling WHERE the
			// server rejects.
			MySqlCommand cmd = dao.CreateTextCommand(string.Format("DELETE FROM ui_inforbarentity WHERE {0}", whereCause));
			dao.ExecuteNonQuery(cmd);
		}  
		#endregion
		
		#region 根据条件执行Update方法
			
		/// <summary>
        /// 更新Ui_inforbarentityDataEntity(资讯栏对应实体表)数据行(所有字段，如果要更新Null值，请指定UpdateNullCol)
        /// </summary>
        /// <param name="entity">Ui_inforbarentityDataEntity实体</param>
        /// <param name="id">where子句主键参数,必须提供</param>
        public void UpdateByPrimaryKeys(Ui_inforbarentityDataEntity entity, int id)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(SQL_UPDATE);
			// The key passed in selects the row through @o_id. entity.Id, bound to @id, becomes
			// its key.
			dao.AddInputParameter(cmd, "@o_id", MySqlDbType.Int32, id);
			dao.AddInputParameter(cmd, "@id", MySqlDbType.Int32, entity.Id);
			dao.AddInputParameter(cmd, "@entityname", MySqlDbType.VarChar, entity.Entityname);
			dao.AddInputParameter(cmd, "@infobarid", MySqlDbType.Int32, entity.Infobarid, entity.InfobaridNotNull);
			dao.AddInputParameter(cmd, "@isshow", MySqlDbType.Int32, entity.Isshow, entity.IsshowNotNull);
			dao.AddInputParameter(cmd, "@remark", MySqlDbType.VarChar, entity.Remark);
			dao.ExecuteNonQuery(cmd);
		}
		#endregion
		
		#region 根据条件执行Select查询
			
		/// <summary>
        /// 获取Ui_inforbarentityDataEntity(资讯栏对应实体表)实体通过主键()
        /// </summary>
        /// <param name="id">对应字段id,不允许为null值</param>
        /// <returns>Ui_inforbarentityDataEntity实体</returns>        
        public Ui_inforbarentityDataEntity SelectByPrimaryKeys(int id)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
			dao.AddInputParameter(cmd, "@id", MySqlDbType.Int32, id);
			Ui_inforbarentityDataEntity entity = null;

			using (MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				// Clearing the flag before mapping forces ordinals to be read from this reader,
				// not an earlier one.
				_isGotColumnsOrdinal = false;
				// Maps only the first row; null when the key is absent. The reader is disposed
				// when the using block ends.
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
        /// 根据传入的where条件()部分) 查询满足条件的数据行(不包括"WHERE"关键字)
        /// </summary>
        /// <param name="whereCause">不用写“WHERE”关键字</param>
        /// <returns>Ui_inforbarentityDataEntity实体</returns>
        public Ui_inforbarentityDataEntity SelectSingle(string whereCause)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dao.CreateTextCommand(string.Format("SELECT * FROM ui_inforbarentity WHERE {0}", whereCause));
			Ui_inforbarentityDataEntity entity = null;

			using (MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				// With several matching rows, only the first is mapped and the remainder are not
				// read.
				entity = MapDataEntity(reader);
			}
			return entity;
		}

		/// <summary>
        /// 获取所有资讯栏对应实体表(Ui_inforbarentityDataEntity)
        /// </summary> 
        /// <param name="isSortDesc">true:id DESC; false:id ASC</param>
        /// <returns>Ui_inforbarentityDataEntity实体的List</returns>
        public List<Ui_inforbarentityDataEntity> SelectAll(bool isSortDesc)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd;
			if(isSortDesc)
			{
				// isSortDesc picks between the two constants. false means no explicit ordering.
				cmd = dao.CreateTextCommand(SQL_SELECT_ALL_DESC);
			}
			else
			{
				cmd = dao.CreateTextCommand(SQL_SELECT_ALL);
			}
			List<Ui_inforbarentityDataEntity> list = null;

			using (MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				// Every row is mapped; an empty result gives an empty list.
				list = MapDataEntitiesList(reader);
			}
			return list;
		}

		/// <summary>
        /// 根据传入的where条件()部分) 查询满足条件的数据行的文章方法(不包括"WHERE"关键字，不包括ORDER BY)
        /// </summary>
        /// <param name="whereCause">不用写“WHERE”关键字</param>
        /// <param name="sortOrder">排序字符串,不用写“ORDER BY”部分</param>
        /// <returns>Ui_inforbarentityDataEntity实体的List</returns>
        public List<Ui_inforbarentityDataEntity> Select(string whereCause, string sortOrder)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			string sql;
			// A null or empty sortOrder omits ORDER BY. ("infobarid=1", "id") gives "SELECT * FROM
			// ui_inforbarentity WHERE infobarid=1 ORDER BY id".
			if (string.IsNullOrEmpty(sortOrder))
			{
				sql = string.Format("SELECT * FROM ui_inforbarentity WHERE {0}", whereCause);
			}
			else
			{
				sql = string.Format("SELECT * FROM ui_inforbarentity WHERE {0} ORDER BY {1}", whereCause, sortOrder);
			}
			MySqlCommand cmd = dao.CreateTextCommand(sql);
			List<Ui_inforbarentityDataEntity> list = null;

			using (MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			return list;
		}

		/// <summary>
        /// 根据自定义SQL语句返回实体列表,(比较耗性能不建议使用)
        /// </summary>
        /// <param name="sql">自定义的sql语句(符合MySql语法)</param>
        /// <returns>Ui_inforbarentityDataEntity实体的List</returns>
        public List<Ui_inforbarentityDataEntity> SelectCustom(string sql)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			// The SQL is executed unchanged. Its result must expose id, entityname, infobarid,
			// isshow and remark, or mapping throws on the first row.
			MySqlCommand cmd = dao.CreateTextCommand(sql);
			List<Ui_inforbarentityDataEntity> list = null;

			using (MySqlDataReader reader = dao.ExecuteReader(cmd))
			{
				_isGotColumnsOrdinal = false;
				list = MapDataEntitiesList(reader);
			}
			return list;
		}   
		#endregion
		
		#region 其它方法
		
		/// <summary>
        /// 根据条件判断是否存在符合条件的记录行
        /// </summary>
        /// <param name="whereCause">条件语句(不包括WHERE)</param>
        /// <returns>result</returns>
        public bool IsExists(string whereCause)
        {
			MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
			// The condition is spliced as in Select. The existence decision is made by
			// dao.IsExists and returned as is.
			MySqlCommand cmd = dao.CreateTextCommand(string.Format("SELECT * FROM ui_inforbarentity WHERE {0}", whereCause));
			return dao.IsExists(cmd);
		}
		#endregion
	}
}
