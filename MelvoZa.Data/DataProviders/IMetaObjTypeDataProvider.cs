using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using MelvoZa.Data;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for the links between objects and types, keyed by objType, objId and typeId in that
    /// order. Select takes both text and an NHibernate criteria map, and IsExists takes only
    /// ICriterion expressions, so the caller has to build NHibernate criteria for the existence
    /// check.
    /// </summary>
    public interface IMetaObjTypeDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaObjTypeDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int objType, int objId, string typeId);
        		
        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByTypeId(string typeId);
        		

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MetaObjTypeDataEntity entity, int objType, int objId, string typeId);
        		

        /// <summary>
        /// 查询
        /// </summary>		
        MetaObjTypeDataEntity SelectByPrimaryKeys(int objType, int objId, string typeId);

	    /// <summary>
	    /// 查询
	    /// </summary>
	    /// <param name="whereCause">查询条件</param>
	    /// <param name="sortOrder">排序方式</param>
	    /// <param name="criterion">NH 查询条件列表</param>
	    /// <returns></returns>
	    List<MetaObjTypeDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);

	    /// <summary>
	    /// 通过典型ID查询
	    /// </summary>
	    /// <param name="typeId"></param>
	    /// <returns></returns>
	    List<MetaObjTypeDataEntity> SelectByTypeId(string typeId);

	    /// <summary>
	    /// 是否存在
	    /// </summary>
	    /// <param name="expresses"></param>
	    /// <returns></returns>
	    bool IsExists(IList<ICriterion> expresses);
    }
}
