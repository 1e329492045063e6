/*
 * Maps dms_printTask rows to DmsPrintTaskDataEntity objects with hand-written SQL. Each public
 * method gets a fresh MySqlDataAccess from the factory, builds a text command and executes it.
 * Reads go through MapDataEntity, which takes one reader row at a time. Column positions are
 * looked up once per query and kept in instance fields. Every select method clears the
 * cached-ordinals flag before mapping, so positions from an earlier query are never reused.
 * Several methods take raw SQL fragments (where clause, sort order, whole statement) and splice
 * them into the command text as given.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsPrintTaskDataProvider : IDmsPrintTaskDataProvider
    {
        #region SQLiteHelper


        /// <summary>
        /// The second statement returns the id generated by the insert. Insert reads it back
        /// through ExecuteScalar.
        /// </summary>
        private const string SQL_INSERT = "INSERT INTO dms_printTask (file_id,instance_id,user_id,print_state,print_remark,print_addTime,print_finishTime) VALUES (@file_id,@instance_id,@user_id,@print_state,@print_remark,@print_addTime,@print_finishTime); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_printTask WHERE print_id=@print_id";
        private const string SQL_UPDATE = "UPDATE dms_printTask SET file_id=@file_id,instance_id=@instance_id,user_id=@user_id,print_state=@print_state,print_remark=@print_remark,print_addTime=@print_addTime,print_finishTime=@print_finishTime WHERE print_id=@o_print_id";

        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_printTask WHERE print_id=@print_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_printTask";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_printTask ORDER BY print_id DESC";


        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsPrintTaskDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// These fields cache reader column positions between rows of one query. They are shared
        /// instance state, so a select must clear the flag before its first MapDataEntity call.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexPrintId;
        protected int _colIndexFileId;
        protected int _colIndexInstanceId;
        protected int _colIndexUserId;
        protected int _colIndexPrintState;
        protected int _colIndexPrintRemark;
        protected int _colIndexPrintAddTime;
        protected int _colIndexPrintFinishTime;
        /// <summary>
        /// Looks up each of the eight columns by name. A result set without any one of them makes
        /// GetOrdinal fail, and custom SQL must return all eight.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {

            _colIndexPrintId = reader.GetOrdinal("print_id");
            _colIndexFileId = reader.GetOrdinal("file_id");
            _colIndexInstanceId = reader.GetOrdinal("instance_id");
            _colIndexUserId = reader.GetOrdinal("user_id");
            _colIndexPrintState = reader.GetOrdinal("print_state");
            _colIndexPrintRemark = reader.GetOrdinal("print_remark");
            _colIndexPrintAddTime = reader.GetOrdinal("print_addTime");
            _colIndexPrintFinishTime = reader.GetOrdinal("print_finishTime");
        }


        /// <summary>
        /// Advances the reader by exactly one row. It returns null once no rows remain, and list
        /// mapping relies on that null as its stop signal.
        /// </summary>
        public DmsPrintTaskDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsPrintTaskDataEntity entity = null;

            if (reader.Read())
            {
                //first mapping
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }

                entity = new DmsPrintTaskDataEntity();
                entity.PrintId = MySqlDataReaderHelper.GetInt32(reader, _colIndexPrintId);
                entity.FileId = MySqlDataReaderHelper.GetInt32(reader, _colIndexFileId);
                entity.InstanceId = MySqlDataReaderHelper.GetInt32(reader, _colIndexInstanceId);
                entity.UserId = MySqlDataReaderHelper.GetInt32(reader, _colIndexUserId);
                entity.PrintState = MySqlDataReaderHelper.GetInt32(reader, _colIndexPrintState);
                entity.PrintRemark = MySqlDataReaderHelper.GetString(reader, _colIndexPrintRemark);
                entity.PrintAddTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexPrintAddTime);
                // print_finishTime is read with a nullability out value. The entity stores the
                // negation of that value. Insert and UpdateByPrimaryKeys pass that same entity
                // flag with the finish-time parameter.
                bool printFinishTimeNotNull;
                entity.PrintFinishTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexPrintFinishTime, out printFinishTimeNotNull);
                entity.PrintFinishTimeNotNull = !printFinishTimeNotNull;
            }

            return entity;
        }



        /// <summary>
        /// Calls MapDataEntity until it returns null. An empty result therefore yields an empty
        /// list, never null.
        /// </summary>
        public List<DmsPrintTaskDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsPrintTaskDataEntity> collection = new List<DmsPrintTaskDataEntity>();

            DmsPrintTaskDataEntity entity;
            entity = MapDataEntity(reader);
            while (entity != null)
            {
                collection.Add(entity);
                entity = MapDataEntity(reader);
            }

            return collection;
        }



        /// <summary>
        /// Binds every column except print_id. If the scalar result is non-null, it is converted to
        /// int and written into entity.PrintId, so the caller's object carries the new key.
        /// </summary>
        public void Insert(DmsPrintTaskDataEntity entity)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_INSERT);

            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            dataAccess.AddInputParameter(cmd, "@print_state", MySqlDbType.Int32, entity.PrintState);
            dataAccess.AddInputParameter(cmd, "@print_remark", MySqlDbType.VarChar, entity.PrintRemark);
            dataAccess.AddInputParameter(cmd, "@print_addTime", MySqlDbType.DateTime, entity.PrintAddTime);
            dataAccess.AddInputParameter(cmd, "@print_finishTime", MySqlDbType.DateTime, entity.PrintFinishTime, entity.PrintFinishTimeNotNull);
            dataAccess.AddReturnValueParameter(cmd, "@returnValue");
            object ret = dataAccess.ExecuteScalar(cmd);
            if (ret != null)
            {
                entity.PrintId = Convert.ToInt32(ret);
            }
        }

        public void DeleteByPrimaryKeys(int PrintId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_DELETE);
            dataAccess.AddInputParameter(cmd, "@print_id", MySqlDbType.Int32, PrintId);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// whereCause is raw SQL text appended after WHERE, so it must be a complete condition such
        /// as "print_state=2".
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand("DELETE FROM dms_printTask WHERE " + whereCause);
            dataAccess.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// The PrintId argument picks the row. entity.PrintId is ignored here.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsPrintTaskDataEntity entity, int PrintId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_UPDATE);

            dataAccess.AddInputParameter(cmd, "@o_print_id", MySqlDbType.Int32, PrintId);
            dataAccess.AddInputParameter(cmd, "@file_id", MySqlDbType.Int32, entity.FileId);
            dataAccess.AddInputParameter(cmd, "@instance_id", MySqlDbType.Int32, entity.InstanceId);
            dataAccess.AddInputParameter(cmd, "@user_id", MySqlDbType.Int32, entity.UserId);
            dataAccess.AddInputParameter(cmd, "@print_state", MySqlDbType.Int32, entity.PrintState);
            dataAccess.AddInputParameter(cmd, "@print_remark", MySqlDbType.VarChar, entity.PrintRemark);
            dataAccess.AddInputParameter(cmd, "@print_addTime", MySqlDbType.DateTime, entity.PrintAddTime);
            dataAccess.AddInputParameter(cmd, "@print_finishTime", MySqlDbType.DateTime, entity.PrintFinishTime, entity.PrintFinishTimeNotNull);
            dataAccess.ExecuteNonQuery(cmd);
        }

        public DmsPrintTaskDataEntity SelectByPrimaryKeys(int PrintId)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);
            dataAccess.AddInputParameter(cmd, "@print_id", MySqlDbType.Int32, PrintId);

            DmsPrintTaskDataEntity entity = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                // Clearing the flag forces a fresh ordinal lookup for this reader rather than
                // reusing positions from a previous query.
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }


        /// <summary>
        /// Only the first returned row is mapped; later matches are ignored. The result is null
        /// when nothing matches.
        /// </summary>
        public DmsPrintTaskDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_printTask WHERE " + whereCause);

            DmsPrintTaskDataEntity entity = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                entity = MapDataEntity(reader);
            }

            return entity;
        }



        public List<DmsPrintTaskDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            // With true, rows come newest id first. With false, no ORDER BY is sent and the order
            // is whatever the database returns.
            MySqlCommand cmd = dataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsPrintTaskDataEntity> collection = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                collection = MapDataEntitiesList(reader);
            }

            return collection;
        }




        /// <summary>
        /// A null or empty sortOrder drops the ORDER BY clause. For example, whereCause "user_id=5"
        /// with sortOrder "print_id DESC" gives "SELECT * FROM dms_printTask WHERE user_id=5 ORDER
        /// BY print_id DESC".
        /// </summary>
        public List<DmsPrintTaskDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            string sql;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sql = "SELECT * FROM dms_printTask WHERE " + whereCause;
            }
            else
            {
                sql = "SELECT * FROM dms_printTask WHERE " + whereCause + " ORDER BY " + sortOrder;
            }

            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsPrintTaskDataEntity> collection = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                collection = MapDataEntitiesList(reader);
            }

            return collection;
        }

        /// <summary>
        /// The statement runs exactly as given. Its result columns must carry the eight names
        /// GetColumnsOrdinal expects.
        /// </summary>
        public List<DmsPrintTaskDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dataAccess.CreateTextCommand(sql);

            List<DmsPrintTaskDataEntity> collection = null;

            using (MySqlDataReader reader = dataAccess.ExecuteReader(cmd))
            {
                _isGotColumnsOrdinal = false;
                collection = MapDataEntitiesList(reader);
            }

            return collection;
        }

        /// <summary>
        /// Builds a full select from whereCause and leaves the existence test to
        /// MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess dataAccess = _dataProviderFactory.CreateMySqlDataAccess();

            MySqlCommand cmd = dataAccess.CreateTextCommand("SELECT * FROM dms_printTask WHERE " + whereCause);

            return dataAccess.IsExists(cmd);
        }
        #endregion
    }
}
