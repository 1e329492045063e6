/*
 * Stores and reads conversion report detail rows, which are keyed by SubmitKey and grouped by
 * FileVerId. The constructor sets one readonly string per entity property from P, and the methods
 * use these strings as HQL column names and as parameter names. Insert, key lookup and key delete
 * pass straight to the AccessBase members of the same name. Removing all details of a file version
 * builds an HQL where clause that Delete hands to DeleteByHQL.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDms_fileConvertionReportDetailDataProvider : AccessBase<Dms_fileConvertionReportDetailDataEntity>, IDms_fileConvertionReportDetailDataProvider
    {

        private readonly string _columnSubmitKey;
        private readonly string _columnFileVerId;
        private readonly string _columnAccount;
        private readonly string _columnUserName;
        private readonly string _columnReportType;
        private readonly string _columnReportKey;
        private readonly string _columnReportRemark;
        private readonly string _columnCreateDateTime;
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDms_fileConvertionReportDetailDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            _columnSubmitKey = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.SubmitKey);
            _columnFileVerId = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.FileVerId);
            _columnAccount = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.Account);
            _columnUserName = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.UserName);
            _columnReportType = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.ReportType);
            _columnReportKey = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.ReportKey);
            _columnReportRemark = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.ReportRemark);
            _columnCreateDateTime = this.P<Dms_fileConvertionReportDetailDataEntity>(p => p.CreateDateTime);
        }


        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(Dms_fileConvertionReportDetailDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// 根据fileVerId删除
        /// </summary>
        /// <param name="fileVerId"></param>
        public void DeleteByFileVerId(int fileVerId)
        {
            // The same string serves as both column name and parameter name, so a column name X
            // gives the clause X=:X, and the dictionary below must use X as its key for the value
            // to bind.
            var hqlWhere = string.Format("{0}=:{0}", this._columnFileVerId);
            IDictionary ht = new Dictionary<string, object>
                {
                    { _columnFileVerId, fileVerId }
                };
            // Every detail row with that FileVerId is removed by one HQL delete.
            this.Delete(hqlWhere, ht);
        }

        /// <summary>
        /// 根据hql和条件删除
        /// </summary>
        /// <param name="hqlWhere"></param>
        /// <param name="parameters"></param>
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            // hqlWhere goes to DeleteByHQL as given, so callers must supply a where clause in
            // which every named parameter appears as a key in parameters.
            this.DeleteByHQL(hqlWhere, parameters);
        }

        /// <summary>
        /// 根据指定主键删除
        /// </summary>
        /// <param name="SubmitKey"></param>
        public void DeleteByPrimaryKeys(string SubmitKey)
        {
            // SubmitKey is the single key value handed to the inherited delete.
            base.DeleteByPrimaryKeys(SubmitKey);
        }

        /// <summary>
        /// 根据指定主键查询
        /// </summary>
        /// <param name="SubmitKey"></param>
        /// <returns></returns>
        public Dms_fileConvertionReportDetailDataEntity SelectByPrimaryKeys(string SubmitKey)
        {
            return base.SelectByPrimaryKeys(SubmitKey);
        }

        /// <summary>
        /// //根据FileVerId查询
        /// </summary>
        /// <param name="FileVerId"></param>
        /// <returns></returns>
        public List<Dms_fileConvertionReportDetailDataEntity> SelectByFileVerId(int fileVerId)
        {
            // One file version can have many detail rows, so equality on FileVerId returns all of
            // them as a list rather than a single entity.
            IList<ICriterion> queryExpresses = new List<ICriterion>{ Restrictions.Eq(_columnFileVerId, fileVerId) };
            return Select(new NHibernateQueryParameter{ QueryExpresses = queryExpresses }).ToList();
        }
    }
}
