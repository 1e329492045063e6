using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for news categories keyed by cateId.
    /// </summary>
    public interface IOaNewsCategoryDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(OaNewsCategoryDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int cateId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(OaNewsCategoryDataEntity entity, int cateId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        OaNewsCategoryDataEntity SelectByPrimaryKeys(int cateId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        OaNewsCategoryDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<OaNewsCategoryDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<OaNewsCategoryDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<OaNewsCategoryDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
