using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 敏感拒绝策略
    /// </summary>
    public interface ISecQyfolderStrategyDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(SecQyfolderStrategyDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int folderId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(SecQyfolderStrategyDataEntity entity, int folderId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        SecQyfolderStrategyDataEntity SelectByPrimaryKeys(int folderId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        SecQyfolderStrategyDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<SecQyfolderStrategyDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<SecQyfolderStrategyDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<SecQyfolderStrategyDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
