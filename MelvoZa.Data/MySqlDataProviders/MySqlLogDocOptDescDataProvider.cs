/*
 * Reads and writes rows of the log_docOptDesc table over MySQL, turning each result row into a
 * LogDocOptDescDataEntity. Every operation asks the factory given to the constructor for a
 * data-access object, builds a text command, and either executes it or opens a reader. Reads go
 * through MapDataEntity, which caches column ordinals in instance fields. Each method that maps
 * rows first clears _isGotColumnsOrdinal, so the ordinals are looked up again against its own
 * reader. Methods taking whereCause, sortOrder or sql place those strings into the command text as
 * given, while the key-based methods bind typed parameters.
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
	public class MySqlLogDocOptDescDataProvider : ILogDocOptDescDataProvider
    {
              
        const string SQL_INSERT = "INSERT INTO log_docOptDesc (user_realName,file_name,opt_type,opt_typeTime,`desc`) VALUES "
		    + "(@user_realName,@file_name,@opt_type,@opt_typeTime,@desc); SELECT @@IDENTITY;";
              
        const string SQL_DELETE = "DELETE FROM log_docOptDesc WHERE desc_id=@desc_id";
              
        const string SQL_UPDATE = "UPDATE log_docOptDesc SET user_realName=@user_realName,file_name=@file_name,opt_type=@opt_type,opt_typeTime=@opt_typeTime,`desc`=@desc WHERE desc_id=@o_desc_id";
              
        const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM log_docOptDesc WHERE desc_id=@desc_id";
              
        const string SQL_SELECT_ALL = "SELECT * FROM log_docOptDesc";
              
        const string SQL_SELECT_ALL_DESC = "SELECT * FROM log_docOptDesc ORDER BY desc_id DESC";


        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Set to true once ordinals have been read from a reader; cached ordinals belong to that
        /// reader's result set, so the select methods reset this before mapping a new one.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;

        /// <summary>
        /// Column positions resolved by name from the current reader; MapDataEntity reads them only
        /// after GetColumnsOrdinal has run for that reader.
        /// </summary>
        protected int _colIndexDescId = 0;
        protected int _colIndexUserRealName = 0;
        protected int _colIndexFileName = 0;
        protected int _colIndexOptType = 0;
        protected int _colIndexOptTypeTime = 0;
        protected int _colIndexDesc = 0;

        public MySqlLogDocOptDescDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Each column is found by name, so any result set mapped here, including one from
        /// SelectCustom, must contain all six names, in any order.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexDescId = reader.GetOrdinal("desc_id");
            _colIndexUserRealName = reader.GetOrdinal("user_realName");
            _colIndexFileName = reader.GetOrdinal("file_name");
            _colIndexOptType = reader.GetOrdinal("opt_type");
            _colIndexOptTypeTime = reader.GetOrdinal("opt_typeTime");
            _colIndexDesc = reader.GetOrdinal("desc");
        }

        /// <summary>
        /// Advances the reader one row and maps it, returning null once no rows remain;
        /// MapDataEntitiesList relies on that null to stop. Ordinals are resolved on the first row
        /// only while the flag is false, so a caller reusing this method on a new reader must reset
        /// _isGotColumnsOrdinal first.
        /// </summary>
        public LogDocOptDescDataEntity MapDataEntity(MySqlDataReader reader)
        {
            LogDocOptDescDataEntity entity = null;
            if (reader.Read())
            {
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new LogDocOptDescDataEntity();
                entity.DescId = MySqlDataReaderHelper.GetInt32(reader, _colIndexDescId);
                entity.UserRealName = MySqlDataReaderHelper.GetString(reader, _colIndexUserRealName);
                entity.FileName = MySqlDataReaderHelper.GetString(reader, _colIndexFileName);
                entity.OptType = MySqlDataReaderHelper.GetInt32(reader, _colIndexOptType);
                entity.OptTypeTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexOptTypeTime);
                entity.Desc = MySqlDataReaderHelper.GetString(reader, _colIndexDesc);
            }

            return entity;
        }

        /// <summary>
        /// Pulls rows one at a time through MapDataEntity until it returns null. An empty result
        /// gives an empty list rather than null, and the reader is left for the caller to close.
        /// </summary>
        public List<LogDocOptDescDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<LogDocOptDescDataEntity> entities = new List<LogDocOptDescDataEntity>();
            LogDocOptDescDataEntity entity = null;

            entity = MapDataEntity(reader);
            while (entity != null)
            {
                entities.Add(entity);
                entity = MapDataEntity(reader);
            }

            return entities;
        }
        
        /// <summary>
        /// Binds every column except desc_id, which the table assigns, then writes the new id back
        /// into entity.DescId. Example: if the row is stored with id 42, entity.DescId is 42 after
        /// the call. A null scalar leaves DescId as it was.
        /// </summary>
        public void Insert(LogDocOptDescDataEntity entity)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_INSERT);

            access.AddInputParameter(command, "@user_realName", MySqlDbType.VarString, entity.UserRealName);
            access.AddInputParameter(command, "@file_name", MySqlDbType.VarString, entity.FileName);
            access.AddInputParameter(command, "@opt_type", MySqlDbType.Int32, entity.OptType);
            access.AddInputParameter(command, "@opt_typeTime", MySqlDbType.DateTime, entity.OptTypeTime);
            access.AddInputParameter(command, "@desc", MySqlDbType.VarString, entity.Desc);
            access.AddReturnValueParameter(command, "@returnValue");

            object obj = access.ExecuteScalar(command);
            if (obj != null)
            {
                entity.DescId = Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Removes the row whose desc_id equals the argument, using a bound parameter.
        /// </summary>
        public void DeleteByPrimaryKeys(int DescId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_DELETE);

            access.AddInputParameter(command, "@desc_id", MySqlDbType.Int32, DescId);
	
            access.ExecuteNonQuery(command);
        }

        /// <summary>
        /// whereCause goes verbatim after WHERE and must be a complete SQL condition; an empty
        /// string leaves a bare WHERE in the text. Example: "opt_type=2" deletes every row whose
        /// opt_type is 2.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(string.Format("DELETE FROM log_docOptDesc WHERE {0}", whereCause));
            
            access.ExecuteNonQuery(command);
        }

        /// <summary>
        /// The row to change is picked by the DescId argument, not by entity.DescId, and all five
        /// non-key columns are overwritten with the entity's values.
        /// </summary>
        public void UpdateByPrimaryKeys(LogDocOptDescDataEntity entity, int DescId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_UPDATE);

            access.AddInputParameter(command, "@o_desc_id", MySqlDbType.Int32, DescId);
            access.AddInputParameter(command, "@user_realName", MySqlDbType.VarString, entity.UserRealName);
            access.AddInputParameter(command, "@file_name", MySqlDbType.VarString, entity.FileName);
            access.AddInputParameter(command, "@opt_type", MySqlDbType.Int32, entity.OptType);
            access.AddInputParameter(command, "@opt_typeTime", MySqlDbType.DateTime, entity.OptTypeTime);
            access.AddInputParameter(command, "@desc", MySqlDbType.VarString, entity.Desc);
	
            access.ExecuteNonQuery(command);
        }

        public LogDocOptDescDataEntity SelectByPrimaryKeys(int DescId)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            access.AddInputParameter(command, "@desc_id", MySqlDbType.Int32, DescId);

            LogDocOptDescDataEntity entity = null;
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
                // The finally block closes the reader even when mapping throws.
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return entity;
        }
        
        /// <summary>
        /// Maps only the first row the condition returns. Any further matching rows are dropped
        /// when the reader closes, and without ORDER BY the server decides which row comes first.
        /// </summary>
        public LogDocOptDescDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(string.Format("SELECT * FROM log_docOptDesc WHERE {0}", whereCause));

            LogDocOptDescDataEntity entity = null;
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
        /// true selects the query ordered by desc_id descending, so the highest ids come first;
        /// false adds no ORDER BY. An empty table yields an empty list.
        /// </summary>
        public List<LogDocOptDescDataEntity> SelectAll(bool isSortDesc)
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

            List<LogDocOptDescDataEntity> entities = null;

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
        /// A null or empty sortOrder omits ORDER BY. Example: "opt_type=1" with "opt_typeTime DESC"
        /// gives SELECT * FROM log_docOptDesc WHERE opt_type=1 ORDER BY opt_typeTime DESC.
        /// </summary>
        public List<LogDocOptDescDataEntity> Select(string whereCause, string sortOrder)
		{
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();

            string cmdText = null;
            if (string.IsNullOrEmpty(sortOrder))
            {
                cmdText = string.Format("SELECT * FROM log_docOptDesc WHERE {0}", whereCause);
            }
            else
            {
                cmdText = string.Format("SELECT * FROM log_docOptDesc WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand command = access.CreateTextCommand(cmdText);

            List<LogDocOptDescDataEntity> entities = null;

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
        public List<LogDocOptDescDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(sql);

            List<LogDocOptDescDataEntity> entities = null;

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
        /// Builds the same query as SelectSingle and passes it to the data-access IsExists, so
        /// whereCause follows the same rules.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess access = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = access.CreateTextCommand(string.Format("SELECT * FROM log_docOptDesc WHERE {0}", whereCause));

            return access.IsExists(command);
        }

    }
}
