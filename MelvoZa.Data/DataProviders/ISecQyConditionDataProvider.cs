using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 敏感拒绝策略的允许用户、部门表
    /// </summary>
    public interface ISecQyConditionDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(SecQyConditionDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int conditionId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByFolderId(int folderId);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(SecQyConditionDataEntity entity, int conditionId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        SecQyConditionDataEntity SelectByPrimaryKeys(int conditionId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        SecQyConditionDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<SecQyConditionDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<SecQyConditionDataEntity> Select(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<SecQyConditionDataEntity> SelectByFolderId(int folderId);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<SecQyConditionDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
