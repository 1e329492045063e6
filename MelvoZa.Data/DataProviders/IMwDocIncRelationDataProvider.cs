using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for the links between documents and inc records. The key order is incId, objId,
    /// objType, which differs from the objType-first order in the metadata contracts, so positional
    /// arguments must follow this signature.
    /// </summary>
    public interface IMwDocIncRelationDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MwDocIncRelationDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(string incId, int objId, int objType);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MwDocIncRelationDataEntity entity, string incId, int objId, int objType);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MwDocIncRelationDataEntity SelectByPrimaryKeys(string incId, int objId, int objType);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MwDocIncRelationDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MwDocIncRelationDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MwDocIncRelationDataEntity> Select(string whereCause, string sortOrder);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<MwDocIncRelationDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    }
}
