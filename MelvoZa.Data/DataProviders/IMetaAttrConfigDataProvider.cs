using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for attribute configuration keyed by attrId. DeleteByPrimaryKeys and DeleteByAttrId
    /// take the same argument, and SelectByAttrId returns a list, so one attrId can match more than
    /// one configuration row.
    /// </summary>
    public interface IMetaAttrConfigDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaAttrConfigDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int attrId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByAttrId(int attrId);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MetaAttrConfigDataEntity entity, int attrId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MetaAttrConfigDataEntity SelectByPrimaryKeys(int attrId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaAttrConfigDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrConfigDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrConfigDataEntity> Select(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrConfigDataEntity> SelectByAttrId(int attrId);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrConfigDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
