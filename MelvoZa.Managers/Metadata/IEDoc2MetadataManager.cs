/*
 * Declares two metadata contracts, one for attributes and their configuration and one for types.
 * Most lookups come in pairs, where the WithDel variant takes the same arguments as its plain
 * counterpart, so the caller picks per call which one to use. Both interfaces expose
 * GetMetaAttrByTypeId and its WithDel variant with identical signatures. The attribute interface
 * also carries WeChat association lookups and changes, and GetMetaObjTypeByTypeId on the type
 * interface returns a bool instead of an int.
 */
namespace MelvoZa.Managers.Metadata
{
    using System.Collections.Generic;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Dto.Org;
    using MelvoZa.MetaData;

    /// <summary> 元数据属性管理类 </summary>
    public interface IEDoc2MetaAttrManager
    {
        /// <summary> 创建元数据属性 </summary>
        int CreateMetaAttr(
            MetaAttrDataEntity metaAttrDataEntity);

        /// <summary> 删除元数据属性</summary>
        int DeleteMetaAttr(
            string token,
            int attrId,
            MetaRange metaRange);

        /// <summary> 修改元数据属性 </summary>
        int ChangeMetaAttr(
            MetaAttrDataEntity metaAttrDataEntity);

        /// <summary> 根据属性ID 获得属性 </summary>
        int GetMetaAttrById(
            int attrId,
            out MetaAttrDataEntity metaAttrDataEntity);

        /// <summary> 根据属性类型ID 获得属性列表 </summary>
        int GetMetaAttrByTypeId(
            string typeId,
            out List<MetaAttrDataEntity> metaAttrDataList);

        /// <summary>
        /// Returns every attribute into one list; there are no paging parameters.
        /// </summary>
        int GetAllMetaAttr(out List<MetaAttrDataEntity> metaAttrDataList);

        /// <summary> 向DMS报文追加元数据 </summary>
        int AppendMetadataValue(string token, string typeId, List<MetaAttrDataEntity> metaAttrDataEntityList, MetaRange metaRange);

        /// <summary>
        /// Create and change take a whole MetaAttrConfigDataEntity, while delete, fetch and the
        /// existence check take only attrId.
        /// </summary>
        int CreateMetaAttrConfig(MetaAttrConfigDataEntity metaAttrConfig);

        int ChangeMetaAttrConfig(MetaAttrConfigDataEntity metaAttrConfig);

        int DeleteMetaAttrConfig(int attrId);

        int GetMetaAttrConfigById(int attrId, out MetaAttrConfigDataEntity metaAttrConfig);

        /// <summary>
        /// Reports existence through the out bool, separate from the int result.
        /// </summary>
        int IsExistMetaAttrConfig(int attrId, out bool isExist);

        /// <summary>
        /// Takes an instanceId and returns a list of MetaAttrTypeDataEntity.
        /// </summary>
        int GetMetaAttrType(int instanceId, out List<MetaAttrTypeDataEntity> metaAttrTypeList);

        /// <summary>
        /// Same signature as GetMetaAttrById.
        /// </summary>
        int GetMetaAttrByIdWithDel(
            int attrId,
            out MetaAttrDataEntity metaAttrDataEntity);

        /// <summary>
        /// Same shape as GetAllMetaAttr.
        /// </summary>
        int GetAllMetaAttrWithDel(out List<MetaAttrDataEntity> metaAttrDataList);

        /// <summary> 根据属性类型ID 获得属性列表 </summary>
        int GetMetaAttrByTypeIdWithDel(
            string typeId,
            out List<MetaAttrDataEntity> metaAttrDataList);

        /// <summary>根据元数据属性编号获得元数据属性对象</summary>
        int GetMetaAttrByCode(string code, out MetaAttrDataEntity metaAttrDataEntity);

        /// <summary>根据元数据属性编号获得元数据属性对象(包括删除)</summary>
        int GetMetaAttrByCodeWithDel(string code, out MetaAttrDataEntity metaAttrDataEntity);

        /// <summary>根据微信用户名获得用户名</summary>
        int GetUserNameByWechatName(string wechatName, out WeChatAssociatedDataEntity WeChatAssociated);

        /// <summary>根据账号获得微信昵称</summary>
        int GetWechatNameByAccount(string wechatName, string type, out WeChatAssociatedDataEntity WeChatAssociated);

        /// <summary>添加weChatAssociated实体信息到数据库</summary>
        int AddweChatAssociated(WeChatAssociatedDataEntity weChatAssociated);

        /// <summary>从数据库删除weChatAssociated实体信息</summary>
        int DeleteweChatAssociated(WeChatAssociatedDataEntity weChatAssociated);
    }

    /// <summary> 元数据类型管理类 </summary>
    public interface IEDoc2MetaTypeManager
    {
        /// <summary> 创建类型 </summary>
        int CreateMetaType(
            MetaTypeDataEntity metaTypeDataEntity);

        /// <summary> 删除类型 </summary>
        int DeleteMetaType(
            string typeId);

        /// <summary> 修改类型 </summary>
        int ChangeMetaType(
            MetaTypeDataEntity metaTypeDataEntity);

        /// <summary> 根据类型ID 获得类型对象 </summary>
        int GetMetaTypeById(string typeId, out MetaTypeDataEntity metaTypeDataEntity);

        /// <summary> 获得所有类型 </summary>
        int GetAllMetaType(bool isSortDesc, out List<MetaTypeDataEntity> metadataDataList);

        /// <summary> 根据类型名称自动完成搜索 </summary>
        int SearchMetaTypeByTypeName(string typeName, string sortString, out List<MetaTypeDataEntity> metaTypeDataList);

        /// <summary> 根据类型ID 获得属性列表 </summary>
        int GetMetaAttrByTypeId(
            string typeId,
            out List<MetaAttrDataEntity> metaAttrDataList);

        /// <summary>
        /// The WithDel methods below mirror GetMetaTypeById, GetAllMetaType,
        /// SearchMetaTypeByTypeName and GetMetaAttrByTypeId with identical parameters.
        /// </summary>
        int GetMetaTypeByIdWithDel(string typeId, out MetaTypeDataEntity metaTypeDataEntity);

        /// <summary>
        /// isSortDesc is passed as in GetAllMetaType.
        /// </summary>
        int GetAllMetaTypeWithDel(bool isSortDesc, out List<MetaTypeDataEntity> metaTypeDataList);

        /// <summary>
        /// Takes the same typeName and sortString as the plain search.
        /// </summary>
        int SearchMetaTypeByTypeNameWithDel(string typeName, string sortString, out List<MetaTypeDataEntity> metaTypeDataList);

        /// <summary>
        /// Same signature as GetMetaAttrByTypeIdWithDel on IEDoc2MetaAttrManager.
        /// </summary>
        int GetMetaAttrByTypeIdWithDel(
            string typeId,
            out List<MetaAttrDataEntity> metaAttrDataList);

        /// <summary>根据元数据类型编号获得元数据类型实体</summary>
        int GetMetaTypeByCode(string code, out MetaTypeDataEntity metaTypeDataEntity);

        /// <summary>根据元数据类型编号获得元数据类型实体(含已删除)</summary>
        int GetMetaTypeByCodeWithDel(string code, out MetaTypeDataEntity metaTypeDataEntity);

        /// <summary>
        /// 通过类型id查找objtype设置
        /// </summary>
        /// <param name="objType">对象类型，空字符串则查找全部</param>
        bool GetMetaObjTypeByTypeId(string typeId, string objType, int pageNum, int pageSize, string sortField, bool sortDesc, out int totalCount, out List<MetaObjTypeDataEntity> metaObjTypeDataList);
    }
}
