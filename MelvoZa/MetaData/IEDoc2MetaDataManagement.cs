using MelvoZa.Services;

namespace MelvoZa.MetaData;


/// <summary>
/// 元数据相关
/// </summary>
public interface IEDoc2MetaDataManagement : IBaseManagement
{
    /// <summary>
    /// 修改表数据返回影响条数
    /// </summary>
    /// <returns>>0成功,int.MinValue类型不匹配,int.MaxValue其他异常</returns>
    int UpdateByAttrId(int attrId, string typeId, object newAttrValue, object whereAttrValue, MetaRange metaRange);

    /// <summary>
    /// 版本状态更新
    /// </summary>
    /// <param name="token"></param>
    /// <param name="typeId"></param>
    /// <param name="metaRange"></param>
    /// <param name="fileVerId"></param>
    /// <param name="fileId"></param>
    /// <returns>返回影响条数</returns>
    int UpdateFileCurVerStatusByFileVerId(string token, string typeId, MetaRange metaRange, int fileVerId, int fileId);

    /// <summary>
    /// 创建指定类型元数据
    /// </summary>
    /// <param name="token">token</param>
    /// <param name="metaObjType">元数据存储</param>
    /// <param name="metaRange">范围</param>
    /// <returns></returns>
    /// <exception cref="ArgumentNullException"></exception>
    /// <exception cref="Exception"></exception>
    /// <exception cref="PriroRo2CommonException"></exception>
    /// <exception cref="PriroRo2ArgumentOutOfRangeException"></exception>
    int CreateMetadata(string token, IEDoc2MetaObjType metaObjType, MetaRange metaRange);

    /// <summary>
    /// 写入元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="metaObjType"></param>
    /// <returns></returns>
    public int CreateMetaObjType(string token, IEDoc2MetaObjType metaObjType);

    /// <summary>
    /// 修改元数据定义
    /// </summary>
    /// <param name="token"></param>
    /// <param name="metaObjType"></param>
    /// <param name="ObjType">对象类型</param>
    /// <param name="ObjId">对象id</param>
    /// <param name="TypeId">元数据id</param>
    /// <returns></returns>
    int UpdateMetaObjType(string token, IEDoc2MetaObjType metaObjType, int ObjType, int ObjId, string TypeId);


    /// <summary>
    /// 写入元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="metaValueData"></param>
    /// <param name="metaRange"></param>
    /// <returns></returns>
    public int CreateMetaValue(string token, IEDoc2MetaValue metaValueData, MetaRange metaRange);

    /// <summary>
    /// 获取元数据属性类型是否是引用类型
    /// </summary>
    /// <param name="token"></param>
    /// <param name="attrId"></param>
    /// <param name="isReference"></param>
    /// <param name="metaRange"></param>
    /// <returns></returns>
    public int IsReferenceMetaAttr(string token, int attrId, out bool isReference, MetaRange metaRange);

    /// <summary>
    /// 判断业务对象是否存在该元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    /// <param name="typeId">元数据类型</param>
    /// <param name="isExists">是否存在</param>
    /// <param name="code">返回值</param>
    int IsExistsMetaType(string token, IEDoc2MetaObjType metaObjType, out bool isExists);

    /// <summary>
    /// 判断业务对象是否存在该元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="typeId">元数据类型</param>
    /// <param name="isExists">是否存在</param>
    /// <param name="code">返回值</param>
    int IsExistsMetaType(string token, string typeId, int objType, int objId, out bool isExists);

    /// <summary>
    /// 删除元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    /// <param name="typeId">元数据类型</param>
    int DeleteMetadata(string token, int objType, int objId, string typeId, MetaRange metaRange);

    /// <summary>
    /// 判断业务对象是否存在该元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="typeId">元数据类型</param>
    /// <param name="isExists">是否存在</param>
    /// <param name="code">返回值</param>
    int IsExistsMetaType(string token, string typeId, out bool isExists);

    /// <summary>
    /// 根据元数据类型删除业务对象元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="typeId">元数据类型</param>
    /// <returns></returns>
    int DeletaMetaDataByTypeId(string token, string typeId, MetaRange metaRange);

    /// <summary>
    /// 根据元数据属性id删除业务对象元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="typeId">属性id</param>
    /// <returns></returns>
    int DeletaMetaDataByAttrId(string token, int attrId, MetaRange metaRange);

    /// <summary>
    /// 删除元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    int DeleteMetadata(string token, int objType, int objId, MetaRange metaRange);

    /// <summary>
    /// 变更元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="oldMetaObjType">原元数据</param>
    /// <param name="newMetaObjType">新元数据</param>
    /// <param name="newMetadataValueList">新元数据</param>
    int ChangeMetaValue(string token, IEDoc2MetaObjType oldMetaObjType, IEDoc2MetaObjType newMetaObjType, List<IEDoc2MetaValue> newMetadataValueList, MetaRange metaRange);

    /// <summary>
    /// 变更元数据数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="metaValueData"></param>
    int ChangeMetaValue(string token, IEDoc2MetaValue metaValueData, MetaRange metaRange);

    /// <summary>
    /// 变更元数据数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType"></param>
    /// <param name="objId"></param>
    /// <param name="attrId"></param>
    /// <param name="attrValue"></param>
    int ChangeMetaValue(string token, int objType, int objId, int attrId, string attrValue, MetaRange metaRange);

    /// <summary>
    /// 变更元数据数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType"></param>
    /// <param name="objId"></param>
    /// <param name="typeId"></param>
    /// <param name="attrId"></param>
    /// <param name="attrValue"></param>
    int ChangeMetaValue(string token, int objType, int objId, string typeId, int attrId, string attrValue, MetaRange metaRange);

    /// <summary>
    /// 变更元数据数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="metaValueDataList"></param>
    int ChangeMetaValues(string token, List<IEDoc2MetaValue> metaValueDataList, MetaRange metaRange);

    /// <summary>
    /// 获取业务对象数据元
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象id</param>
    /// <param name="typeId">元数据类型id</param>
    /// <param name="metaObjType">获取到的元数据</param>
    /// <returns></returns>
    int GetMetaObjType(string token, int objType, int objId, string typeId, out IEDoc2MetaObjType metaObjType);

    /// <summary>
    ///  获取业务对象数据元（由父到子顺序）
    /// </summary>
    int GetMetaObjTypes(string token, int objType, int objId, string typeId, out List<IEDoc2MetaObjType> metaObjType);

    /// <summary>
    ///  获取业务对象数据元集合（由父到子顺序）
    /// </summary>
    int GetMetaObjTypes(string token, int objType, int objId, out List<IEDoc2MetaObjType> metaObjTypeList);

    /// <summary>
    /// 获取业务对象数据元集合
    /// </summary>
    /// <param name="token"></param>
    /// <param name="typeId">元数据类型id</param>
    /// <param name="objId">对象类型</param>
    /// <param name="metaObjTypeList">获取到的元数据列表</param>
    /// <returns></returns>
    int GetMetaObjTypes(string token, string typeId, out List<IEDoc2MetaObjType> metaObjTypeList);

    /// <summary>
    /// 获取业务对象数据值集合
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    /// <param name="typeId">元数据类型,为空会返回对象所有元数据</param>
    /// <param name="metadataValueList">值列表</param>
    int GetMetaValues(string token, int objType, int objId, string typeId, out List<IEDoc2MetaValue> metadataValueList, MetaRange metaRange);

    /// <summary>
    /// 获取元数据属性值
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象ID</param>
    /// <param name="attrId">元数据属性ID</param>
    /// <param name="metadataValue">元数据属性值</param>
    /// <returns>判断是否获取到数据</returns>
    int GetMetaValue(string token, int objType, int objId, int attrId, out IEDoc2MetaValue metadataValue, MetaRange metaRange);

    /// <summary>
    /// 获取数据值集合
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name="objIds">对象id</param>
    /// <param name="attrPath">属性字段</param>
    /// <param name="metadataValueList">值列表</param>
    int GetMetaValues(string token, int objType, string objId, string attrPath, out List<IEDoc2MetaValue> metadataValueList, MetaRange metaRange);

    /// <summary>
    /// 获取元数据属性值
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象ID</param>
    /// <param name="attrPath">元数据属性字段</param>
    /// <param name="attrId">元数据属性id</param>
    /// <param name="metadataValue">元数据属性值</param>
    /// <returns>判断是否获取到数据</returns>
    int GetMetaValues(string token, int objType, int objId, string attrPath, string attrId, out IEDoc2MetaValue metadataValue, MetaRange metaRange);



    /// <summary>
    /// 获取数据值集合
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name="attrId">属性id</param>
    /// <param name="entityList">值列表</param>
    int GetMetaValues(string token, int objType, string attrId, out List<IEDoc2MetaValue> entityList, MetaRange metaRange);

    /// <summary>
    /// 获取数据值集合
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name="attrId">属性id</param>
    /// <param name="attrIdList">替换数据的元数据id</param>
    /// <param name="attrValueList">替换数据</param>
    /// <param name="entityList">值列表</param>
    int GetMetaValues(string token, int objType, int attrId, List<int> attrIdList, List<string> attrValueList, out List<IEDoc2MetaValue> metaValueList, MetaRange metaRange);

    /// <summary>
    /// 获取数据值集合
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="attrId">属性名称</param>
    /// <param name="attrIdList">attrIdList集合</param>
    /// <param name="attrValueList">attrIdList中对应的值集合，与attrIdList中的值一一对应</param>
    /// <param name="metaValueList">值列表</param>
    /// <param name="bl">是否需要过滤到含有扩展属性对象值</param>
    int GetMetaValues(int objType, int attrId, List<int> attrIdList, 
        List<string> attrValueList, out List<IEDoc2MetaValue> metaValueList, MetaRange metaRange, bool bl);

    /// <summary>
    /// 获取元数据值列表
    /// </summary>
    /// <param name="objType"></param>
    /// <param name="objIds"></param>
    /// <param name="attrPath"></param>
    /// <param name="attrId"></param>
    /// <param name="metaValues"></param>
    /// <param name="metaRange"></param>
    /// <returns></returns>
    int GetMetaValues(int objType, int[] objIds, string attrPath, string attrId, out List<IEDoc2MetaValue> metaValues, MetaRange metaRange);

    /// <summary>
    /// 验证元数据值是否合法
    /// </summary>
    /// <param name="token"></param>
    /// <param name="metaValue">要验证的元数据</param>
    /// <returns></returns>
    int ValidateMetaValue(string token, IEDoc2MetaValue metaValue);

    /// <summary>
    /// 获取属性改变的历史记录列表，不包含第一条创建记录
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    /// <param name="attrId">属性名id</param>
    /// <param name="entityList">返回属性</param>
    /// <param name="code">返回值</param>
    int GetMetaValuesHisByAttrId(string token, int objType, int objId, int attrId, out List<IEDoc2MetaValueHistory> entityList, MetaRange metaRange);

    /// <summary>
    /// 获取属性改变的历史记录列表，不包含第一条创建记录
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象id</param>
    /// <param name="attrId">属性名id</param>
    /// <param name="entityList">返回属性</param>
    /// <param name="code">返回值</param>
    int GetMetaValuesHisByAttrId(string token, int objType, int objId, string typeId, int attrId, out List<IEDoc2MetaValueHistory> entityList, MetaRange metaRange);

    /// <summary>
    /// 根据属性名称获取属性改变的历史记录
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType"></param>
    /// <param name="objId"></param>
    /// <param name="typeId"></param>
    /// <param name="entityList"></param>
    /// <returns></returns>
    int GetMetaValuesHisByTypeId(string token, int objType, int objId, string typeId, out List<IEDoc2MetaValueHistory> entityList, MetaRange metaRange);

    /// <summary>
    /// 根据属性名称获取属性改变的历史记录
    /// </summary>
    /// <param name="token"></param>
    /// <param name="objType"></param>
    /// <param name="objId"></param>
    /// <param name="typeId"></param>
    /// <param name="entityList"></param>
    /// <returns></returns>
    int GetMetaValuesHisByAttrPath(string token, int objType, int objId, string attrPath, int attrId, out List<IEDoc2MetaValueHistory> entityList, MetaRange metaRange);

    /// <summary>
    /// 获取属性对应的typeid
    /// </summary>
    /// <param name="attrId"></param>
    /// <returns></returns>
    int GetAttrTypeId(int attrId);

    /// <param name="typeId"></param>
    /// <param name="folderId"></param>
    /// <param name="metaValueList"></param>
    /// <returns></returns>
    int GetMetadataValueByFolderId(string typeId, int folderId, out List<IEDoc2MetaValue> metaValueList);

    /// <summary>
    /// 获取全元数据排序
    /// </summary>
    /// <param name="typeId"></param>
    /// <param name="objType"></param>
    /// <param name="attrId"></param>
    /// <param name="folderId"></param>
    /// <param name="isDescSort"></param>
    /// <param name="metaRange"></param>
    /// <param name="metaValueList"></param>
    /// <returns></returns>
    int GetMetadataValueByFolderIdAndSort(string typeId, int objType, int attrId, int folderId, bool isDescSort, MetaRange metaRange, out List<PriroRo2MetaIdValue> metaValueList);

    /// <summary>
    /// 根据ids获取元数据值
    /// </summary>
    /// <param name="typeId"></param>
    /// <param name="folderId"></param>
    /// <param name="folderIds"></param>
    /// <param name="fileIds"></param>
    /// <param name="orderBy"></param>
    /// <param name="asc"></param>
    /// <param name="skip">跳过记录，未分页：0</param>
    /// <param name="take">取记录条数，不限：0</param>
    /// <param name="metaValueList"></param>
    /// <returns></returns>
    int SelectByFolderAndFileIds(string typeId, int folderId, int[] folderIds, int[] fileIds, string orderBy, bool asc, int skip, int take, out List<IEDoc2MetaValue> metaValueList);

    /// <summary>
    /// 根据ids获取元数据值
    /// </summary>
    /// <param name="typeId"></param>
    /// <param name="folderId"></param>
    /// <param name="folderIds"></param>
    /// <param name="fileIds"></param>
    /// <param name="metaValueList"></param>
    /// <returns></returns>
    int SelectByFolderAndFileIds(string typeId, int folderId, int[] folderIds, int[] fileIds, out List<IEDoc2MetaValue> metaValueList);

    /// <summary>
    /// Loads the metadata values for several objects of one object type at once, filtered by range.
    /// The values come back in the out list and the int is the status code.
    /// </summary>
    int GetMetadataValueByObjectIdList(int objType, List<int> objIdList, MetaRange metaRange, out List<IEDoc2MetaValue> metaValueList);

    /// <summary>
    /// Batch form of the per-file lookup. typeId limits the result to one metadata type for every
    /// file id in the list.
    /// </summary>
    int GetMetadataValueByFileIdList(string typeId, List<int> fileIdList, MetaRange metaRange, out List<IEDoc2MetaValue> metaValueList);

    /// <summary>
    /// Folder counterpart of GetMetadataValueByFileIdList. It takes the same typeId and range
    /// filter, keyed by folder ids.
    /// </summary>
    int GetMetadataValueByFolderIdList(string typeId, List<int> folderIdList, MetaRange metaRange, out List<IEDoc2MetaValue> metaValueList);

    /// <summary>
    /// 创建缺少的索引
    /// </summary>
    /// <param name="typeId"></param>
    /// <param name="field"></param>
    /// <param name="sort">1升序，-1降序</param>
    void CreateIndex(string typeId, MetaRange metaRange, string field, int sort);

    #region V3版接口
    /// <summary>
    /// 获取数据值集合
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    /// <param name="attrPath">元数据属性字段</param>
    /// <param name="metadataValueList">值列表</param>
    int GetMetaValues(int objType, int objId, string attrPath, out List<IEDoc2MetaValue> metadataValueList, MetaRange metaRange);


    /// <summary>
    /// 获取元数据属性值
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象ID</param>
    /// <param name="attrPath">元数据属性字段</param>
    /// <param name="attrId">元数据属性id</param>
    /// <param name="metadataValue">元数据属性值</param>
    /// <returns>判断是否获取到数据</returns>
    int GetMetaValues(int objType, int objId, string attrPath, string attrId, out IEDoc2MetaValue metaValue, MetaRange metaRange);


    /// <summary>
    /// 变更元数据
    /// </summary>
    /// <param name="oldMetaObjType">原元数据</param>
    /// <param name="newMetaObjType">新元数据</param>
    /// <param name="newMetadataValueList">新元数据列表</param>
    int ChangeMetaValue(IEDoc2MetaObjType oldMetaObjType, IEDoc2MetaObjType newMetaObjType, List<IEDoc2MetaValue> newMetadataValueList, MetaRange metaRange);

    /// <summary>
    /// V3 overload with no token, like the rest of this region. Any caller check that the token
    /// forms imply is left to the caller.
    /// </summary>
    int ChangeMetaValue(IEDoc2MetaValue metaValue, MetaRange metaRange);

    /// <summary>
    /// 变更元数据数据
    /// </summary>
    /// <param name="objType"></param>
    /// <param name="objId"></param>
    /// <param name="attrId"></param>
    /// <param name="attrValue"></param>
    int ChangeMetaValue(int objType, int objId, int attrId, string attrValue, MetaRange metaRange);

    /// <summary>
    /// 变更元数据数据
    /// </summary>
    /// <param name="objType"></param>
    /// <param name="objId"></param>
    /// <param name="typeId"></param>
    /// <param name="attrId"></param>
    /// <param name="attrValue"></param>
    int ChangeMetaValue(int objType, int objId, string typeId, int attrId, string attrValue, MetaRange metaRange);

    /// <summary>
    /// 变更元数据数据
    /// </summary>
    /// <param name="metaValueList"></param>
    int ChangeMetaValues(List<IEDoc2MetaValue> metaValueList, MetaRange metaRange);

    /// <summary>
    /// 获取业务对象数据元
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象id</param>
    /// <param name="typeId">元数据类型id</param>
    /// <param name="metaObjType">获取到的元数据</param>
    /// <returns></returns>
    int GetMetaObjType(int objType, int objId, string typeId, out IEDoc2MetaObjType metaObjType);

    /// <summary>
    ///  获取业务对象数据元（由父到子顺序）
    /// </summary>
    int GetMetaObjTypes(int objType, int objId, string typeId, out List<IEDoc2MetaObjType> metaObjType);

    /// <summary>
    /// 获取业务对象数据元
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    /// <param name="metaObjTypeList">获取到的元数据列表</param>
    /// <returns></returns>
    int GetMetaObjTypes(int objType, int objId, out List<IEDoc2MetaObjType> metaObjTypeList);

    /// <summary>
    /// 获取元数据属性值
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象ID</param>
    /// <param name="attrId">元数据属性ID</param>
    /// <param name="metadataValue">元数据属性值</param>
    /// <returns>判断是否获取到数据</returns>
    int GetMetaValue(int objType, int objId, int attrId, out IEDoc2MetaValue metadataValue, MetaRange metaRange);

    /// <summary>
    /// 获取元数据属性值
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="objId">对象ID</param>
    /// <param name="attrPath">元数据属性字段</param>
    /// <param name="attrId">元数据属性id</param>
    /// <param name="metadataValue">元数据属性值</param>
    /// <returns>判断是否获取到数据</returns>
    int GetMetaValuesByFileId(int objType, int fileId, string attrPath, int attrId, out IEDoc2MetaValue metaValue, MetaRange metaRange);

    /// <summary>
    /// 获取业务对象数据元集合
    /// </summary>
    /// <param name="typeId">元数据类型id</param>
    /// <param name="objType">对象类型</param>
    /// <param name="metaObjTypeList">获取到的元数据列表</param>
    /// <returns></returns>
    int GetMetaObjTypes(string typeId, out List<IEDoc2MetaObjType> metaObjTypeList);

    /// <summary>
    /// 获取数据值集合
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="attrId">属性id</param>
    /// <param name="entityList">值列表</param>
    int GetMetaValues(int objType, string attrId, out List<IEDoc2MetaValue> entityList, MetaRange metaRange);

    /// <summary>
    /// 获取数据值集合
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="attrId">属性名称</param>
    /// <param name="attrIdList">attrIdList集合</param>
    /// <param name="attrValueList">attrIdList中对应的值集合，与attrIdList中的值一一对应</param>
    /// <param name="entityList">值列表</param>
    int GetMetaValues(int objType, string attrId, List<int> attrIdList, List<string> attrValueList, out List<IEDoc2MetaValue> entityList, MetaRange metaRange);

    /// <summary>
    /// 验证元数据值是否合法
    /// </summary>
    /// <param name="metaValue">要验证的元数据</param>
    /// <returns></returns>
    int ValidateMetaValue(IEDoc2MetaValue metaValue);

    /// <summary>
    /// 获取属性改变的历史记录列表，不包含第一条创建记录
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name=" objId">对象id</param>
    /// <param name="attrId">属性名id</param>
    /// <param name="entityList">返回属性</param>
    /// <param name="code">返回值</param>
    int GetMetaValuesHisByAttrId(int objType, int objId, int attrId, out List<IEDoc2MetaValueHistory> entityList, MetaRange metaRange);

    /// <summary>
    /// 创建元数据
    /// </summary>
    /// <param name="token"></param>
    /// <param name="priroro2MetaObjTypeList"></param>
    /// <returns></returns>
    int CreateDocMetaData(string token, IEDoc2MetaObjType priroro2MetaObjTypeList);

    #endregion
}
/// <summary>
/// 元数据范围
/// </summary>
public enum MetaRange
{
    /// <summary>
    /// 档案库
    /// </summary>
    DOC = 1,  //档案
    /// <summary>
    /// 表单
    /// </summary>
    FORM = 2,
    /// <summary>
    /// 组织架构
    /// </summary>
    ORG = 4,   //组织
    /// <summary>
    /// 工作流
    /// </summary>
    WF = 8,   //工作流
    /// <summary>
    /// 项目管理
    /// </summary>
    PROJECT = 16,
    /// <summary>
    /// 制度文件
    /// </summary>
    ISO = 32,
    /// <summary>
    /// 其他
    /// </summary>
    OTHER = 64,
    /// <summary>
    /// The other members are single bits 1 to 64, but ALL is its own bit, 128, not their OR, which
    /// is 127. Code that masks a range with ALL therefore never matches DOC through OTHER.
    /// </summary>
    ALL = 128
}

/// <summary>
/// 元数据权限类型
/// </summary>
public enum MetaPermType
{
    /// <summary>
    /// 无权限
    /// </summary>
    NONE = 1,
    /// <summary>
    /// 只读
    /// </summary>
    READONLY = 2,
    /// <summary>
    /// 可修改
    /// </summary>
    EDIT = 4
}
/// <summary>
/// 元数据操作类型
/// </summary>
public enum OperationType
{
    /// <summary>
    /// 新增
    /// </summary>
    CREATE = 0,
    /// <summary>
    /// 更新
    /// </summary>
    UPDATE = 1,
    /// <summary>
    /// 删除
    /// </summary>
    DELETE = 2
}
