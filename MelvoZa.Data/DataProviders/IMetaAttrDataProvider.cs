using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for metadata attributes keyed by attrId. Every member ending in WithDel has a twin
    /// without the suffix; the shown signatures are identical, so the name alone tells which
    /// variant is being called. Members without the suffix should not be swapped for their twins
    /// unless both give the same results.
    /// </summary>
    public interface IMetaAttrDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaAttrDataEntity entity);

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
        void DeleteByTypeId(string typeId);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MetaAttrDataEntity entity, int attrId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MetaAttrDataEntity SelectByPrimaryKeys(int attrId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaAttrDataEntity SelectSingle(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrDataEntity> SelectAll(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrDataEntity> Select(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrDataEntity> SelectByTypeId(string typeId);
        		
        
		/// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrDataEntity> SelectCustom(string sql);
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(string whereCause);

    	
		/// <summary>
        /// 查询
        /// </summary>		
        MetaAttrDataEntity SelectByPrimaryKeysWithDel(int attrId);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        MetaAttrDataEntity SelectSingleWithDel(string whereCause);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrDataEntity> SelectAllWithDel(bool isSortDesc);		
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrDataEntity> SelectWithDel(string whereCause, string sortOrder);
        		
        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaAttrDataEntity> SelectByTypeIdWithDel(string typeId);
        		
        
    
        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExistsWithDel(string whereCause);

		/// <summary>
		/// 通过编号获取对应的多对象实例
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		MetaAttrDataEntity SelectByCode(string code);
		
		/// <summary>
		/// 通过编号获取对应的多对象实例
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		MetaAttrDataEntity SelectByCodeWithDel(string code);
	}
}
