/*
 * Adapts the generic AccessBase class to IDmsPermCateDataProvider for DmsPermCateDataEntity,
 * adding argument checks and ordering around the inherited insert, delete, update and select
 * calls.
 */
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsPermCateDataProvider : AccessBase<DmsPermCateDataEntity>, IDmsPermCateDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        #region 构造方法
        public MySqlDmsPermCateDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 基础方法 IDmsPermCateDataProvider Members

        /// <summary>
        /// A null entity is ignored; otherwise the key returned by the base insert, when not null,
        /// is converted to int and stored in CateId.
        /// </summary>
        public void Insert(DmsPermCateDataEntity entity)
        {
            if (null != entity)
            {
                object primaryKey = base.Insert(entity);
                if (primaryKey != null)
                    entity.CateId = System.Convert.ToInt32(primaryKey);
            }
        }

        /// <summary>
        /// Negative ids return without calling the base delete.
        /// </summary>
        public void DeleteByPrimaryKeys(int cateId)
        {
            if (cateId >= 0)
            {
                base.DeleteByPrimaryKeys(cateId);
            }
        }

        public void UpdateByPrimaryKeys(DmsPermCateDataEntity entity, int cateId)
        {
            this.UpdateByPrimaryKeys(entity);
        }

        public DmsPermCateDataEntity SelectByPrimaryKeys(int cateId)
        {
            return base.SelectByPrimaryKeys(cateId);
        }
       
        /// <summary>
        /// Sorting happens in memory after the base SelectAll; e.g. CateIds 1, 3, 2 come back as 3,
        /// 2, 1 when isSortDesc is true, and in the base order otherwise.
        /// </summary>
        public List<DmsPermCateDataEntity> SelectAll(bool isSortDesc)
        {
            var list = this.SelectAll();
            return isSortDesc ? list.OrderByDescending(e => e.CateId).ToList() : list.ToList();
        }
        #endregion
    }
}
