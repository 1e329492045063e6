using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for the operation-description log, keyed by a single int descId. Several members
    /// take whereCause or sql text that is passed in whole, so the caller decides the filter, and
    /// the text must match the syntax the implementation expects.
    /// </summary>
    public interface ILogDocOptDescDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(LogDocOptDescDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int descId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(LogDocOptDescDataEntity entity, int descId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        LogDocOptDescDataEntity SelectByPrimaryKeys(int descId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        LogDocOptDescDataEntity SelectSingle(string whereCause);
	

        /// <summary>
        /// 查询
        /// </summary>		
        List<LogDocOptDescDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<LogDocOptDescDataEntity> Select(string whereCause, string sortOrder);
        		
		/// <summary>
        /// 查询
        /// </summary>		
        List<LogDocOptDescDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
