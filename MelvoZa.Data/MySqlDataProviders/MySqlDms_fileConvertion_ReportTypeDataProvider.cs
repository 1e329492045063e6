/*
 * Keeps the list of report types keyed by ReportNumber. It covers insert, key-based delete, lookup
 * and update, and a full listing ordered by ReportNumber. Most members pass straight to
 * AccessBase. The constructor sets three column-name fields from P, and SelectAll uses the
 * ReportNumber field as its sort column.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDms_fileConvertion_ReportTypeDataProvider : AccessBase<Dms_fileConvertion_ReportTypeDataEntity>, IDms_fileConvertion_ReportTypeDataProvider
    {
        private readonly string _columnReportNumber;
        private readonly string _columnReportKey;
        private readonly string _columnReportName;
       protected DataProviderFactory _dataProviderFactory;

       public MySqlDms_fileConvertion_ReportTypeDataProvider(DataProviderFactory dataProviderFactory)
       {
           this._dataProviderFactory = dataProviderFactory;
            _columnReportNumber = this.P<Dms_fileConvertion_ReportTypeDataEntity>(p => p.ReportNumber);
            _columnReportKey = this.P<Dms_fileConvertion_ReportTypeDataEntity>(p => p.ReportKey);
            _columnReportName = this.P<Dms_fileConvertion_ReportTypeDataEntity>(p => p.ReportName);
        }


        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(Dms_fileConvertion_ReportTypeDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// 根据指定主键删除
        /// </summary>
        /// <param name="ReportNumber"></param>
        public void DeleteByPrimaryKeys(int ReportNumber)
        {
            base.DeleteByPrimaryKeys(ReportNumber);
        }

        /// <summary>
        /// 根据指定主键更新
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateByPrimaryKeys(Dms_fileConvertion_ReportTypeDataEntity entity, int ReportNumber)
        {
            // The key argument overwrites the entity's own ReportNumber before the update, so the
            // row named by ReportNumber is the one changed, whatever value the entity held.
            entity.ReportNumber = ReportNumber;
            // This call binds to the one-argument AccessBase overload and does not call back into
            // this method.
            this.UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 根据指定主键查询
        /// </summary>
        /// <param name="ReportNumber"></param>
        /// <returns></returns>
        public Dms_fileConvertion_ReportTypeDataEntity SelectByPrimaryKeys(int ReportNumber)
        {
            return base.SelectByPrimaryKeys(ReportNumber);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<Dms_fileConvertion_ReportTypeDataEntity> SelectAll(bool isSortDesc)
        {
            var orders = new List<Order>();
            // The second Order argument means ascending, so it is negated: isSortDesc false gives
            // ascending ReportNumber order, and true gives descending.
            orders.Add(new Order(_columnReportNumber, !isSortDesc));
            
            // No query criteria are set, so every report type is returned.
            return Select(new NHibernateQueryParameter { QueryOrders = orders }).ToList();
        }
    }
}
