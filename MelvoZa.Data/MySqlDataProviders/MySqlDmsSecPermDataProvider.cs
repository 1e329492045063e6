/*
 * Maps rows of dms_secPerm to DmsSecPermDataEntity objects and back with hand-written SQL, the row
 * key being the pair cate_id and perm_level. Every database call gets its own MySqlDataAccess from
 * the factory. Reads funnel through MapDataEntity, which consumes one reader row per call, and
 * MapDataEntitiesList, which repeats that call until the rows run out. Unlike the message
 * provider, the update here rewrites the key columns too, and insert reads back no id since both
 * key columns come from the entity. Methods taking whereCause or sortOrder place that text in the
 * statement unchanged.
 */
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// Plain-SQL provider of dms_secPerm, keyed by (cate_id, perm_level).
	/// </summary>
	public class MySqlDmsSecPermDataProvider : IDmsSecPermDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;

		public MySqlDmsSecPermDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}

		/// <summary>
		/// Reads the next row and maps its eight int columns, or returns null when the reader is
		/// exhausted; each call moves the reader forward.
		/// </summary>
		public DmsSecPermDataEntity MapDataEntity(MySqlDataReader reader)
		{
			DmsSecPermDataEntity entity = null;

			if (reader.Read())
			{
				entity = new DmsSecPermDataEntity();
				entity.CateId = MySqlDataReaderHelper.GetInt32(reader, "cate_id");
				entity.PermLevel = MySqlDataReaderHelper.GetInt32(reader, "perm_level");
				entity.PermFolder = MySqlDataReaderHelper.GetInt32(reader, "perm_folder");
				entity.PermFolders = MySqlDataReaderHelper.GetInt32(reader, "perm_folders");
				entity.PermFiles = MySqlDataReaderHelper.GetInt32(reader, "perm_files");
				entity.PermPermFileVers = MySqlDataReaderHelper.GetInt32(reader, "perm_permFileVers");
				entity.PermCateId = MySqlDataReaderHelper.GetInt32(reader, "perm_cateId");
				entity.PermPermFileAttachs = MySqlDataReaderHelper.GetInt32(reader, "perm_permFileAttachs");
			}

			return entity;
		}

		/// <summary>
		/// An empty result gives an empty list; the loop stops at the first null from
		/// MapDataEntity.
		/// </summary>
		public List<DmsSecPermDataEntity> MapDataEntitiesList(MySqlDataReader reader)
		{
			List<DmsSecPermDataEntity> entitys = new List<DmsSecPermDataEntity>();
			DmsSecPermDataEntity entity = MapDataEntity(reader);
			while (entity != null)
			{
				entitys.Add(entity);
				entity = MapDataEntity(reader);
			}
			return entitys;
		}

		/// <summary>
		/// Binds all eight columns, including both key columns, so the same bindings serve the
		/// INSERT and the SET part of the UPDATE.
		/// </summary>
		private void AddParameters(MySqlDataAccess dataAccess, MySqlCommand cmd, DmsSecPermDataEntity entity)
		{
			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, entity.CateId);
			dataAccess.AddInputParameter(cmd, "@perm_level", MySqlDbType.Int32, entity.PermLevel);
			dataAccess.AddInputParameter(cmd, "@perm_folder", MySqlDbType.Int32, entity.PermFolder);
			dataAccess.AddInputParameter(cmd, "@perm_folders", MySqlDbType.Int32, entity.PermFolders);
			dataAccess.AddInputParameter(cmd, "@perm_files", MySqlDbType.Int32, entity.PermFiles);
			dataAccess.AddInputParameter(cmd, "@perm_permFileVers", MySqlDbType.Int32, entity.PermPermFileVers);
			dataAccess.AddInputParameter(cmd, "@perm_cateId", MySqlDbType.Int32, entity.PermCateId);
			dataAccess.AddInputParameter(cmd, "@perm_permFileAttachs", MySqlDbType.Int32, entity.PermPermFileAttachs);
		}

		private List<DmsSecPermDataEntity> SelectList(string sql)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(sql);
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				return MapDataEntitiesList(reader);
			}
		}

		/// <summary>
		/// Both key values come from the entity, and no generated id is read back.
		/// </summary>
		private const string SQL_INSERT = "INSERT INTO dms_secPerm (cate_id,perm_level,perm_folder,perm_folders,perm_files,perm_permFileVers,perm_cateId,perm_permFileAttachs) VALUES (@cate_id,@perm_level,@perm_folder,@perm_folders,@perm_files,@perm_permFileVers,@perm_cateId,@perm_permFileAttachs)";

		public void Insert(DmsSecPermDataEntity entity)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);
			AddParameters(dataAccess, cmd, entity);
			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Removes only rows matching both key parts.
		/// </summary>
		private const string SQL_DELETE = "DELETE FROM dms_secPerm WHERE cate_id=@cate_id AND perm_level=@perm_level";

		public void DeleteByPrimaryKeys(int cateId, int permLevel)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, cateId);
			dataAccess.AddInputParameter(cmd, "@perm_level", MySqlDbType.Int32, permLevel);
			dataAccess.ExecuteNonQuery(cmd);
		}

		public void Delete(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("DELETE FROM dms_secPerm WHERE {0}", whereCause));
			dataAccess.ExecuteNonQuery(cmd);
		}

		private const string SQL_UPDATE = "UPDATE dms_secPerm SET cate_id=@cate_id,perm_level=@perm_level,perm_folder=@perm_folder,perm_folders=@perm_folders,perm_files=@perm_files,perm_permFileVers=@perm_permFileVers,perm_cateId=@perm_cateId,perm_permFileAttachs=@perm_permFileAttachs WHERE cate_id=@o_cate_id AND perm_level=@o_perm_level";

		/// <summary>
		/// Example: with entity.CateId 5, entity.PermLevel 2 and arguments 3 and 1, the row (3,1)
		/// becomes (5,2). Passing the entity's own pair keeps the key unchanged.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsSecPermDataEntity entity, int cateId, int permLevel)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);
			dataAccess.AddInputParameter(cmd, "@o_cate_id", MySqlDbType.Int32, cateId);
			dataAccess.AddInputParameter(cmd, "@o_perm_level", MySqlDbType.Int32, permLevel);
			AddParameters(dataAccess, cmd, entity);
			dataAccess.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Returns null when no row has this pair.
		/// </summary>
		public DmsSecPermDataEntity SelectByPrimaryKeys(int cateId, int permLevel)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_secPerm WHERE cate_id=@cate_id AND perm_level=@perm_level");
			dataAccess.AddInputParameter(cmd, "@cate_id", MySqlDbType.Int32, cateId);
			dataAccess.AddInputParameter(cmd, "@perm_level", MySqlDbType.Int32, permLevel);
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				return MapDataEntity(reader);
			}
		}

		/// <summary>
		/// Only the first returned row is mapped; returns null when none match.
		/// </summary>
		public DmsSecPermDataEntity SelectSingle(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_secPerm WHERE {0}", whereCause));
			using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
			{
				return MapDataEntity(reader);
			}
		}

		/// <summary>
		/// Descending sort orders by cate_id, then by perm_level within each cate_id.
		/// </summary>
		public List<DmsSecPermDataEntity> SelectAll(bool isSortDesc)
		{
			return SelectList(isSortDesc ? "SELECT * FROM dms_secPerm ORDER BY cate_id DESC,perm_level DESC" : "SELECT * FROM dms_secPerm");
		}

		/// <summary>
		/// sortOrder is appended after ORDER BY unchanged, unless it is null or empty.
		/// </summary>
		public List<DmsSecPermDataEntity> Select(string whereCause, string sortOrder)
		{
			if (string.IsNullOrEmpty(sortOrder))
			{
				return SelectList(string.Format("SELECT * FROM dms_secPerm WHERE {0}", whereCause));
			}
			return SelectList(string.Format("SELECT * FROM dms_secPerm WHERE {0} ORDER BY {1}", whereCause, sortOrder));
		}

		/// <summary>
		/// The statement must yield the column names MapDataEntity reads.
		/// </summary>
		public List<DmsSecPermDataEntity> SelectCustom(string sql)
		{
			return SelectList(sql);
		}

		/// <summary>
		/// Existence is decided by MySqlDataAccess.IsExists on the full SELECT.
		/// </summary>
		public bool IsExists(string whereCause)
		{
			MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
			MySqlCommand cmd = dataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_secPerm WHERE {0}", whereCause));
			return dataAccess.IsExists(cmd);
		}
	}
}
