using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 会话表
    /// </summary>
    public interface ITblSessionsDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(TblSessionsDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(string sessionId, string applicationName);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(TblSessionsDataEntity entity, string sessionId, string applicationName);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        TblSessionsDataEntity SelectByPrimaryKeys(string sessionId, string applicationName);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        TblSessionsDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<TblSessionsDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<TblSessionsDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<TblSessionsDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
