using MelvoZa.Data.DataEntities;
using MelvoZa.Package.DataAccess;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Mongo元数据值数据提供器
    /// </summary>
    public interface IMongoMetaValueDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MetaValueDataEntity entity, MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int objType, int objId, string typeId, MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByAttrId(int attrId, MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MetaValueDataEntity entity, int objType, int objId, int attrId, string attrPath, MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 查询
        /// </summary>		
        MetaValueDataEntity SelectByPrimaryKeys(int objType, int objId, int attrId, string attrPath, MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="objType"></param>
        /// <param name="attrId"></param>
        /// <param name="attrIdList"></param>
        /// <param name="attrValueList"></param>
        /// <param name="metaRange"></param>
        /// <returns></returns>
        List<MetaValueDataEntity> Select(int objType, int attrId, List<int> attrIdList, List<string> attrValueList, MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="objType"></param>
        /// <param name="objId"></param>
        /// <param name="typeId"></param>
        /// <param name="metaRange"></param>
        /// <returns></returns>
        List<MetaValueDataEntity> Select(int objType, int objId, string typeId,
            MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="objType"></param>
        /// <param name="objId"></param>
        /// <param name="attrId"></param>
        /// <param name="metaRange"></param>
        /// <returns></returns>
        List<MetaValueDataEntity> Select(int objType, int objId, int attrId,
            MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="objType"></param>
        /// <param name="attrId"></param>
        /// <param name="metaRange"></param>
        /// <returns></returns>
        List<MetaValueDataEntity> Select(int objType, int attrId,
            MetaRange metaRange = MetaRange.InUseMetaData);

        /// <summary>
        /// 查询
        /// </summary>		
        List<MetaValueDataEntity> SelectByAttrId(int attrId, MetaRange metaRange = MetaRange.InUseMetaData);
    }
}
