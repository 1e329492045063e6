/*
 * Reads and writes rows of the dms_encyclicFile table, each pairing an encyclic_id with a file_id,
 * as DmsEncyclicFileDataEntity objects. Every public operation gets a new MySqlDataAccess from the
 * factory, builds a text command from a fixed SQL constant or from caller text, binds Int32
 * parameters where the SQL has placeholders, and executes it. Each method that maps rows first
 * sets _isGotColumnsOrdinal to false and then hands the reader to MapDataEntity or
 * MapDataEntitiesList. Column positions are therefore looked up on the first row of each result
 * and reused for the later rows. MapDataEntitiesList calls MapDataEntity again and again until it
 * returns null at the end of the reader.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Every keyed statement below matches a row on the pair (encyclic_id, file_id) together, never
    /// on one column alone.
    /// </summary>
    public class MySqlDmsEncyclicFileDataProvider : IDmsEncyclicFileDataProvider
    {
        #region Private constants for accessing the database

        private const string SQL_INSERT = "INSERT INTO dms_encyclicFile (encyclic_id,file_id) VALUES (@encyclic_id,@file_id); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_encyclicFile WHERE encyclic_id=@encyclic_id AND file_id=@file_id";
        private const string SQL_UPDATE = "UPDATE dms_encyclicFile SET encyclic_id=@encyclic_id,file_id=@file_id WHERE encyclic_id=@o_encyclic_id AND file_id=@o_file_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_encyclicFile WHERE encyclic_id=@encyclic_id AND file_id=@file_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_encyclicFile";
        /// <summary>
        /// Sorts by encyclic_id first, and by file_id only among rows with the same encyclic_id;
        /// SQL_SELECT_ALL has no ORDER BY, so its row order is left to the database.
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_encyclicFile ORDER BY encyclic_id DESC,file_id DESC";

        #endregion

        #region Class member variables

        /// <summary>
        /// Source of a new data-access object for each call; the provider holds no connection or
        /// command of its own between calls.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// True once the column positions below have been read from the current result set; it is
        /// cleared before each new reader, since a different query could return the columns in
        /// other positions.
        /// </summary>
        protected Boolean _isGotColumnsOrdinal;

        /// <summary>
        /// These positions are filled by GetColumnsOrdinal and are only valid while
        /// _isGotColumnsOrdinal is true for the reader in use.
        /// </summary>
        protected Int32 _colIndexEncyclicId;				//encyclic_id
        protected Int32 _colIndexFileId;				//file_id


        #endregion

        #region Constructor

        public MySqlDmsEncyclicFileDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Class private methods

        /// <summary>
        /// Finds the columns by name, so SELECT * works whatever the column order; GetOrdinal
        /// throws if a name is absent, so any result set mapped here, including one from
        /// SelectCustom, must contain both columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexEncyclicId = reader.GetOrdinal("encyclic_id");  		//encyclic_id
            _colIndexFileId = reader.GetOrdinal("file_id");  		//file_id

        }


        /// <summary>
        /// Maps a data reader row to DmsEncyclicFileDataEntity.
        /// </summary>
        /// <param name="reader">The <see cref="MySqlDataReader"/> to read the data row.</param>
        /// <returns>DmsEncyclicFileDataEntity instance.</returns>
        public DmsEncyclicFileDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsEncyclicFileDataEntity entity = null;
            // Read moves to the next row and returns false at the end; the null returned then
            // stops MapDataEntitiesList and is the "not found" result of the single-row selects.
            if (reader.Read())
            {
                // The lookup runs on the first row only; the later rows of the same reader reuse
                // the stored positions.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsEncyclicFileDataEntity();

                entity.EncyclicId = MySqlDataReaderHelper.GetInt32(reader, _colIndexEncyclicId);
                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
            }

            return entity;
        }


        /// <summary>
        /// Maps a data reader to a DmsEncyclicFileDataEntity list.
        /// </summary>
        /// <param name="reader">The data reader to read the data from.</param>
        /// <returns>DmsEncyclicFileDataEntity instance list.</returns>

        public List<DmsEncyclicFileDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsEncyclicFileDataEntity> DmsEncyclicFileDataEntities = new List<DmsEncyclicFileDataEntity>();

            DmsEncyclicFileDataEntity entity = null;
            // For three rows, three entities are added and the fourth call returns null; for no
            // rows the result is an empty list, not null.
            while ((entity = MapDataEntity(reader)) != null)
            {
                DmsEncyclicFileDataEntities.Add(entity);
            }

            return DmsEncyclicFileDataEntities;
        }


        #endregion

        #region IDmsEncyclicFileDataProvider Members

        // Insert Method
        /// <summary>
        /// Insert <see cref="DmsEncyclicFileDataEntity"/> into database.
        /// </summary>
        /// <param name="entity">DmsEncyclicFileDataEntity object.</param>
        public void Insert(DmsEncyclicFileDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);

            // file_id
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, entity.FileId);

            dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");
            dataAccess.ExecuteScalar(dbCommand);

        }


        // Delete methods

        /// <summary>
        /// Delete <see cref="DmsEncyclicFileDataEntity" /> from database by EncyclicId , FileId .
        /// </summary>
        /// <param name="EncyclicId"></param>
		/// <param name="FileId"></param>
        public void DeleteByPrimaryKeys(Int32 EncyclicId, Int32 FileId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

            // file_id
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, FileId);


            // When no row has this pair, the statement deletes nothing.
            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);


        }

        /// <summary>
        /// whereCause is pasted as raw SQL after WHERE, so it must be a complete condition, such as
        /// "file_id=7"; an empty string leaves a bare WHERE that MySQL rejects.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_encyclicFile WHERE " + whereCause);
            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Removes every file link of one encyclic, whatever its file_id; an encyclic with no links
        /// is left unchanged.
        /// </summary>
        public void DeleteByEncyclicId(int EncyclicId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_encyclicFile WHERE encyclic_id = @encyclic_id");
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);
        }



        // Update methods
        /// <summary>
        /// Update <see cref="DmsEncyclicFileDataEntity" /> from database by EncyclicId , FileId .
        /// </summary>
        /// <param name="entity"><see cref="DmsEncyclicFileDataEntity" /> object.</param>
        /// <param name="EncyclicId"></param>
		/// <param name="FileId"></param>
        public void UpdateByPrimaryKeys(DmsEncyclicFileDataEntity entity, Int32 EncyclicId, Int32 FileId)
        {
            // Example: entity {EncyclicId=5, FileId=9} with keys (5, 7) turns row (5, 7) into (5,
            // 9); if no row (5, 7) exists, nothing changes.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@o_encyclic_id", MySqlDbType.Int32, EncyclicId);
			
            // file_id
            dataAccess.AddInputParameter(dbCommand, "@o_file_id", MySqlDbType.Int32, FileId);
			

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);

            // file_id
            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, entity.FileId);

            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);
        }


        // Select methods
        /// <summary>
        /// SELECT a <see cref="DmsEncyclicFileDataEntity" /> object from database by EncyclicId , FileId .
        /// </summary>
        /// <param name="EncyclicId"></param>
		/// <param name="FileId"></param>
        /// <returns>If success, return a <see cref="DmsEncyclicFileDataEntity" /> object, otherwise retrun null.</returns>
        public DmsEncyclicFileDataEntity SelectByPrimaryKeys(Int32 EncyclicId, Int32 FileId)
        {
            DmsEncyclicFileDataEntity entity = null;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

            dataAccess.AddInputParameter(dbCommand, "@file_id", MySqlDbType.Int32, FileId);



            // The using block disposes the reader once the row has been mapped, before the entity
            // is returned.
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                // Cleared so that MapDataEntity reads the column positions from this reader and
                // not from an earlier query.
                _isGotColumnsOrdinal = false;

                // Reads at most one row; if the pair matches nothing, entity stays null.
                entity = MapDataEntity(reader);

            }	// end of using				

            return entity;
        }

        public DmsEncyclicFileDataEntity SelectSingle(string whereCause)
        {
            DmsEncyclicFileDataEntity entity = null;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Like Delete, this pastes whereCause into the SQL text unchanged.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_encyclicFile WHERE " + whereCause);
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                // Only the first row is mapped, even if the condition matches several; with no
                // ORDER BY, the database decides which row comes first.
                entity = MapDataEntity(reader);

            }	// end of using				
            return entity;
        }

        /// <summary>
        /// SELECT all <see cref="DmsEncyclicFileDataEntity" /> objects from database.
        /// </summary>
        /// <returns>A <see cref="DmsEncyclicFileDataEntity" /> objects List, empty if there are none.</returns>
        public List<DmsEncyclicFileDataEntity> SelectAll(Boolean isSortDesc)
        {
            List<DmsEncyclicFileDataEntity> DmsEncyclicFileDataEntities = null;


            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc=true picks the ordered query; false returns rows in the database's own
            // order.
            string sql = isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL;

            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);

            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;

                DmsEncyclicFileDataEntities = MapDataEntitiesList(reader);

            }	// end of using				

            return DmsEncyclicFileDataEntities;
        }

        public List<DmsEncyclicFileDataEntity> Select(string whereCause, string sortOrder)
        {
            List<DmsEncyclicFileDataEntity> dataEntityList = null;

            // A null or empty sortOrder drops the ORDER BY; Select("encyclic_id=3", "file_id
            // DESC") builds "SELECT * FROM dms_encyclicFile WHERE encyclic_id=3 ORDER BY file_id
            // DESC".
            string strSQL = string.IsNullOrEmpty(sortOrder) ?
                ("SELECT * FROM dms_encyclicFile WHERE " + whereCause) : ("SELECT * FROM dms_encyclicFile WHERE " + whereCause + " ORDER BY " + sortOrder);

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(strSQL);
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                dataEntityList = MapDataEntitiesList(reader);
            }	// end of using				
            return dataEntityList;
        }

        public List<DmsEncyclicFileDataEntity> SelectByEncyclicId(int EncyclicId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // Unlike DeleteByEncyclicId's sibling methods that take text, the id here is bound as
            // a parameter, not pasted into the SQL.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_encyclicFile WHERE encyclic_id = @encyclic_id");
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

            List<DmsEncyclicFileDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                dataEntityList = MapDataEntitiesList(reader);
            }	// end of using				
            return dataEntityList;
        }

        public List<DmsEncyclicFileDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL is run as given; it may query any table, as long as its result has
            // encyclic_id and file_id columns for GetColumnsOrdinal.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
            List<DmsEncyclicFileDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                dataEntityList = MapDataEntitiesList(reader);
            }	// end of using				
            return dataEntityList;
        }

        public Boolean IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The full row query is handed to the data-access IsExists, which gives the Boolean;
            // no entity is mapped, so the ordinal state is left alone.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_encyclicFile WHERE " + whereCause);
            return dataAccess.IsExists(dbCommand);
        }
        #endregion
    }

}
