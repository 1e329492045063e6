/*
 * Stores scan records keyed by addr through the NHibernate base access class, merging repeated
 * scans of an address by adding their counts. Select builds HQL from caller-supplied where and
 * limit text. It adds an ORDER BY only when the sort text matches SafeSortPattern, and counts all
 * matches first for paging. Raw SQL text and MySqlDataReader mapping helpers are also kept here.
 * The mappers cache column ordinals on the first row they read and reuse them afterwards.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlScan_recordDataProvider : AccessBase<Scan_recordDataEntity>, IScan_recordDataProvider
    {
        #region SQL_STATEMENT
        private const string SQL_INSERT = "INSERT INTO scan_record (rootPath,addr,user,lastTime,nums,result,ext) VALUES (@rootPath,@addr,@user,@lastTime,@nums,@result,@ext); SELECT @@IDENTITY;";
        private const string SQL_DELETE = "DELETE FROM scan_record WHERE addr=@addr";
        private const string SQL_UPDATE = "UPDATE scan_record SET rootPath=@rootPath,user=@user,lastTime=@lastTime,nums=nums+@nums,result=@result,ext=@ext WHERE addr=@o_addr";
        private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM scan_record WHERE addr=@addr";
        private const string SQL_SELECT_ALL = "SELECT * FROM scan_record";
        private const string SQL_SELECT_ALL_DESC = "SELECT * FROM scan_record ORDER BY addr DESC";

        /// <summary>
        /// Accepts only comma-separated identifiers of word characters and dots, each optionally
        /// followed by asc or desc, e.g. "lastTime desc, addr"; text with quotes, semicolons or
        /// parentheses does not match.
        /// </summary>
        private static readonly Regex SafeSortPattern = new Regex(@"^\s*[\w\.]+(\s+(asc|desc))?(\s*,\s*[\w\.]+(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase);

        #endregion

        #region Protected Fileds
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Set once the ordinals below are read; after that, every reader given to this instance is
        /// assumed to have the same column layout.
        /// </summary>
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexRootPath;
        protected int _colIndexAddr;
        protected int _colIndexUser;
        protected int _colIndexLastTime;
        protected int _colIndexNums;
        protected int _colIndexResult;
        protected int _colIndexExt;
        #endregion

        #region consturctor

        public MySqlScan_recordDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// 获取列名的索引值
        /// </summary>
        /// <param name="reader"></param>
        public void GetColumnsOrdinal(MySqlDataReader reader)
        {
            _colIndexRootPath = reader.GetOrdinal("rootPath");
            _colIndexAddr = reader.GetOrdinal("addr");
            _colIndexUser = reader.GetOrdinal("user");
            _colIndexLastTime = reader.GetOrdinal("lastTime");
            _colIndexNums = reader.GetOrdinal("nums");
            _colIndexResult = reader.GetOrdinal("result");
            _colIndexExt = reader.GetOrdinal("ext");
        }

        /// <summary>
        /// 映射实体
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public Scan_recordDataEntity MapDataEntity(MySqlDataReader reader)
        {
            Scan_recordDataEntity entity = null;
            // Each call advances the reader by one row and returns null once rows run out, which
            // is how MapDataEntitiesList knows to stop.
            if (reader.Read())
            {
                if (!_isGotColumnsOrdinal)
                {
                    GetColumnsOrdinal(reader);
                    _isGotColumnsOrdinal = true;
                }
                entity = new Scan_recordDataEntity();
                entity.RootPath = MySqlDataReaderHelper.GetString(reader, _colIndexRootPath);
                entity.Addr = MySqlDataReaderHelper.GetString(reader, _colIndexAddr);
                entity.User = MySqlDataReaderHelper.GetString(reader, _colIndexUser);
                entity.LastTime = MySqlDataReaderHelper.GetDateTime(reader, _colIndexLastTime);
                entity.Nums = MySqlDataReaderHelper.GetInt64(reader, _colIndexNums);
                entity.Result = MySqlDataReaderHelper.GetBoolean(reader, _colIndexResult);
                entity.Ext = MySqlDataReaderHelper.GetString(reader, _colIndexExt);
            }
            return entity;
        }

        /// <summary>
        /// 映射实体列表
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public List<Scan_recordDataEntity> MapDataEntitiesList(MySqlDataReader reader)
        {
            List<Scan_recordDataEntity> scan_recordDataEntities = new List<Scan_recordDataEntity>();
            Scan_recordDataEntity scan_recordDataEntity = null;

            // Reads rows until MapDataEntity returns null, so an empty reader gives an empty list.
            scan_recordDataEntity = MapDataEntity(reader);

            while (scan_recordDataEntity != null)
            {
                scan_recordDataEntities.Add(scan_recordDataEntity);

                scan_recordDataEntity = MapDataEntity(reader);
            }

            return scan_recordDataEntities;
        }
        #endregion

        #region public methods
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">插入的实体对象。</param>
        public void Insert(Scan_recordDataEntity entity)
        {
            //添加查询条件
            IList<ICriterion> queryCriterions = new List<ICriterion>();
            queryCriterions.Add(Restrictions.Eq(P(p => p.Addr), entity.Addr));

            // Looks up an existing record by Addr to choose between update and insert.
            var dataEntity = SelectOne(queryCriterions);
            if (dataEntity != null)
            {
                // The incoming count is added to the stored one, e.g. stored 5 and incoming 3 save
                // 8.
                entity.Nums += dataEntity.Nums;
                UpdateByPrimaryKeys(entity);
            }
            else
                base.Insert(entity);
        }

        /// <summary>
        /// 选择数据
        /// </summary>
        /// <param name="whereStr">查询条件</param>
        /// <param name="sortStr">排序条件</param>
        /// <param name="limitStr">分页条件</param>
        /// <param name="totalCount">返回总记录</param>
        /// <returns></returns>
        public List<Scan_recordDataEntity> Select(string whereStr, string sortStr, string limitStr, out int totalCount, IDictionary paramete)
        {
            // Loads every matching entity to count it, so totalCount covers all matches, not just
            // the requested page.
            var countHql = string.Format("select a from {0} a where {1}", TableName, whereStr);
            var entities = SelectByHQL(countHql, paramete).ToList();
            totalCount = entities.Count;
            // An empty or non-matching sort string drops the ORDER BY rather than raising an
            // error.
            if (string.IsNullOrEmpty(sortStr) || !SafeSortPattern.IsMatch(sortStr))
            {
                // whereStr and limitStr are inserted as given, and values for their named
                // parameters are bound from paramete.
                var hql = "FROM " + TableName + " WHERE " + whereStr + " limit " + limitStr;
                return SelectByHQL(hql, paramete).ToList();
            }
            else
            {
                var hql = "FROM " + TableName + " WHERE " + whereStr + " ORDER BY " + sortStr + " limit " + limitStr;
                return SelectByHQL(hql, paramete).ToList();
            }
        }
        #endregion
    }
}
