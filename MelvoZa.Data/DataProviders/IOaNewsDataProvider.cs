using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for news items keyed by newsId. DeleteByCateId and SelectByCateId act on every item
    /// in a category.
    /// </summary>
    public interface IOaNewsDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(OaNewsDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int newsId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByCateId(int cateId);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(OaNewsDataEntity entity, int newsId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        OaNewsDataEntity SelectByPrimaryKeys(int newsId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        OaNewsDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<OaNewsDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<OaNewsDataEntity> Select(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<OaNewsDataEntity> SelectByCateId(int cateId);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<OaNewsDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
