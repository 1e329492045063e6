using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for middle records keyed by a single int middleId; the filter and sort text members
    /// take caller-written text as-is.
    /// </summary>
    public interface IMetaMiddleDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaMiddleDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int middleId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MetaMiddleDataEntity entity, int middleId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MetaMiddleDataEntity SelectByPrimaryKeys(int middleId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaMiddleDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaMiddleDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaMiddleDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<MetaMiddleDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);
    }
}
