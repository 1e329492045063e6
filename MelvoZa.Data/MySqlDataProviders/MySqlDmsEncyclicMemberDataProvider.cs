/*
 * Reads and writes rows of the dms_encyclicMember table, each linking an encyclic_id to a member
 * given by the pair member_type and member_id, as DmsEncyclicMemberDataEntity objects. A row's key
 * is the three columns together, and every keyed statement binds all three as Int32 parameters.
 * Each call builds its own MySqlDataAccess through the factory and runs one command. Mapping
 * methods clear _isGotColumnsOrdinal before reading, so MapDataEntity looks up the three column
 * positions on the first row of each result and reuses them. MapDataEntitiesList repeats
 * MapDataEntity until it returns null.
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
    /// The same member_id may appear with different member_type values, and each such pair is a
    /// separate member, so both columns are matched together wherever a key is used.
    /// </summary>
    public class MySqlDmsEncyclicMemberDataProvider : IDmsEncyclicMemberDataProvider
    {
        #region Private constants for accessing the database

        private const string SQL_INSERT = "INSERT INTO dms_encyclicMember (encyclic_id,member_type,member_id) VALUES (@encyclic_id,@member_type,@member_id); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_encyclicMember WHERE encyclic_id=@encyclic_id AND member_type=@member_type AND member_id=@member_id";
        private const string SQL_UPDATE = "UPDATE dms_encyclicMember SET encyclic_id=@encyclic_id,member_type=@member_type,member_id=@member_id WHERE encyclic_id=@o_encyclic_id AND member_type=@o_member_type AND member_id=@o_member_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_encyclicMember WHERE encyclic_id=@encyclic_id AND member_type=@member_type AND member_id=@member_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_encyclicMember";
        /// <summary>
        /// Orders by encyclic_id, then member_type, then member_id, all descending; e.g. (2,1,5),
        /// (2,1,3), (2,0,9), (1,1,1).
        /// </summary>
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_encyclicMember ORDER BY encyclic_id DESC,member_type DESC,member_id DESC";

        #endregion

        #region Class member variables

        /// <summary>
        /// Supplies a new data-access object for every call; no connection is kept in the provider.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Set to true after the column positions have been read for the current reader; every
        /// method that maps rows clears it first, because positions from an earlier query may not
        /// match the new one.
        /// </summary>
        protected Boolean _isGotColumnsOrdinal;

        /// <summary>
        /// Column positions are valid only for the reader for which GetColumnsOrdinal last ran.
        /// </summary>
        protected Int32 _colIndexEncyclicId;				//encyclic_id
        protected Int32 _colIndexMemberType;				//member_type
        protected Int32 _colIndexMemberId;				//member_id


        #endregion

        #region Constructor

        public MySqlDmsEncyclicMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #endregion

        #region Class private methods

        /// <summary>
        /// Looks the three columns up by name, so SELECT * with any column order maps correctly;
        /// GetOrdinal throws when a name is missing, so SQL passed to SelectCustom must return all
        /// three.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexEncyclicId = reader.GetOrdinal("encyclic_id");  		//encyclic_id
            _colIndexMemberType = reader.GetOrdinal("member_type");  		//member_type
            _colIndexMemberId = reader.GetOrdinal("member_id");  		//member_id

        }


        /// <summary>
        /// Maps a data reader row to DmsEncyclicMemberDataEntity.
        /// </summary>
        /// <param name="reader">The <see cref="MySqlDataReader"/> to read the data row.</param>
        /// <returns>DmsEncyclicMemberDataEntity instance.</returns>
        public DmsEncyclicMemberDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsEncyclicMemberDataEntity entity = null;
            // A false Read means the result is exhausted; returning null then ends the loop in
            // MapDataEntitiesList and signals "not found" to the single-row selects.
            if (reader.Read())
            {
                // Runs only on the first row; later rows of the same reader use the stored
                // positions.
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsEncyclicMemberDataEntity();

                // Values are read by stored position, so they are only correct if
                // GetColumnsOrdinal ran on this reader.
                entity.EncyclicId = MySqlDataReaderHelper.GetInt32(reader, _colIndexEncyclicId);
                entity.MemberType = MySqlDataReaderHelper.GetInt32(reader, _colIndexMemberType);
                entity.MemberId = MySqlDataReaderHelper.GetInt32(reader, _colIndexMemberId);
            }

            return entity;
        }


        /// <summary>
        /// Maps a data reader to a DmsEncyclicMemberDataEntity list.
        /// </summary>
        /// <param name="reader">The data reader to read the data from.</param>
        /// <returns>DmsEncyclicMemberDataEntity instance list.</returns>

        public List<DmsEncyclicMemberDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsEncyclicMemberDataEntity> DmsEncyclicMemberDataEntities = new List<DmsEncyclicMemberDataEntity>();

            DmsEncyclicMemberDataEntity entity = null;
            // Two matching rows give two entities, and the third call returns null; an empty
            // result gives an empty list rather than null.
            while ((entity = MapDataEntity(reader)) != null)
            {
                DmsEncyclicMemberDataEntities.Add(entity);
            }

            return DmsEncyclicMemberDataEntities;
        }


        #endregion

        #region IDmsEncyclicMemberDataProvider Members

        // Insert Method
        /// <summary>
        /// Insert <see cref="DmsEncyclicMemberDataEntity"/> into database.
        /// </summary>
        /// <param name="entity">DmsEncyclicMemberDataEntity object.</param>
        public void Insert(DmsEncyclicMemberDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_INSERT);

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);

            // member_type
            dataAccess.AddInputParameter(dbCommand, "@member_type", MySqlDbType.Int32, entity.MemberType);

            // member_id
            dataAccess.AddInputParameter(dbCommand, "@member_id", MySqlDbType.Int32, entity.MemberId);

            // Added to the same command before the INSERT batch is run.
            dataAccess.AddReturnValueParameter(dbCommand, "@returnValue");
            dataAccess.ExecuteScalar(dbCommand);

        }


        // Delete methods

        /// <summary>
        /// Delete <see cref="DmsEncyclicMemberDataEntity" /> from database by EncyclicId , MemberType , MemberId .
        /// </summary>
        /// <param name="EncyclicId"></param>
		/// <param name="MemberType"></param>
		/// <param name="MemberId"></param>
        public void DeleteByPrimaryKeys(Int32 EncyclicId, Int32 MemberType, Int32 MemberId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_DELETE);

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

            // member_type
            dataAccess.AddInputParameter(dbCommand, "@member_type", MySqlDbType.Int32, MemberType);

            // member_id
            dataAccess.AddInputParameter(dbCommand, "@member_id", MySqlDbType.Int32, MemberId);


            // When no row matches all three values, nothing is deleted.
            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);


        }

        /// <summary>
        /// whereCause becomes raw SQL after WHERE and must be a full condition, e.g. "member_type=1
        /// AND member_id=42"; an empty string leaves a bare WHERE that MySQL rejects.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_encyclicMember WHERE " + whereCause);
            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Removes all member links of one encyclic, of any member_type; other encyclics' links are
        /// untouched.
        /// </summary>
        public void DeleteByEncyclicId(int EncyclicId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("DELETE FROM dms_encyclicMember WHERE encyclic_id = @encyclic_id");
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);
            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);
        }



        // Update methods
        /// <summary>
        /// Update <see cref="DmsEncyclicMemberDataEntity" /> from database by EncyclicId , MemberType , MemberId .
        /// </summary>
        /// <param name="entity"><see cref="DmsEncyclicMemberDataEntity" /> object.</param>
        /// <param name="EncyclicId"></param>
		/// <param name="MemberType"></param>
		/// <param name="MemberId"></param>
        public void UpdateByPrimaryKeys(DmsEncyclicMemberDataEntity entity, Int32 EncyclicId, Int32 MemberType, Int32 MemberId)
        {
            // Example: entity {EncyclicId=4, MemberType=2, MemberId=8} with keys (4, 1, 8) changes
            // only the member_type of row (4, 1, 8) to 2; with no such row, nothing changes.
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_UPDATE);

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@o_encyclic_id", MySqlDbType.Int32, EncyclicId);
			
            // member_type
            dataAccess.AddInputParameter(dbCommand, "@o_member_type", MySqlDbType.Int32, MemberType);
			
            // member_id
            dataAccess.AddInputParameter(dbCommand, "@o_member_id", MySqlDbType.Int32, MemberId);
			

            // encyclic_id
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, entity.EncyclicId);

            // member_type
            dataAccess.AddInputParameter(dbCommand, "@member_type", MySqlDbType.Int32, entity.MemberType);

            // member_id
            dataAccess.AddInputParameter(dbCommand, "@member_id", MySqlDbType.Int32, entity.MemberId);

            int rowsAffected = dataAccess.ExecuteNonQuery(dbCommand);
        }


        // Select methods
        /// <summary>
        /// SELECT a <see cref="DmsEncyclicMemberDataEntity" /> object from database by EncyclicId , MemberType , MemberId .
        /// </summary>
        /// <param name="EncyclicId"></param>
		/// <param name="MemberType"></param>
		/// <param name="MemberId"></param>
        /// <returns>If success, return a <see cref="DmsEncyclicMemberDataEntity" /> object, otherwise retrun null.</returns>
        public DmsEncyclicMemberDataEntity SelectByPrimaryKeys(Int32 EncyclicId, Int32 MemberType, Int32 MemberId)
        {
            DmsEncyclicMemberDataEntity entity = null;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

            dataAccess.AddInputParameter(dbCommand, "@member_type", MySqlDbType.Int32, MemberType);

            dataAccess.AddInputParameter(dbCommand, "@member_id", MySqlDbType.Int32, MemberId);



            // The reader is disposed when the using block ends, after the single row has been
            // mapped.
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                // Cleared so that this reader's own column positions are read on its first row.
                _isGotColumnsOrdinal = false;

                // Reads at most one row; if no row matches all three key values, the result is
                // null.
                entity = MapDataEntity(reader);

            }	// end of using				

            return entity;
        }

        public DmsEncyclicMemberDataEntity SelectSingle(string whereCause)
        {
            DmsEncyclicMemberDataEntity entity = null;

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // whereCause is inserted into the SQL text as given.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_encyclicMember WHERE " + whereCause);
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                // Maps only the first matching row; with no ORDER BY, which row that is depends on
                // the database.
                entity = MapDataEntity(reader);

            }	// end of using				
            return entity;
        }

        /// <summary>
        /// SELECT all <see cref="DmsEncyclicMemberDataEntity" /> objects from database.
        /// </summary>
        /// <returns>A <see cref="DmsEncyclicMemberDataEntity" /> objects List, empty if there are none.</returns>
        public List<DmsEncyclicMemberDataEntity> SelectAll(Boolean isSortDesc)
        {
            List<DmsEncyclicMemberDataEntity> DmsEncyclicMemberDataEntities = null;


            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // isSortDesc=true selects the three-column descending order; false gives the
            // database's own row order.
            string sql = isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL;

            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);

            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                // Cleared before mapping, as in every read method here.
                _isGotColumnsOrdinal = false;

                DmsEncyclicMemberDataEntities = MapDataEntitiesList(reader);

            }	// end of using				

            return DmsEncyclicMemberDataEntities;
        }

        public List<DmsEncyclicMemberDataEntity> Select(string whereCause, string sortOrder)
        {
            List<DmsEncyclicMemberDataEntity> dataEntityList = null;

            // With sortOrder null or empty there is no ORDER BY; Select("encyclic_id=6",
            // "member_id") gives "SELECT * FROM dms_encyclicMember WHERE encyclic_id=6 ORDER BY
            // member_id".
            string strSQL = string.IsNullOrEmpty(sortOrder) ?
                ("SELECT * FROM dms_encyclicMember WHERE " + whereCause) : ("SELECT * FROM dms_encyclicMember WHERE " + whereCause + " ORDER BY " + sortOrder);

            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(strSQL);
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                dataEntityList = MapDataEntitiesList(reader);
            }	// end of using				
            return dataEntityList;
        }

        public List<DmsEncyclicMemberDataEntity> SelectByEncyclicId(int EncyclicId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The encyclic id is bound as a parameter; all members of that encyclic are returned,
            // of any type, and an encyclic with none gives an empty list.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_encyclicMember WHERE encyclic_id = @encyclic_id");
            dataAccess.AddInputParameter(dbCommand, "@encyclic_id", MySqlDbType.Int32, EncyclicId);

            List<DmsEncyclicMemberDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = dataAccess.ExecuteReader(dbCommand))
            {
                _isGotColumnsOrdinal = false;
                dataEntityList = MapDataEntitiesList(reader);
            }	// end of using				
            return dataEntityList;
        }

        public List<DmsEncyclicMemberDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            // The caller's SQL runs as written; whatever it selects must provide encyclic_id,
            // member_type and member_id columns for the mapping to succeed.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand(sql);
            List<DmsEncyclicMemberDataEntity> dataEntityList = null;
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
            // The full row query goes to the data-access IsExists, which gives the Boolean; no
            // rows are mapped and the ordinal state is not touched.
            MySqlCommand dbCommand = dataAccess.CreateTextCommand("SELECT * FROM dms_encyclicMember WHERE " + whereCause);
            return dataAccess.IsExists(dbCommand);
        }
        #endregion
    }

}
