/*
 * Maps rows of the dms_permTemplate table to DmsPermTemplateDataEntity objects and runs inserts,
 * updates, deletes and queries against MySQL. Each method gets a new MySqlDataAccess from the
 * factory, builds a text command and runs it. Select methods pass the reader to MapDataEntity or
 * MapDataEntitiesList. Column positions are kept in instance fields, and each select method clears
 * _isGotColumnsOrdinal before mapping so those positions are read again from the current reader.
 * Primary-key methods bind their values as parameters, while whereCause and sortOrder strings are
 * placed directly into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MelvoZa;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Keeps no connection between calls; its only state is the factory and the column-position
    /// cache below.
    /// </summary>
    public class MySqlDmsPermTemplateDataProvider : IDmsPermTemplateDataProvider
    {
        #region SQL
        private const string SQL_INSERT = "INSERT INTO dms_permTemplate (template_name,template_ownerType,template_ownerId) VALUES (@template_name,@template_ownerType,@template_ownerId); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM dms_permTemplate WHERE template_id=@template_id";
        private const string SQL_UPDATE = "UPDATE dms_permTemplate SET template_name=@template_name,template_ownerType=@template_ownerType,template_ownerId=@template_ownerId WHERE template_id=@o_template_id";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_permTemplate WHERE template_id=@template_id";
        private const string SQL_SELECT_ALL = "SELECT * FROM dms_permTemplate";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_permTemplate ORDER BY template_id DESC";
        #endregion

        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// False means the _colIndex fields are out of date; MapDataEntity fills them from the
        /// first row it reads and sets this to true, and each select method clears it before
        /// mapping a new reader.
        /// </summary>
        protected bool _isGotColumnsOrdinal;
        protected int _colIndexTemplateId;
        protected int _colIndexTemplateName;
        protected int _colIndexTemplateOwnerType;
        protected int _colIndexTemplateOwnerId;


        #region Constructors
        public MySqlDmsPermTemplateDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }
        #endregion


        /// <summary>
        /// Finds each column's position by name once so that later rows are read by index;
        /// GetOrdinal throws if the result set lacks any of these four columns.
        /// </summary>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            this._colIndexTemplateId = reader.GetOrdinal("template_id");
            this._colIndexTemplateName = reader.GetOrdinal("template_name");
            this._colIndexTemplateOwnerType = reader.GetOrdinal("template_ownerType");
            this._colIndexTemplateOwnerId = reader.GetOrdinal("template_ownerId");
        }

        /// <summary>
        /// Moves the reader forward one row and returns it as an entity, or null when no row is
        /// left; MapDataEntitiesList uses that null to know it has reached the end.
        /// </summary>
        public DmsPermTemplateDataEntity MapDataEntity(MySqlDataReader reader)
        {
            DmsPermTemplateDataEntity entity = null;
            if (reader.Read())
            {
                // Positions are looked up only after Read succeeds, so an empty result never calls
                // GetColumnsOrdinal.
                if (this._isGotColumnsOrdinal == false)
                {
                    this.GetColumnsOrdinal(reader);
                    this._isGotColumnsOrdinal = true;
                }

                entity = new DmsPermTemplateDataEntity();
                entity.TemplateId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexTemplateId);
                entity.TemplateName = MySqlDataReaderHelper.GetString(reader, this._colIndexTemplateName);
                // The owner columns can be NULL: the helper reports a database NULL through
                // isNull, and the entity keeps it in the NotNull flags that Insert and
                // UpdateByPrimaryKeys send back with the values.
                bool isNull;
                entity.TemplateOwnerType = MySqlDataReaderHelper.GetInt32(reader, this._colIndexTemplateOwnerType, out isNull);
                entity.TemplateOwnerTypeNotNull = !isNull;
                entity.TemplateOwnerId = MySqlDataReaderHelper.GetInt32(reader, this._colIndexTemplateOwnerId, out isNull);
                entity.TemplateOwnerIdNotNull = !isNull;
            }

            return entity;
        }

        /// <summary>
        /// Calls MapDataEntity until it returns null. With three rows it adds three entities and
        /// stops when the fourth Read fails. With no rows it returns an empty list, never null.
        /// </summary>
        public List<DmsPermTemplateDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<DmsPermTemplateDataEntity> entityList = new List<DmsPermTemplateDataEntity>();
            DmsPermTemplateDataEntity entity = null;
            entity = this.MapDataEntity(reader);
            while (entity != null)
            {
                entityList.Add(entity);
                entity = this.MapDataEntity(reader);
            }

            return entityList;
        }

        /// <summary>
        /// Any TemplateId already set on the entity is not sent, because the database assigns the
        /// key.
        /// </summary>
        public void Insert(DmsPermTemplateDataEntity entity)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_INSERT);

            mySqlDataAccess.AddInputParameter(command, "@template_name", MySqlDbType.VarString, entity.TemplateName);
            mySqlDataAccess.AddInputParameter(command, "@template_ownerType", MySqlDbType.Int32, entity.TemplateOwnerType, entity.TemplateOwnerTypeNotNull);
            // Unlike template_name, the two owner columns are sent with their NotNull flags,
            // matching how MapDataEntity reads them.
            mySqlDataAccess.AddInputParameter(command, "@template_ownerId", MySqlDbType.Int32, entity.TemplateOwnerId, entity.TemplateOwnerIdNotNull);

            // 返回新纪录的主键值
            mySqlDataAccess.AddReturnValueParameter(command, "@returnValue");

            object result = mySqlDataAccess.ExecuteScalar(command);
            if (result != null)
            {
                // Convert.ToInt32 accepts whatever numeric type the provider returns for
                // @@IDENTITY, and it throws if the value does not fit in Int32. When the result is
                // null, TemplateId keeps its earlier value.
                entity.TemplateId = Convert.ToInt32(result);
            }
        }

        public void DeleteByPrimaryKeys(int TemplateId)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_DELETE);

            mySqlDataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, TemplateId);
            mySqlDataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Deletes every row that matches whereCause, which is placed as-is after WHERE; for
        /// example "template_ownerId=3" removes all templates with that owner.
        /// </summary>
        public void Delete(string whereCause)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(string.Format("DELETE FROM dms_permTemplate WHERE {0}", whereCause));

            mySqlDataAccess.ExecuteNonQuery(command);
        }

        /// <summary>
        /// TemplateId picks the row to change, and entity.TemplateId is ignored.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsPermTemplateDataEntity entity, int TemplateId)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_UPDATE);

            mySqlDataAccess.AddInputParameter(command, "@o_template_id", MySqlDbType.Int32, TemplateId);
            mySqlDataAccess.AddInputParameter(command, "@template_name", MySqlDbType.VarString, entity.TemplateName);
            mySqlDataAccess.AddInputParameter(command, "@template_ownerType", MySqlDbType.Int32, entity.TemplateOwnerType, entity.TemplateOwnerTypeNotNull);
            mySqlDataAccess.AddInputParameter(command, "@template_ownerId", MySqlDbType.Int32, entity.TemplateOwnerId, entity.TemplateOwnerIdNotNull);
            mySqlDataAccess.ExecuteNonQuery(command);
        }

        public DmsPermTemplateDataEntity SelectByPrimaryKeys(int TemplateId)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(SQL_SELECT_BY_PRIMARY_KEYS);

            mySqlDataAccess.AddInputParameter(command, "@template_id", MySqlDbType.Int32, TemplateId);

            DmsPermTemplateDataEntity entity = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                // Clears the position cache so MapDataEntity reads positions from this reader and
                // not from one used by an earlier call.
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// Maps only the first matching row, even if whereCause matches several; the using block
        /// disposes the reader after that one row.
        /// </summary>
        public DmsPermTemplateDataEntity SelectSingle(string whereCause)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_permTemplate WHERE {0}", whereCause));

            DmsPermTemplateDataEntity entity = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                entity = this.MapDataEntity(reader);
            }

            return entity;
        }

        /// <summary>
        /// isSortDesc chooses between the unordered query and the one ordered by template_id DESC.
        /// </summary>
        public List<DmsPermTemplateDataEntity> SelectAll(bool isSortDesc)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(isSortDesc ? SQL_SELECT_ALL_DESC : SQL_SELECT_ALL);

            List<DmsPermTemplateDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                dataEntityList = this.MapDataEntitiesList(reader);
            }

            return dataEntityList;
        }

        /// <summary>
        /// A null or empty sortOrder leaves out ORDER BY. With whereCause "template_ownerType=1"
        /// and sortOrder "template_name", the text becomes SELECT * FROM dms_permTemplate WHERE
        /// template_ownerType=1 ORDER BY template_name. whereCause is not checked, so an empty one
        /// leaves a bare WHERE.
        /// </summary>
        public List<DmsPermTemplateDataEntity> Select(string whereCause, string sortOrder)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();

            string sqlQuery;
            if (string.IsNullOrEmpty(sortOrder))
            {
                sqlQuery = string.Format("SELECT * FROM dms_permTemplate WHERE {0}", whereCause);
            }
            else
            {
                sqlQuery = string.Format("SELECT * FROM dms_permTemplate WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            }

            MySqlCommand command = mySqlDataAccess.CreateTextCommand(sqlQuery);

            List<DmsPermTemplateDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                dataEntityList = this.MapDataEntitiesList(reader);
            }

            return dataEntityList;
        }

        /// <summary>
        /// Runs the given SQL unchanged and maps every row; the result set must include
        /// template_id, template_name, template_ownerType and template_ownerId, because
        /// GetColumnsOrdinal looks up all four by name.
        /// </summary>
        public List<DmsPermTemplateDataEntity> SelectCustom(string sql)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(sql);

            List<DmsPermTemplateDataEntity> dataEntityList = null;
            using (MySqlDataReader reader = mySqlDataAccess.ExecuteReader(command))
            {
                this._isGotColumnsOrdinal = false;
                dataEntityList = this.MapDataEntitiesList(reader);
            }

            return dataEntityList;
        }

        /// <summary>
        /// Builds the same filtered SELECT as SelectSingle and leaves the existence check to
        /// MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExists(string whereCause)
        {
            MySqlDataAccess mySqlDataAccess = this._dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand command = mySqlDataAccess.CreateTextCommand(string.Format("SELECT * FROM dms_permTemplate WHERE {0}", whereCause));

            return mySqlDataAccess.IsExists(command);
        }

    }
}
