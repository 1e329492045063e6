/*
 * Stores and queries file-conversion records through the NHibernate helpers of AccessBase. The
 * constructor resolves the entity's property names once, and most later criteria, HQL strings and
 * parameter keys reuse those names. Paged reads build HQL whose select list is a {0} placeholder.
 * It is filled once with count(*) for the total and once with the alias a for the page, so both
 * queries share the same joins and filters. Only the file-name filter needs the file-version and
 * file tables to be joined; the other filters stay on the conversion table alone. Writes move rows
 * between conversion states and stamp ConvTime, StartTime, ExpireTime and VersionLock, and
 * BatchInsert retries what is left of a batch after certain database errors.
 */
using MelvoZa.Conversion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using NHibernate.Exceptions;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// Implements IDmsFileConversionDataProvider on top of AccessBase. A row is addressed by the
    /// three values InstanceId, FileVerId and SystemType, as SelectByPrimaryKeys and
    /// DeleteByPrimaryKeys show.
    /// </summary>
    public class MySqlDmsFileConversionDataProvider: AccessBase<DmsFileConversionDataEntity>, IDmsFileConversionDataProvider
    {
        #region 表column别名
        /// <summary>
        /// Property names of DmsFileConversionDataEntity, resolved once in the constructor by P.
        /// Each serves both as the name inside HQL or criteria and as the key of the matching named
        /// parameter, so a clause such as FileVerId=:FileVerId pairs with a dictionary entry keyed
        /// FileVerId.
        /// </summary>
        private readonly string _columnInstanceId;
        private readonly string _columnFileVerId;
        private readonly string _columnFileExtName;
        private readonly string _columnConvState;
        private readonly string _columnConvError;
        private readonly string _columnConvTime;
        private readonly string _columnStartTime;
        private readonly string _columnConvIP;
        private readonly string _columnExpireTime;
        private readonly string _columnSystemType;
        private readonly string _columnConvType;
        private readonly string _columnRetryCount;
        /// <summary>
        /// Factory handed in by the constructor and kept as is; it is protected so derived
        /// providers can reach it.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsFileConversionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // Resolving the names from lambdas rather than string literals keeps them in step with
            // the entity's properties.
            _columnInstanceId = P<DmsFileConversionDataEntity>(p => p.InstanceId);
            _columnFileVerId = P<DmsFileConversionDataEntity>(p => p.FileVerId);
            _columnFileExtName = P<DmsFileConversionDataEntity>(p => p.FileExtName);
            _columnConvState = P<DmsFileConversionDataEntity>(p => p.ConvState);
            _columnConvError = P<DmsFileConversionDataEntity>(p => p.ConvError);
            _columnConvTime = P<DmsFileConversionDataEntity>(p => p.ConvTime);
            _columnStartTime = P<DmsFileConversionDataEntity>(p => p.StartTime);
            _columnConvIP = P<DmsFileConversionDataEntity>(p => p.ConvIP);
            _columnExpireTime = P<DmsFileConversionDataEntity>(p => p.ExpireTime);
            _columnSystemType = P<DmsFileConversionDataEntity>(p => p.SystemType);
            _columnConvType = P<DmsFileConversionDataEntity>(p => p.ConvType);
            _columnRetryCount = P<DmsFileConversionDataEntity>(p => p.RetryCount);
        }

        #endregion

        #region 继承接口的方法
        /// <summary>
        /// 添加新纪录
        /// </summary>
        public void Insert(DmsFileConversionDataEntity entity)
        {
            // The base prefix is needed here: without it the call would bind to this same
            // one-argument overload and recurse without end.
            base.Insert(entity);
        }

        /// <summary>
        /// 根据查询条件获得单条数据对象
        /// </summary>
        public DmsFileConversionDataEntity SelectByPrimaryKeys(int instanceId, int fileVerId, int systemtype)
        {
            // Builds one equality criterion for each part of the three-part key and hands all
            // three to SelectOne together.
            ICriterion[] expressions = { Restrictions.Eq(_columnInstanceId, instanceId), Restrictions.Eq(_columnFileVerId, fileVerId), Restrictions.Eq(_columnSystemType, systemtype) };
            DmsFileConversionDataEntity entity = SelectOne(expressions);
            return entity;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void DeleteByPrimaryKeys(int instanceId, int fileVerId, int systemType)
        {
            // Loads the row first so that Delete receives an entity; a key with no matching row
            // makes the method return without doing anything.
            var entity = SelectByPrimaryKeys(instanceId, fileVerId, systemType);
            if (entity != null)
            {
                Delete(entity);
            }
        }

        /// <summary>
        /// 删除数据（带where表达式的参数化sql）
        /// </summary>
        /// <param name="hqlWhere">where表达式</param>
        /// <param name="parameters">参数:参数名和参数值map</param>
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            // hqlWhere is HQL text with named placeholders, and parameters maps each placeholder
            // name to its value; both go unchanged to DeleteByHQL.
            DeleteByHQL(hqlWhere, parameters);
        }

        /// <summary>
        /// 根据文件版本Id 删除
        /// </summary>
        /// <param name="fileVerId"></param>
        public void DeleteByFileVerId(int fileVerId)
        {
            // With the FileVerId property name this yields FileVerId=:FileVerId, so the
            // placeholder and the dictionary key below are the same string.
            var hqlWhere = string.Format("{0}=:{0}", _columnFileVerId);
            IDictionary parameters = new Dictionary<string, object>()
            {
                {_columnFileVerId,fileVerId}
            };
            Delete(hqlWhere, parameters);
        }

        /// <summary>
        /// 根据文件id列表批量删除
        /// </summary>
        /// <param name="fileVerIds"></param>
        public void DeleteByFileVerIds(List<int> fileVerIds)
        {
            // DeleteByHQLInWhere takes a map from property name to a list of values; here a single
            // entry pairs FileVerId with all the ids passed in.
            Dictionary<string, List<int>> whereList = new Dictionary<string, List<int>>();
            whereList.Add(_columnFileVerId, fileVerIds);
            DeleteByHQLInWhere(whereList);
        }

        /// <summary>
        /// 根据实例Id删除
        /// </summary>
        /// <param name="InstanceId"></param>
        public void DeleteByInstanceId(int InstanceId)
        {
            // Same pattern as DeleteByFileVerId, keyed on InstanceId instead.
            var hqlWhere = string.Format("{0}=:{0}", _columnInstanceId);
            IDictionary parameters = new Dictionary<string, object>()
            {
                {_columnInstanceId,InstanceId}
            };
            Delete(hqlWhere, parameters);
        }

        /// <summary>
        /// 根据查询条件,对字段按照条件进行更新
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFileConversionDataEntity entity, int instanceId, int fileVerId, int systemType)
        {
            // The passed entity is changed in place. Its key fields are overwritten with the
            // arguments before the inherited single-argument UpdateByPrimaryKeys runs, so any key
            // values the caller had set on it are replaced.
            entity.InstanceId = instanceId;
            entity.FileVerId = fileVerId;
            entity.SystemType = systemType;
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 根据实例Id查询
        /// </summary>
        /// <param name="InstanceId"></param>
        /// <returns></returns>
        public List<DmsFileConversionDataEntity> SelectByInstanceId(int InstanceId)
        {
            // Restrictions.Where turns the lambda into a criterion on InstanceId. A null from
            // Select is passed on as null; otherwise the rows are copied into a new List.
            var expression = NHibernate.Criterion.Restrictions.Where<DmsFileConversionDataEntity>(p => p.InstanceId == InstanceId);
            var list = Select(expression);
            if (list == null)
            {
                return null;
            }
            return list.ToList<DmsFileConversionDataEntity>();
        }

        /// <summary>
        /// 获取转换信息列表
        /// </summary>
        /// <param name="hqlWhere">条件语句</param>
        /// <param name="count">返回的记录数（传入0或负数则返回所有记录）</param>
        /// <param name="sortString">排序</param>        
        /// <returns></returns>
        public List<DmsFileConversionDataEntity> GetFileConversionList(string hqlWhere, int count, string sortString)
        {
            // TableName is used as the entity name in HQL, with alias t. hqlWhere and sortString
            // are appended as raw text, so they must be valid HQL over t or over bare property
            // names.
            string hql = "select t from " + TableName + " t  ";
            if (!string.IsNullOrEmpty(hqlWhere))
            {
                hql += " where  " + hqlWhere + " ";
            }
            if (!string.IsNullOrEmpty(sortString))
            {
                hql += " order by " + sortString + " ";
            }
            // Only a positive count appends a take clause.
            if (count > 0)
            {
                // For example, count 50 adds take 50 after any order by, so the first 50 rows in
                // that order come back.
                hql += string.Format(" take {0}", count);
            }

            // No parameters are passed, so hqlWhere must not contain named placeholders.
            var list = SelectByHQL(hql, null);
            if (list == null)
            {
                return null;
            }
            return list.ToList<DmsFileConversionDataEntity>();
        }

        /// <summary>
        /// 分页获取转换信息
        /// </summary>
        /// <param name="fileExtName">文件扩展名</param>
        ///<param name="fileName">文件名</param>
        ///<param name="conversionStates">转换状态枚举</param>
        /// <param name="pageSize">分页大小</param>
        ///<param name="pageNum">页码</param>
        ///<param name="sortDesc">是否降序</param>
        ///<param name="totalCount">返回总条数</param>
        /// <returns></returns>
        public List<DmsFileConversionDataEntity> GetFileConversionList(string fileExtName, string fileName, List<ConversionState> conversionStates, int pageSize, int pageNum, bool sortDesc, out int totalCount)
        {
            // C# requires the out parameter to be assigned; 0 stands until the count query
            // returns.
            totalCount = 0;
            var fileVerTableName = typeof(DmsFileVerDataEntity).Name;           
            var fileTableName = typeof(DmsFileDataEntity).Name;

            // The select list is left as {0} so that the same text can become both a count query
            // and a row query. a joins b on FileVerId and c joins b on FileId, so only conversion
            // rows whose file version and file both exist are counted or returned.
            string strSelect = "select {0} from " + TableName + " a," + fileVerTableName + " b , " + fileTableName + " c  \n"
                              + " where a." + _columnFileVerId + " = b." + this.P<DmsFileVerDataEntity>(p => p.FileVerId)
                              + " and c." + this.P<DmsFileDataEntity>(p => p.FileId) + "=b." + this.P<DmsFileVerDataEntity>(p => p.FileId) + " ";
            // This dictionary collects one value per placeholder added below and is shared by the
            // count query and the page query.
            IDictionary parameters = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(fileExtName))
            {
                // Each optional filter appends an and-clause and adds its value under the
                // placeholder's name; a filter whose value is null or empty is left out entirely.
                strSelect += " and a." + _columnFileExtName + "=:" + _columnFileExtName;
                parameters.Add(_columnFileExtName, fileExtName);
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                var whereName = this.P<DmsFileDataEntity>(p => p.FileName);
                strSelect += " and c." + whereName + " like :" + whereName;
                // The value is wrapped in percent signs so the like matches fileName anywhere
                // inside the file name; for example, report becomes %report%.
                parameters.Add(whereName, "%" + fileName + "%");
            }
            if (conversionStates != null && conversionStates.Count > 0)
            {
                strSelect += " and a." + _columnConvState + " in(:" + _columnConvState + ")";
                // Enum values are cast to int and passed as one list, which NHibernate expands
                // inside in(:ConvState) into one value per state.
                parameters.Add(_columnConvState, conversionStates.Select(a => { return (int)a; }).ToList());
            }

          // Both strings are produced after every filter has been added, so the total and the page
          // apply the same conditions.
          string strHQLForCount = string.Format(strSelect, "count(*)");
          string strHQLForResult = string.Format(strSelect, "a");
         
            var countObject = ExecuteScalarByHQL(strHQLForCount, parameters);
            // Convert.ToInt32 turns a null result into 0.
            totalCount = Convert.ToInt32(countObject);

            // Only descending ConvTime order is offered; with sortDesc false no order by clause is
            // added at all.
            string orderFiled = sortDesc ? "a." + _columnConvTime + " desc" : null;
            if (!string.IsNullOrEmpty(orderFiled))
            {
                strHQLForResult += " order by " + orderFiled;
            }
            // pageNum is 1-based. For example, pageNum 3 with pageSize 20 gives "skip 40 take 20",
            // which skips 40 rows and returns the next 20.
            strHQLForResult += string.Format(" skip {0} take {1}", (pageNum - 1) * pageSize, pageSize);


            // The page query reuses the parameter dictionary that was built for the count query.
            var list = SelectByHQL(strHQLForResult, parameters);
            if (list == null)
            {
                return null;
            }
            return list.ToList<DmsFileConversionDataEntity>();
        }

        /// <summary>
        /// 分页获取转换错误信息
        /// </summary>
        /// <param name="fileExtName">文件扩展名</param>
        ///<param name="convError">错误信息</param>
        ///<param name="fileName">文件名</param>
        ///<param name="pageNum">页码</param>
        /// <param name="pageSize">分页大小</param>        
        ///<param name="totalCount">返回总条数</param>
        /// <returns></returns>
        public List<DmsFileConversionDataEntity> GetPageFileConvErrorEntity(string fileExtName, string convError, string fileName, int pageNum, int pageSize, int errorStartIndex, int errorEndIndex, out int totalCount)
        {
            totalCount = 0;
            var fileVerTableName = typeof(DmsFileVerDataEntity).Name;
            var fileTableName = typeof(DmsFileDataEntity).Name;

            // The starting HQL depends on which filters are present (see
            // GetPageFileConvErrorEntityHql). It already ends in a where part, so every filter
            // below can begin with and.
            string strSelect = GetPageFileConvErrorEntityHql(fileExtName, convError, fileName, errorStartIndex, errorEndIndex);
            IDictionary parameters = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(fileExtName))
            {
                strSelect += " and a." + _columnFileExtName + "=:" + _columnFileExtName;
                parameters.Add(_columnFileExtName, fileExtName);
            }

            if (!string.IsNullOrEmpty(convError))
            {
                strSelect += " and a." + _columnConvError + " like :" + _columnConvError;
                // ConvError is searched as a substring; for example, timeout becomes %timeout%.
                parameters.Add(_columnConvError, "%" + convError + "%");
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                var whereName = this.P<DmsFileDataEntity>(p => p.FileName);
                strSelect += " and c." + whereName + " like :" + whereName;
                parameters.Add(whereName, "%" + fileName + "%");
            }

            // Doubling the braces in the builder leaves a single {0} here, which becomes count(*)
            // or a.
            var strHQLForCount = string.Format(strSelect, "count(*)");           
            var strHQLForResult = string.Format(strSelect, "a");
            var countObject = ExecuteScalarByHQL(strHQLForCount, parameters);
            totalCount = Convert.ToInt32(countObject);

            // The page is always ordered newest ConvTime first; this method has no sort switch.
            string orderFiled = "a." + _columnConvTime + " desc";
            if (!string.IsNullOrEmpty(orderFiled))
            {
                strHQLForResult += " order by " + orderFiled;
            }
            // Same 1-based paging as GetFileConversionList: pageNum 2 with pageSize 10 skips 10
            // rows and takes the next 10.
            strHQLForResult += string.Format(" skip {0} take {1}", (pageNum - 1) * pageSize, pageSize);
            var list = SelectByHQL(strHQLForResult, parameters);
            if (list == null)
            {
                return null;
            }
            return list.ToList<DmsFileConversionDataEntity>();
        }

        /// <summary>
        /// 获取获取转换错误信息的HQL
        /// </summary>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="errorStartIndex"></param>
        /// <param name="errorEndIndex"></param>
        /// <returns></returns>
        private string GetPageFileConvErrorEntityHql(string fileExtName, string convError, string fileName, int errorStartIndex, int errorEndIndex)
        {
            // type is a bit set: 1 for a file name, 2 for an extension, 4 for error text. Only the
            // file-name filter needs the file table, so the odd values, which are exactly those
            // with bit 1 set, get the three-table join.
            int type = 0;
            if (!string.IsNullOrEmpty(fileName))
            {
                type += 1;
            }

            if (!string.IsNullOrEmpty(fileExtName))
            {
                type += 2;
            }

            if (!string.IsNullOrEmpty(convError))
            {
                type += 4;
            }

            string strSelect = "";
            // For example, fileName and convError together give 1+4=5 and the join. An extension
            // and an error without a file name give 2+4=6 and the single-table form.
            switch (type)
            {
                case 1: //按文件名查询
                case 3: //按文件名和扩展名查询
                case 5://按文件名和错误信息查询
                case 7: //按文件名、扩展名、错误信息查询             
                    var fileVerTableName = typeof(DmsFileVerDataEntity).Name;
                    var fileTableName = typeof(DmsFileDataEntity).Name;
                    // Doubled braces make string.Format emit a literal {0} for the caller to fill
                    // later. errorStartIndex and errorEndIndex are written into the text as
                    // numbers rather than parameters, and rows whose ConvState is 0 are kept
                    // alongside the range.
                    strSelect = string.Format(@"select {{0}} from {0} a ,{1} b,{2} c where a.{3}=b.{4} 
                                    and c.{5}=b.{6} and (a.{7} between {8} and {9} or a.{10}=0)", TableName, fileVerTableName, fileTableName,
         _columnFileVerId, this.P<DmsFileVerDataEntity>(p => p.FileVerId), this.P<DmsFileDataEntity>(p => p.FileId), this.P<DmsFileVerDataEntity>(p => p.FileId), _columnConvState, errorStartIndex, errorEndIndex, _columnConvState);
                    break;
                default:
                    // Without the join the alias c does not exist. This matches the caller, which
                    // adds the c filter only when fileName is present, the one case that selects
                    // the join.
                    strSelect = string.Format(@" select {{0}} from {0} a where (a.{1} between {2} and {3} or a.{4}=0)", TableName, _columnConvState, errorStartIndex, errorEndIndex, _columnConvState);
                    break;
            }
            return strSelect;
        }
        /// <summary>
        /// 分页获取转换信息
        /// </summary>
        /// <param name="regionId">网点Id</param>
        /// <param name="fileExtName">文件扩展名</param>
        ///<param name="fileName">文件名</param>
        ///<param name="conversionStates">转换状态列表</param>
        /// <param name="pageSize">分页大小</param>
        ///<param name="pageNum">页码</param>
        ///<param name="sortDesc">是否降序</param>
        ///<param name="totalCount">返回总条数</param>
        /// <returns></returns>
        public List<DmsFileConversionDataEntity> GetPageFileConvEntity(int regionId, string fileExtName, string fileName, List<ConversionState> conversionStates, int pageSize, int pageNum, bool sortDesc, out int totalCount)
        {
            totalCount = 0;
            var fileVerTableName = typeof(DmsFileVerDataEntity).Name;
            var fileTableName = typeof(DmsFileDataEntity).Name;

            // As in the error variant, the returned text ends in a where part, so the clauses
            // below can begin with and.
            string strSelect = GetPageFileConvEntityHql(regionId, fileExtName, fileName, conversionStates);
            IDictionary parameters = new Dictionary<string, object>();
            // A regionId of zero or less means no region filter is applied.
            if (regionId > 0)
            {
                // RegionId is resolved here on each call rather than cached in a field like the
                // other names.
                var whereRegionId = P<DmsFileConversionDataEntity>(p=>p.RegionId);
                strSelect += " and a."+ whereRegionId +" =:"+ whereRegionId + " ";
                parameters.Add(whereRegionId, regionId);
            }

            if (!string.IsNullOrEmpty(fileExtName))
            {
                strSelect += " and a." + _columnFileExtName + "=:" + _columnFileExtName;
                parameters.Add(_columnFileExtName, fileExtName);
            }
            if (conversionStates != null && conversionStates.Count > 0)
            {
                strSelect += " and a." + _columnConvState + " in(:" + _columnConvState + ") ";
                // Same list-parameter form as in GetFileConversionList: the states become ints
                // inside one in clause.
                parameters.Add(_columnConvState, conversionStates.Select(e => { return (int)e; }).ToList());
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                var whereName = this.P<DmsFileDataEntity>(p => p.FileName);
                strSelect += " and c." + whereName + " like :" + whereName;
                parameters.Add(whereName, "%" + fileName + "%");
            }

            var strHQLForCount = string.Format(strSelect, "count(*)");            
            var strHQLForResult = string.Format(strSelect, "a");

            var countObject = ExecuteScalarByHQL(strHQLForCount, parameters);
            totalCount = Convert.ToInt32(countObject);

            // Sorting is fixed to ConvTime descending.
            string orderFiled = "a." + _columnConvTime + " desc";
            if (!string.IsNullOrEmpty(orderFiled))
            {
                strHQLForResult += " order by " + orderFiled;
            }
            // For example, pageNum 1 with pageSize 15 yields skip 0 take 15.
            strHQLForResult += string.Format(" skip {0} take {1}", (pageNum - 1) * pageSize, pageSize);

            var list = SelectByHQL(strHQLForResult, parameters);
            if (list == null)
            {
                return null;
            }
            return list.ToList<DmsFileConversionDataEntity>();
        }

        /// <summary>
        /// 获取分页获取转换信息的HQL语句
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="fileExtName"></param>
        /// <param name="fileName"></param>
        /// <param name="conversionStates"></param>
        /// <returns></returns>
        private string GetPageFileConvEntityHql(int regionId, string fileExtName, string fileName, List<ConversionState> conversionStates)
        {
            // Uses bits 1 (file name) and 2 (extension) as in GetPageFileConvErrorEntityHql; the
            // region and state filters never need the join.
            int type = 0;
            string strSelect = "";
            if (!string.IsNullOrEmpty(fileName))
            {
                type += 1;
            }

            if (!string.IsNullOrEmpty(fileExtName))
            {
                type += 2;
            }

            // type 1 or 3 means a file name was given, which is the only case that needs the alias
            // c; 0 and 2 fall through to the single-table form.
            if (type == 1||type == 3)
            {
                var fileVerTableName = typeof(DmsFileVerDataEntity).Name;
                var fileTableName = typeof(DmsFileDataEntity).Name;
                strSelect = "select {0} from " + TableName + " a ," + fileVerTableName + " b," + fileTableName + " c where a." + _columnFileVerId + "=b." + this.P<DmsFileVerDataEntity>(p => p.FileVerId) + " " +
                                    "and c." + this.P<DmsFileDataEntity>(p => p.FileId) + "=b." + this.P<DmsFileVerDataEntity>(p => p.FileId) + " ";
            }
            else
            {
                // where 1=1 gives the caller a where part it can extend with and-clauses, even
                // when no filter follows.
                strSelect = " select {0} from " + TableName + " a where 1=1 ";
            }
            return strSelect;
        }

        /// <summary>
        /// 判断数据是否存在
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        public bool IsExists(IList<ICriterion> expresses)
        {
            // Runs a scalar query over FileVerId restricted by expresses, and reads its result as
            // a number.
            var count = SelectExecuteScalar(p => p.FileVerId, new NHibernateQueryParameter() { QueryExpresses = expresses });
            if (count == null)
            {
                return false;
            }
            int countNum = 0;
            // The value goes through its string form, so any numeric result type is accepted. Text
            // that does not parse leaves countNum at 0, which reports false.
            Int32.TryParse(count.ToString(), out countNum);
            if (countNum > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="entityList"></param>
        public void BatchInsert(List<DmsFileConversionDataEntity> entityList)
        {

            foreach (var item in entityList)
            {
                // Each entity gets the current time and a VersionLock stamp in the format
                // yyyyMMddHHmmssff, which is 16 digits down to hundredths of a second.
                // UpdateByWhere later compares against this stamp.
                item.ConvTime = DateTime.Now;
                item.VersionLock = DateTime.Now.ToString("yyyyMMddHHmmssff");
            }
            try
            {
                // This call resolves to the inherited list overload, because this class declares
                // only a single-entity Insert.
                Insert(entityList);
            }
            catch (Exception e)
            {
                //NHibernate.ADOException：could not insert: ... [SQL: INSERT INTO ~ (InstanceId, FileVerId, ConvState, ConvError, ConvTime, ConvIP, RegionId, StartTime, ExpireTime, SystemType, FileExtName, ConvType, RetryCount, VersionLock) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)]
                if (e is GenericADOException && e.InnerException != null)
                {
                    // Whitespace is stripped from the database message so the key pattern below
                    // can be found regardless of how the message is spaced.
                    string message = Regex.Replace(e.InnerException.Message, @"\s", "");
                    if (e.InnerException is MySqlException)
                    {
                        int countBefore = entityList.Count;
                        for (int idx = 0; idx < entityList.Count; idx++)
                        {
                            // Searches the message for an InstanceId-FileVerId pair; for example,
                            // InstanceId 12 and FileVerId 345 give 12-345. The first entity whose
                            // pair appears is dropped, together with every entity before it.
                            if (message.Contains(string.Format("{0}-{1}", entityList[idx].InstanceId, entityList[idx].FileVerId)))
                            {
                                // For example, five entities with a match at idx 2 lose three
                                // entities and leave two for the retry.
                                entityList.RemoveRange(0, idx + 1);
                                break;
                            }
                        }
                        // If no pair was found in the message, nothing was removed, so the
                        // original exception is rethrown instead of retrying the same list.
                        if (entityList.Count == countBefore)
                        {
                            throw;
                        }
                    }
                    else if (e.InnerException is SqlException)
                    {
                        entityList = null; // 解决 "主键冲突" 导致一直转换卡住，为了防止  "Violation of UNIQUE KEY constraint"等其他主键约束冲突，所以只针对这种情况，其他情况正常抛异常
                    }
                    else
                    {
                        throw;
                    }
                    // The recursive call stamps the remaining entities again and can trim further
                    // on another matching error. Each pass shortens the list by at least one, so
                    // the recursion ends.
                    if (entityList != null && entityList.Count > 0)
                    {
                        BatchInsert(entityList);
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// 批量更新数据
        /// </summary>
        /// <param name="entityList"></param>
        public void BatchUpdate(List<DmsFileConversionDataEntity> entityList)
        {
            // ConvTime is refreshed on every entity before the batch update; VersionLock is left
            // unchanged.
            foreach (var item in entityList)
            {
                item.ConvTime = DateTime.Now;
            }
            Update(entityList);
        }
        /// <summary>
        /// 统计各种状态的数量
        /// </summary>
        /// <returns>key=ConvState  value = total</returns>
        public Dictionary<int, int> SelectCountGroupByState()
        {
            var result = new Dictionary<int, int>();
            string fileVerTableName = typeof(DmsFileVerDataEntity).Name;
            string fileTableName = typeof(DmsFileDataEntity).Name;
            string whereFileId = P<DmsFileDataEntity>(p => p.FileId);
            // new map(...) turns each result row into a dictionary keyed by its aliases, here the
            // ConvState property name and total. The group by yields one row per state.
            string strHQL = "SELECT new map(a." + _columnConvState + " as " + _columnConvState + " ,count(*) as total) FROM " + TableName + " a group by a." + _columnConvState;
            var list = SelectByHQL<IDictionary>(strHQL, null);
            if (list != null && list.Any())
            {
                foreach (var dic in list)
                {
                    int convState = 0;
                    int total = 0;
                    // Rows whose state does not parse as an int are skipped, and a total that
                    // fails to parse is stored as 0. Because there is one row per state, Add never
                    // sees a duplicate key.
                    if (Int32.TryParse(dic[_columnConvState].ToString(), out convState))
                    {
                        int.TryParse(dic["total"].ToString(), out total);
                        result.Add(convState, total);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 重转整个数据库
        /// </summary>
        public void ReconvertAll()
        {
            // Resets every row whose ConvState lies between the int value of
            // ConversionState.Success and 4999, both ends included, to ConversionState.Waiting,
            // and stamps ConvTime with the current time. Both state values are written into the
            // text; only the time is passed as a parameter.
            string updateHql = string.Format(@"update {0} set {1}={2},{3}=:{4}
                                      where {5} between {6} and 4999", TableName, _columnConvState, (int)ConversionState.Waiting, _columnConvTime, _columnConvTime, _columnConvState, (int)ConversionState.Success);
            IDictionary parameters = new Dictionary<string, object>()
            {
                {_columnConvTime,DateTime.Now}
             };

            UpdateBYHQL(updateHql, parameters);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="fileverId"></param>
        /// <param name="versionLock"></param>
        /// <param name="timeout"></param>
        /// <param name="systemType"></param>
        /// <returns></returns>
        public int UpdateByWhere(int fileverId, string versionLock, int timeout, int systemType)
        {
            // These names are resolved locally, and they include VersionLock, which has no cached
            // field.
            var ColumnConvState = P<DmsFileConversionDataEntity>(p => p.ConvState);
            var ColumnStartTime = P<DmsFileConversionDataEntity>(p => p.StartTime);
            var ColumnVersionLock = P<DmsFileConversionDataEntity>(p => p.VersionLock);
            var ColumnFileVerId = P<DmsFileConversionDataEntity>(p => p.FileVerId);
            var ColumnExpireTime = P<DmsFileConversionDataEntity>(p => p.ExpireTime);
            var ColumnSystemType = P<DmsFileConversionDataEntity>(p => p.SystemType);
            // The where clause matches only while VersionLock still equals the caller's old value
            // or is null, and the same statement replaces that value. So of two callers holding
            // the same old value, only the first one's update can match the row.
            var updateHql = "update " + TableName + " a set a." + ColumnConvState + "=:" + ColumnConvState + ",a." + ColumnStartTime + "=:" + ColumnStartTime + ",a." + ColumnVersionLock + "=:newVersionLock,a." + ColumnExpireTime + "=:" + ColumnExpireTime + " where a." + ColumnFileVerId + "=:" + ColumnFileVerId + " and a." + ColumnSystemType + "=:" + ColumnSystemType + " and  (a." + ColumnVersionLock + "=:oldVersionLock or a." + ColumnVersionLock + " is null)";
            IDictionary paramters = new Dictionary<string, object>();
            paramters.Add(ColumnConvState, (int)ConversionState.Converting);
            paramters.Add(ColumnStartTime, DateTime.Now);
            paramters.Add("newVersionLock", DateTime.Now.ToString("yyyyMMddHHmmssff"));
            // ExpireTime is now plus timeout seconds; for example, timeout 600 sets it ten minutes
            // ahead. UpdateConvStateByTimeOut compares against this time.
            paramters.Add(ColumnExpireTime, DateTime.Now.AddSeconds(timeout));
            paramters.Add("oldVersionLock", versionLock);
            paramters.Add(ColumnFileVerId, fileverId);
            paramters.Add(ColumnSystemType, systemType);
            // The int from UpdateBYHQL is passed straight back to the caller.
            return UpdateBYHQL(updateHql, paramters);
        }

        /// <summary>
        /// Moves every row that is in state beforstate and has the given ConvIP to state
        /// afterstate.
        /// </summary>
        public int UpdateConvState(int beforstate, string conv_ip, int afterstate)
        {
            string sql = "update " + TableName + " set " + _columnConvState + "=:afterstate\n" +
                                      "where " + _columnConvIP + " = :conv_IP and " + _columnConvState + " = :beforstate";
            IDictionary paramters = new Dictionary<string, object>();
            paramters.Add("afterstate", afterstate);
            paramters.Add("conv_IP", conv_ip);
            paramters.Add("beforstate", beforstate);
            return UpdateBYHQL(sql, paramters);
        }

        public int ResetConvState(int beforstate, int afterstate)
        {
            // Every row in beforstate moves to afterstate, and its RetryCount rises by one in the
            // same statement.
            string sql = "update " + TableName + " set " + _columnConvState + "=:afterstate," + _columnRetryCount + "=" + _columnRetryCount + "+1 \n" +
                                      "where  " + _columnConvState + " = :beforstate";
            IDictionary paramters = new Dictionary<string, object>();
            paramters.Add("afterstate", afterstate);
            paramters.Add("beforstate", beforstate);
            return UpdateBYHQL(sql, paramters);
        }

        public int UpdateConvStateByTimeOut(int beforstate, int convtimeout, int afterstate)
        {
            DateTime ConvTime = DateTime.Now;
            // Rows still in beforstate are moved when StartTime or ExpireTime is null, or when
            // ExpireTime lies before the current time. ExpireTime is the value that UpdateByWhere
            // sets.
            string sql = "update " + TableName + " set " + _columnConvState + "=:afterstate\n" +
                                      "where  " + _columnConvState + " = :beforstate and (" + _columnStartTime + " is null or " + _columnExpireTime + " is null or " + _columnExpireTime + " < :convtime)";
            IDictionary paramters = new Dictionary<string, object>();
            paramters.Add("afterstate", afterstate);
            paramters.Add("convtime", ConvTime);
            paramters.Add("beforstate", beforstate);
            return UpdateBYHQL(sql, paramters);
        }

        /// <summary>
        /// 按FileVerId获取系统转换状态
        /// convert status
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <param name="browserPlatform"></param>
        /// <returns></returns>
        public int GetConvertStatus(int fileVerId, int browserPlatform)
        {
            // Opens a fresh session from DataAccessor, disposed by the using block, instead of
            // going through the base helpers.
            using (var session = new DataAccessor().OpenSession())
            {
                // The test SystemType & p = p holds when SystemType has every bit of
                // browserPlatform set. For example, SystemType 3 with browserPlatform 2 gives
                // 3&2=2 and matches, while SystemType 1 gives 0 and does not. The property names
                // here are literals, not the cached ones.
                string sql = string.Format(@"select ConvState from {0} where FileVerId=:FileVerId and SystemType &{1}={2}",
                                            TableName, browserPlatform, browserPlatform);
                // FirstOrDefault returns 0 when no row matches, and returns only the first state
                // when several rows match.
                return session.CreateQuery(sql).SetParameter("FileVerId", fileVerId).List<int>().FirstOrDefault();
            }
        }

        public int UpdateConvTimeNow(int fileVerId, int browserPlatform)
        {
            // Unlike GetConvertStatus, this requires SystemType to equal browserPlatform exactly.
            var sql = "update " + TableName + " set " + _columnConvTime + "=:" + _columnConvTime + "\n" +
                                      "where " + _columnFileVerId + " = :" + _columnFileVerId + " and " + _columnSystemType + " = :" + _columnSystemType;
            IDictionary paramters = new Dictionary<string, object>()
            {
                {_columnConvTime,DateTime.Now},
                {_columnFileVerId,fileVerId},
                {_columnSystemType,browserPlatform}
            };
            return UpdateBYHQL(sql, paramters);
        }

        public int UpdateConvTimeAndState(int fileVerId, int browserPlatform, int convState, DateTime convTime)
        {
            // Sets the caller's convTime rather than the current time, together with the new
            // state, for the row matching FileVerId and SystemType.
            var sql = "update " + TableName + " set " + _columnConvTime + "=:" + _columnConvTime + "," + _columnConvState + "=:" + _columnConvState + " \n" +
                                      "where " + _columnFileVerId + " = :" + _columnFileVerId + " and " + _columnSystemType + " = :" + _columnSystemType;
            IDictionary paramters = new Dictionary<string, object>()
            {
                {_columnConvState,convState},
                {_columnConvTime,convTime},
                {_columnFileVerId,fileVerId},
                {_columnSystemType,browserPlatform}
            };
            return UpdateBYHQL(sql, paramters);
        }

        public int ResetFileConversion(int fileVerId, int browserPlatform, int convState, string convType)
        {
            // Sets the new state and ConvType and clears ConvError to an empty string, all in one
            // statement for the matching FileVerId and SystemType.
            var sql = "update " + TableName + " set " + _columnConvState + "=:" + _columnConvState + "," + _columnConvType + "=:" + _columnConvType + "," + _columnConvError + "=:" + _columnConvError + " \n" +
                                      "where " + _columnFileVerId + " = :" + _columnFileVerId + " and " + _columnSystemType + " = :" + _columnSystemType;
            IDictionary paramters = new Dictionary<string, object>()
            {
                {_columnConvState,convState},
                {_columnConvType,convType},
                {_columnConvError,""},
                {_columnFileVerId,fileVerId},
                {_columnSystemType,browserPlatform}
            };
            return UpdateBYHQL(sql, paramters);
        }
        #endregion              
    }
}
