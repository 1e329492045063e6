/*
 * Reads and writes meta_attrConfig rows over MySQL and maps them to MetaAttrConfigDataEntity
 * objects. The caller supplies attr_id on insert, and an update can rewrite it. Each call gets a
 * data-access object from the factory. Each method that maps rows clears _isGotColumnsOrdinal,
 * opens a reader, maps it through MapDataEntity and closes the reader in a finally block;
 * MapDataEntity resolves column ordinals by name on the first row. Condition, sort and custom SQL
 * strings go into the command text as given, while the key-based methods bind typed parameters.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlMetaAttrConfigDataProvider : IMetaAttrConfigDataProvider
    {
              
        const string SQL_INSERT = "INSERT INTO meta_attrConfig (attr_id,attr_defaultValue,attr_mandatory,attr_config) VALUES "
		    + "(@attr_id,@attr_defaultValue,@attr_mandatory,@attr_config); SELECT @@IDENTITY;";
              
        const string SQL_DELETE = "DELETE FROM meta_attrConfig WHERE attr_id=@attr_id";
              
        const string SQL_UPDATE = "UPDATE meta_attrConfig SET attr_id=@attr_id,attr_defaultValue=@attr_defaultValue,attr_mandatory=@attr_mandatory,attr_config=@attr_config WHERE attr_id=@o_attr_id";
              
        const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM meta_attrConfig WHERE attr_id=@attr_id";
              
        const string SQL_SELECT_ALL = "SELECT * FROM meta_attrConfig";
              
        const string SQL_SELECT_ALL_DESC = "SELECT * FROM meta_attrConfig ORDER BY attr_id DESC";


        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Set to true once ordinals have been read from a reader. Every method that maps rows
        /// resets it first, because the cached positions belong to one result set.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        /// <summary>
        /// Column positions resolved by name from the current reader; MapDataEntity uses them only
        /// after GetColumnsOrdinal has run for that reader.
        /// </summary>
        protected int _colIndexAttrId = 0;
        protected int _colIndexAttrDefaultValue = 0;
        protected int _colIndexAttrMandatory = 0;
        protected int _colIndexAttrConfig = 0;

        public MySqlMetaAttrConfigDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Each column is found by name, so any mapped result set, including one from SelectCustom,
        /// must contain all four names, in any order.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexAttrId = reader.GetOrdinal("attr_id");
            _colIndexAttrDefaultValue = reader.GetOrdinal("attr_defaultValue");
            _colIndexAttrMandatory = reader.GetOrdinal("attr_mandatory");
            _colIndexAttrConfig = reader.GetOrdinal("attr_config");
        }

        /// <summary>
        /// Advances the reader one row and maps it, returning null once no rows remain;
        /// MapDataEntitiesList uses that null as its stop signal. Ordinals are looked up only on a
        /// row read while the flag is false.
        /// </summary>
        public MetaAttrConfigDataEntity MapDataEntity(MySqlDataReader reader)
        {
            MetaAttrConfigDataEntity entity = null;
            if (reader.Read())
            {
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new MetaAttrConfigDataEntity();
                entity.AttrId = MySqlDataReaderHelper.GetInt32(reader, _colIndexAttrId);
                entity.AttrDefaultValue = MySqlDataReaderHelper.GetString(reader, _colIndexAttrDefaultValue);
                // attr_mandatory is read as a boolean here, while Insert and UpdateByPrimaryKeys
                // bind it as MySqlDbType.Byte.
                entity.AttrMandatory = MySqlDataReaderHelper.GetBoolean(reader, _colIndexAttrMandatory);
                entity.AttrConfig = MySqlDataReaderHelper.GetString(reader, _colIndexAttrConfig);
            }

            return entity;
        }

        /// <summary>
        /// Collects entities until MapDataEntity returns null. No rows gives an empty list, and the
        /// caller still owns and closes the reader.
        /// </summary>
        public List<MetaAttrConfigDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<MetaAttrConfigDataEntity> entities = new List<MetaAttrConfigDataEntity>();
            MetaAttrConfigDataEntity entity = null;

            entity = MapDataEntity(reader);
            while (entity != null)
            {
                entities.Add(entity);
                entity = MapDataEntity(reader);
            }

            return entities;
        }
        
        /// <summary>
        /// Binds all four columns, including the caller-chosen attr_id; attr_config is bound as
        /// Text and attr_defaultValue as VarString.
        /// </summary>
        public void Insert(MetaAttrConfigDataEntity entity)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_INSERT);

            access.AddInputParameter(command, "@attr_id", MySqlDbType.Int32, entity.AttrId);
            access.AddInputParameter(command, "@attr_defaultValue", MySqlDbType.VarString, entity.AttrDefaultValue);
            access.AddInputParameter(command, "@attr_mandatory", MySqlDbType.Byte, entity.AttrMandatory);
            access.AddInputParameter(command, "@attr_config", MySqlDbType.Text, entity.AttrConfig);
            access.AddReturnValueParameter(command, "@returnValue");

            access.ExecuteScalar(command);
        }

        public void DeleteByPrimaryKeys(int AttrId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_DELETE);

            access.AddInputParameter(command, "@attr_id", MySqlDbType.Int32, AttrId);
	
            access.ExecuteNonQuery(command);
        }

        /// <summary>
        /// whereCause goes verbatim after WHERE and must be a full SQL condition. Example:
        /// "attr_mandatory=0" removes every row with that flag cleared.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(string.Format("DELETE FROM meta_attrConfig WHERE {0}", whereCause));
            
            access.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Runs the same delete as DeleteByPrimaryKeys, written inline with a bound attr_id
        /// parameter.
        /// </summary>
        public void DeleteByAttrId(int AttrId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(@"DELETE FROM meta_attrConfig WHERE attr_id = @attr_id");

            access.AddInputParameter(command, "@attr_id", MySqlDbType.Int32, AttrId);
            
            access.ExecuteNonQuery(command);
        }

        /// <summary>
        /// AttrId names the row to change and entity.AttrId becomes its key. Passing the same value
        /// for both updates the row in place.
        /// </summary>
        public void UpdateByPrimaryKeys(MetaAttrConfigDataEntity entity, int AttrId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_UPDATE);

            access.AddInputParameter(command, "@o_attr_id", MySqlDbType.Int32, AttrId);
            access.AddInputParameter(command, "@attr_id", MySqlDbType.Int32, entity.AttrId);
            access.AddInputParameter(command, "@attr_defaultValue", MySqlDbType.VarString, entity.AttrDefaultValue);
            access.AddInputParameter(command, "@attr_mandatory", MySqlDbType.Byte, entity.AttrMandatory);
            access.AddInputParameter(command, "@attr_config", MySqlDbType.Text, entity.AttrConfig);
	
            access.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Returns the first row whose attr_id matches, or null when none does.
        /// </summary>
        public MetaAttrConfigDataEntity SelectByPrimaryKeys(int AttrId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            access.AddInputParameter(command, "@attr_id", MySqlDbType.Int32, AttrId);

            MetaAttrConfigDataEntity entity = null;
            MySqlDataReader reader = access.ExecuteReader(command);
            try
            {
                // Reset so that ordinals come from this reader's first row rather than from an
                // earlier call.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader); 
            }
            finally
            {
                // Closing in finally releases the reader even if mapping throws.
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entity;
        }
        
        /// <summary>
        /// Maps only the first row the condition returns; any further rows are dropped when the
        /// reader closes.
        /// </summary>
        public MetaAttrConfigDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(string.Format("SELECT * FROM meta_attrConfig WHERE {0}", whereCause));

            MetaAttrConfigDataEntity entity = null;
            MySqlDataReader reader = access.ExecuteReader(command);
            try
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entity;
        }

        /// <summary>
        /// true orders by attr_id descending; false adds no ORDER BY, so the server decides the
        /// order. An empty table gives an empty list.
        /// </summary>
        public List<MetaAttrConfigDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = null;

            if (isSortDesc)
            {
                command = access.CreateTextCommand(SQL_SELECT_ALL_DESC);
            }
            else
            {
                command = access.CreateTextCommand(SQL_SELECT_ALL);
            }

            List<MetaAttrConfigDataEntity> entities = null;

            MySqlDataReader reader = access.ExecuteReader(command);
            try
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entities;
        }

        /// <summary>
        /// A null or empty sortOrder omits ORDER BY. Example: "attr_mandatory=1" with "attr_id"
        /// gives SELECT * FROM meta_attrConfig WHERE attr_mandatory=1 ORDER BY attr_id.
        /// </summary>
        public List<MetaAttrConfigDataEntity> Select(string whereCause, string sortOrder)
		{
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();

            string cmdText = null;
            if (string.IsNullOrEmpty(sortOrder))
            {
                cmdText = string.Format("SELECT * FROM meta_attrConfig WHERE {0}", whereCause);
            }
            else
            {
                cmdText = string.Format("SELECT * FROM meta_attrConfig WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand command = access.CreateTextCommand(cmdText);

            List<MetaAttrConfigDataEntity> entities = null;

            MySqlDataReader reader = access.ExecuteReader(command);
            try
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entities;
		}
        
        /// <summary>
        /// Unlike SelectByPrimaryKeys, which maps one row, this maps every row with the given
        /// attr_id and returns an empty list when none match.
        /// </summary>
        public List<MetaAttrConfigDataEntity> SelectByAttrId(int AttrId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(@"SELECT * FROM meta_attrConfig WHERE attr_id = @attr_id");

            access.AddInputParameter(command, "@attr_id", MySqlDbType.Int32, AttrId);

            List<MetaAttrConfigDataEntity> entities = null;

            MySqlDataReader reader = access.ExecuteReader(command);
            try
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entities;
        }

        /// <summary>
        /// sql runs exactly as given, and its result set must carry every column GetColumnsOrdinal
        /// looks up.
        /// </summary>
        public List<MetaAttrConfigDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(sql);

            List<MetaAttrConfigDataEntity> entities = null;

            MySqlDataReader reader = access.ExecuteReader(command);
            try
            {
                _isGotColumnsOrdinal = false;
                entities = MapDataEntitiesList(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entities;
        }

        /// <summary>
        /// Builds the same query text as SelectSingle and hands it to the data-access IsExists
        /// check.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(string.Format("SELECT * FROM meta_attrConfig WHERE {0}", whereCause));

            return access.IsExists(command);
        }

    }
}
