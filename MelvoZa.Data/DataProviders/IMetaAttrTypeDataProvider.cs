using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for attribute types with a composite key of instanceId plus attrTypeId. Both parts
    /// must be given to delete, update or select by key, and the arguments must stay in this order.
    /// </summary>
    public interface IMetaAttrTypeDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaAttrTypeDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int instanceId, string attrTypeId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MetaAttrTypeDataEntity entity, int instanceId, string attrTypeId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MetaAttrTypeDataEntity SelectByPrimaryKeys(int instanceId, string attrTypeId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaAttrTypeDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrTypeDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrTypeDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrTypeDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);
    }
}
