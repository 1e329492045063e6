using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for metadata values with a four-part key of objType, objId, attrId and attrPath.
    /// The key is never attrId alone; DeleteByAttrId removes every value for that attribute across
    /// all objects.
    /// </summary>
    public interface IMetaValueDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaValueDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int objType, int objId, int attrId, string attrPath);
        		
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
        void UpdateByPrimaryKeys(MetaValueDataEntity entity, int objType, int objId, int attrId, string attrPath);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MetaValueDataEntity SelectByPrimaryKeys(int objType, int objId, int attrId, string attrPath);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaValueDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaValueDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaValueDataEntity> Select(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaValueDataEntity> SelectByAttrId(int attrId);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<MetaValueDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
