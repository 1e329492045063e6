using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件离线授权申请
    /// </summary>
    public interface ISecOfflineApplyDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(SecOfflineApplyDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int applyId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(SecOfflineApplyDataEntity entity, int applyId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        SecOfflineApplyDataEntity SelectByPrimaryKeys(int applyId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        SecOfflineApplyDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<SecOfflineApplyDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<SecOfflineApplyDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<SecOfflineApplyDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
