/*
 * Extends the same provider with read methods that match rows whatever their is_del value, plus
 * lookups by attr_code, one of which skips rows flagged is_del = 1 while the other includes them.
 * Each method follows the main file's pattern: a new data access object, a command, a reset of the
 * shared ordinal flag before mapping, then MapDataEntity for one row or MapDataEntitiesList for
 * many. The code lookups return null for a null or empty code without contacting the database.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public partial class MySqlMetaAttrDataProvider
    {
        #region 忽略逻辑删除功能的方法
        const string SQL_SELECT_BY_PRIMARY_KEYS_WITH_DEL = "SELECT * FROM meta_attr WHERE attr_id=@attr_id";
        const string SQL_SELECT_ALL_WITH_DEL = "SELECT * FROM meta_attr ";
        const string SQL_SELECT_ALL_DESC_WITH_DEL = "SELECT * FROM meta_attr ORDER BY attr_id DESC";

        /// <summary>
        /// Sends the same SQL as SelectByPrimaryKeys, with no is_del condition, so a row flagged as
        /// deleted is still returned; null when the id does not exist.
        /// </summary>
        public MetaAttrDataEntity SelectByPrimaryKeysWithDel(int attrId)
        {
            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand("SELECT * FROM meta_attr WHERE attr_id=@attr_id");
            dao.AddInputParameter(cmd, "@attr_id", MySqlDbType.Int32, attrId);

            MetaAttrDataEntity entity = null;
            using (MySqlDataReader reader = dao.ExecuteReader(cmd))
            {
                this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
                entity = this.MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// whereCause is spliced in verbatim, and only the first returned row is mapped, or null
        /// when there is none.
        /// </summary>
        public MetaAttrDataEntity SelectSingleWithDel(string whereCause)
        {
            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand(String.Format("SELECT * FROM meta_attr WHERE {0}", whereCause));

            MetaAttrDataEntity entity;
            using (MySqlDataReader reader = dao.ExecuteReader(cmd))
            {
                this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
                entity = this.MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// Descending by attr_id when isSortDesc is true; otherwise the server's order is kept.
        /// </summary>
        public List<MetaAttrDataEntity> SelectAllWithDel(bool isSortDesc)
        {
            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand(isSortDesc ? "SELECT * FROM meta_attr ORDER BY attr_id DESC" : MySqlMetaAttrDataProvider.SQL_SELECT_ALL_WITH_DEL);

            List<MetaAttrDataEntity> entitys;
            using (MySqlDataReader reader = dao.ExecuteReader(cmd))
            {
                this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
                entitys = this.MapDataEntitiesList(reader);
            }
            return entitys;
        }

        /// <summary>
        /// Composes the statement the same way as Select: the ORDER BY is added only when sortOrder
        /// is non-empty.
        /// </summary>
        public List<MetaAttrDataEntity> SelectWithDel(string whereCause, string sortOrder)
        {
            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            string sqlStr = string.IsNullOrEmpty(sortOrder) ? String.Format("SELECT * FROM meta_attr WHERE {0}", whereCause) : String.Format("SELECT * FROM meta_attr WHERE {0} ORDER BY {1}", whereCause, sortOrder);
            MySqlCommand cmd = dao.CreateTextCommand(sqlStr);

            List<MetaAttrDataEntity> entitys;
            using (MySqlDataReader reader = dao.ExecuteReader(cmd))
            {
                this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
                entitys = this.MapDataEntitiesList(reader);
            }
            return entitys;
        }
        /// <summary>
        /// Returns every row with this type_id, deleted or not, as a list that is empty rather than
        /// null when nothing matches.
        /// </summary>
        public List<MetaAttrDataEntity> SelectByTypeIdWithDel(string typeId)
        {
            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand("SELECT * FROM meta_attr WHERE type_id = @type_id");
            dao.AddInputParameter(cmd, "@type_id", MySqlDbType.VarString, typeId);

            List<MetaAttrDataEntity> entitys;
            using (MySqlDataReader reader = dao.ExecuteReader(cmd))
            {
                this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
                entitys = this.MapDataEntitiesList(reader);
            }
            return entitys;
        }
        /// <summary>
        /// Same statement as IsExists, with the existence test left to MySqlDataAccess.IsExists.
        /// </summary>
        public bool IsExistsWithDel(string whereCause)
        {
            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand(String.Format("SELECT * FROM meta_attr WHERE {0}", whereCause));
            return dao.IsExists(cmd);
        }
        /// <summary>
        /// Rows whose is_del is NULL are excluded as well, because NULL &lt;&gt; 1 does not
        /// evaluate to true in SQL.
        /// </summary>
        const string SQL_SELECT_BY_CODE = "SELECT * FROM meta_attr WHERE is_del <> 1 and attr_code=@attr_code";

        const string SQL_SELECT_BY_CODE_WITH_DEL = "SELECT * FROM meta_attr WHERE attr_code=@attr_code";

        /// <summary>
        /// 根据CODE查询
        /// </summary>
        public MetaAttrDataEntity SelectByCode(string code)
        {
            // Returning early avoids a query for a null or empty code, so callers get null exactly
            // as they would for a code that matches no row.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand(SQL_SELECT_BY_CODE);

            dao.AddInputParameter(cmd, "@attr_code", MySqlDbType.VarString, code);

            MetaAttrDataEntity entity;
            using (MySqlDataReader reader = dao.ExecuteReader(cmd))
            {
                this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
                entity = this.MapDataEntity(reader);
            }
            return entity;
        }

        /// <summary>
        /// Matches attr_code with no is_del condition; when several rows share a code, only the
        /// first returned is mapped.
        /// </summary>
        public MetaAttrDataEntity SelectByCodeWithDel(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            MySqlDataAccess dao = _dataProviderFactory.CreateMySqlDataAccess();
            MySqlCommand cmd = dao.CreateTextCommand(SQL_SELECT_BY_CODE_WITH_DEL);

            dao.AddInputParameter(cmd, "@attr_code", MySqlDbType.VarString, code);

            MetaAttrDataEntity entity;
            using (MySqlDataReader reader = dao.ExecuteReader(cmd))
            {
                this._isGotColumnsOrdinal = false;//设为false，重新获取DataReader的列索引
                entity = this.MapDataEntity(reader);
            }
            return entity;
        }
        #endregion 忽略逻辑删除功能的方法
    }
}
