using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for metadata types keyed by a string typeId, with instanceId as a secondary lookup.
    /// Each WithDel member has a twin with the same parameters, so picking the wrong name compiles
    /// without any error.
    /// </summary>
    public interface IMetaTypeDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaTypeDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(string typeId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void Delete(string whereCause);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByInstanceId(int instanceId);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MetaTypeDataEntity entity, string typeId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MetaTypeDataEntity SelectByPrimaryKeys(string typeId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaTypeDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaTypeDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaTypeDataEntity> Select(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaTypeDataEntity> SelectByInstanceId(int instanceId);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<MetaTypeDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    	
		/// <summary>
        /// 查询
        /// </summary>		
        MetaTypeDataEntity SelectByPrimaryKeysWithDel(string typeId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaTypeDataEntity SelectSingleWithDel(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaTypeDataEntity> SelectAllWithDel(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaTypeDataEntity> SelectWithDel(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaTypeDataEntity> SelectByInstanceIdWithDel(int instanceId);
        		
        
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExistsWithDel(string whereCause);

		/// <summary>
		/// 通过编号获取对应的多对象实例
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		MetaTypeDataEntity SelectByCode(string code);
		
		/// <summary>
		/// 通过编号获取对应的多对象实例
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		MetaTypeDataEntity SelectByCodeWithDel(string code);
	}
}
