using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for permission applications keyed by a single int id.
    /// </summary>
    public interface IPermApplicationDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(PermApplicationDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int id);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(PermApplicationDataEntity entity, int id);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        PermApplicationDataEntity SelectByPrimaryKeys(int id);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        PermApplicationDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<PermApplicationDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<PermApplicationDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<PermApplicationDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
