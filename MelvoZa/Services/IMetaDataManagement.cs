/*
 * Declares the service contract for a metadata subsystem. It covers defining metadata types and
 * their attributes, binding a type to an object and storing attribute values for it, permissions
 * per type and per attribute, and a mapping table between entities and metadata records. Most
 * members take a caller token first, return an int, and pass their data back through out
 * parameters. Several lookups come in pairs, one with a token and one without. Implementers also
 * fulfil IBaseManagement, which this interface inherits.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MelvoZa;
using MelvoZa.MetaData;
using MelvoZa.Package.Log;
using MelvoZa.Services;
using Newtonsoft.Json;
namespace MelvoZa.Services
{
    public interface IMetaDataManagement : IBaseManagement
    {
        /// <summary>
        /// Creates a type under the base type typeBaseId, with metaRange as an int scope. The new
        /// type's id comes back through typeId as a string, while attributes get int ids from
        /// CreateMetaAttr.
        /// </summary>
        int CreateMetaType(string token, string typeBaseId, string typeName, string typeCode, int metaRange,
            string typeRemark, out string typeId);

        /// <summary>
        /// Answers through isReference rather than through the return value, keyed by the int
        /// attribute id that CreateMetaAttr hands out.
        /// </summary>
        int IsReferenceMetaAttr(string token, int attrId, out bool isReference);

        /// <summary>
        /// Takes the same set of fields as CreateMetaType, keyed by an existing typeId instead of
        /// returning a new one.
        /// </summary>
        int ChangeMetaType(string token, string typeId, string typeBaseId, string typeName, string typeCode,
            int metaRange, string typeRemark);

        /// <summary>
        /// Existence check by string type id. The answer comes through isExists, not through the
        /// int result.
        /// </summary>
        int IsExistsMetaType(string token, string typeId, out bool isExists);

        /// <summary>
        /// Takes only the type id and works on the data stored under that type. DeleteMetaType is a
        /// separate call that takes the same arguments.
        /// </summary>
        int DeleteMetaDataByTypeId(string token, string typeId);

        int DeleteMetaType(string token, string typeId);

        /// <summary>
        /// Overload pair: this one narrows the list by metaRange, the same int scope given at
        /// create time. The next overload has no range argument.
        /// </summary>
        int GetAllMetaType(string token, out List<IEDoc2MetaType> priroRo2MetaTypeList, int metaRange);

        int GetAllMetaType(string token, out List<IEDoc2MetaType> priroRo2MetaTypeList);

        /// <summary>
        /// Lookup that takes a token. GetMetaTypeById further down has the same shape without one.
        /// </summary>
        int GetMetaTypeById(string token, string typeId, out IEDoc2MetaType priroRo2MetaType);

        /// <summary>
        /// Adds an attribute to type typeId. parentAttr links it to another attribute by int id,
        /// attrSortOrder orders it, and attrAccess is an int. The new int id comes back in attrId,
        /// and that int is the key the attribute-level members below use.
        /// </summary>
        int CreateMetaAttr(string token, string typeId, string attrName, string attrType, string attrCode,
            int parentAttr, int attrSortOrder, bool attrMandatory, string attrDefaultValue, string attrConfig,
            string attrRemark,
            int attrAccess, out int attrId);

        /// <summary>
        /// Same field set as CreateMetaAttr, applied to the attribute attrId. typeId is among the
        /// fields, so the call also carries which type the attribute sits under.
        /// </summary>
        int ChangeMetaAttr(string token, int attrId, string typeId, string attrName, string attrType,
            string attrCode, int parentAttr, int attrSortOrder, bool attrMandatory, string attrDefaultValue,
            string attrConfig, string attrRemark, int attrAccess);
        int DeleteMetaAttr(string token, int attrId);

        /// <summary>
        /// Token form of the lookup. The overload further down takes only attrId.
        /// </summary>
        int GetMetaAttrById(string token, int attrId, out IEDoc2MetaAttr priroRo2MetaAttr);

        /// <summary>
        /// GetMetaAttrByTypeId and GetAllMetaAttrByTypeId have identical signatures, so they differ
        /// only in which attributes each returns for the type.
        /// </summary>
        int GetMetaAttrByTypeId(string token, string typeId, out List<IEDoc2MetaAttr> priroRo2MetaAttrList);

        int GetAllMetaAttrByTypeId(string token, string typeId, out List<IEDoc2MetaAttr> priroRo2MetaAttrList);

        int GetAllMetaAttr(string token, out List<IEDoc2MetaAttr> priroRo2MetaAttrList);

        /// <summary>
        /// Binds type typeId to the object named by the pair objId and objType. objData and the
        /// string metaMapId are stored with that binding.
        /// </summary>
        int CreateMetaObjType(string token, int objId, int objType, string typeId,int objData,string metaMapId);

        /// <summary>
        /// Stores one attribute value for an object. The attribute is named both by attrId and by
        /// the string attrPath, and the object by the same objId and objType pair that
        /// CreateMetaObjType uses.
        /// </summary>
        int CreateMetaValue(string token, int attrId, string attrPath, string attrValue, int objId, int objType);

        /// <summary>
        /// Reads back the binding that CreateMetaObjType made for objId and objType.
        /// </summary>
        int GetMetaObjType(string token, int objId, int objType, out IEDoc2MetaObjType priroro2MetaObjType);

        /// <summary>
        /// Returns every value of type typeId on one object as a list.
        /// </summary>
        int GetMetaValue(string token, int objId, int objType, string typeId,
            out List<IEDoc2MetaValue> priroro2MetaValueList);

        /// <summary>
        /// Reads a single value as a string. The next overload takes the same arguments without a
        /// token, and GetMetaValueByFileId takes fileId in place of objId.
        /// </summary>
        int GetMetaValueByAttrId(string token, int objId, int objType, string attrPath, int attrId, out string attrValue);

        /// <summary>
        /// Same lookup with no token argument.
        /// </summary>
        int GetMetaValueByAttrId(int objId, int objType, string attrPath, int attrId, out string attrValue);

        int GetMetaValueByFileId(int fileId, int objType, string attrPath, int attrId, out string attrValue);

        /// <summary>
        /// Checks the XML text in validateXml and reports the verdict through isTrue.
        /// </summary>
        int TypeValidate(string token, string validateXml, out bool isTrue);


        /// <summary>
        /// Takes no token and lists the available attribute types.
        /// </summary>
        int GetMetaAttrType(out List<IEDoc2MetaAttrType> metaAttrList);

        /// <summary>
        /// The folder and file notify members take an int opType. The Ex forms below add three
        /// strings for added, updated and deleted content.
        /// </summary>
        int MetaFolderNotifyMessage(string token, int folderId, int opType);

        int MetaFileNotifyMessage(string token, int fileId, int opType);

        int MetaFileNotifyMessageEx(string token, int fileId, int opType, string optContentAdd,
            string optContentUpdate, string optContentDelete);

        int MetaFolderNotifyMessageEx(string token, int folderId, int opType, string optContentAdd,
            string optContentUpdate, string optContentDelete);

        /// <summary>
        /// Builds a new value string from oldValue for attribute attrId and returns it directly.
        /// The overload below also takes fileId.
        /// </summary>
        string AutoCreateAttrValue(string oldValue, int attrId);

        string AutoCreateAttrValue(string oldValue, int attrId, int fileId);

        /// <summary>
        /// Token-free counterpart of GetMetaAttrById above.
        /// </summary>
        int GetMetaAttrById(int attrId, out IEDoc2MetaAttr priroRo2MetaAttr);

        /// <summary>
        /// Returns the full permission set of a type. GetCurrentUserMetaTypePerm reduces this to a
        /// single int for the token's user.
        /// </summary>
        int GetMetaTypeAllPerms(string token, string typeId, out List<IEDoc2MetaTypePerm> priroRo2MetaTypePerms);

        int GetCurrentUserMetaTypePerm(string token, string typeId, out int permData);

        /// <summary>
        /// Applies changes as three separate lists (to add, to modify and to delete) rather than as
        /// one replacement set.
        /// </summary>
        int SetMetaTypePerms(string token, string typeId, List<IEDoc2MetaTypePerm> newPerm,
            List<IEDoc2MetaTypePerm> modifyPerm, List<IEDoc2MetaTypePerm> deletePer);

        /// <summary>
        /// Takes attrId as a string, while GetCurrentUserMetaAttrPerm and the other attribute
        /// members take an int, so callers convert the id first.
        /// </summary>
        int GetMetaAttrAllPerms(string token, string attrId, out List<IEDoc2MetaAttrPerm> priroRo2MetaAttrPerms);

        int GetCurrentUserMetaAttrPerm(string token, int attrId, out int permData);

        /// <summary>
        /// Same three-list shape as SetMetaTypePerms, with no type or attribute id beside the
        /// lists.
        /// </summary>
        int SetMetaAttrPerms(string token, List<IEDoc2MetaAttrPerm> newPerm,
            List<IEDoc2MetaAttrPerm> modifyPerm, List<IEDoc2MetaAttrPerm> deletePer);

        /// <summary>
        /// Gives one int for the token user's rights over the attributes of type typeId.
        /// </summary>
        int GetCurrentUserMetaTypeAttrPerm(string token, string typeId, out int permData);

        /// <summary>
        /// Takes an operatorId instead of a token, so rights can be read for any user id, not just
        /// the session's user.
        /// </summary>
        int GetUserMetaAttrPerm(int operatorId, int attrId, out int permData);

        /// <summary>
        /// Returns the value list directly instead of an int and an out parameter. attrIdList and
        /// attrValueList are passed as two separate lists, and metaRange uses the MetaRange type
        /// rather than an int.
        /// </summary>
        List<IEDoc2MetaValue> Select(int objType, string typeId, int attrId, List<int> attrIdList, List<string> attrValueList,MetaRange metaRange);

        int GetMetaMiddleId(string objId);
        /// <summary>
        /// Looks a type up by its code with no token and returns it directly.
        /// </summary>
        IEDoc2MetaType GetMetaTypeByCode(string code);
        /// <summary>
        /// SaveSearchData keys by an int userId, while DelSearchData below takes the user id as a
        /// string.
        /// </summary>
        void SaveSearchData(int userId, string keyWord);

        void DelSearchData(string userId);

        /// <summary>
        /// Batch form of GetMetaValueByAttrId for an array of object ids, returning the matches as
        /// a list.
        /// </summary>
        int GetMetaValueSByObjIds(Int32[] objIds, int objType, string attrPath, int attrId, out List<IEDoc2MetaValue> metaValueDatas);

        /// <summary>
        /// Takes a connection string and SQL text from the caller. It returns void, and both the
        /// option value and a message come back as out strings.
        /// </summary>
        void GetOptionValue(string strConnString, string strSql, int dataType, out string strOptionValue, out string msgInfo);

        /// <summary>
        /// Builds an index on one field for a type and range, with sort as an int.
        /// </summary>
        void CreateIndex(string typeid, MetaRange metaRange, string field, int sort);

        /// <summary>
        /// Paged listing: pageNum and pageSize pick the page, and sortField with sortDesc orders
        /// it. totalCount reports the full number of matches. objType is a string here, unlike the
        /// int objType elsewhere.
        /// </summary>
        int GetMetaFolderListByTypeId(string typeId, string objType, int pageNum, int pageSize, string sortField,bool sortDesc, out int totalCount, out List<IEDoc2MetaObjType> priroRo2FloderMetaTypeList);

        /// <summary>
        /// Parses XML text into a list of dictionaries from string keys to object values.
        /// ResolveXmlString below returns a single dictionary.
        /// </summary>
        List<Dictionary<string, object>> ResolveMultiXmlString(string strXml);
        Dictionary<string, object> ResolveXmlString(string strXml);

        /// <summary>
        /// Token-free counterpart of the GetMetaTypeById above.
        /// </summary>
        int GetMetaTypeById(string typeId, out IEDoc2MetaType priroRo2MetaType);

        /// <summary>
        ///     插入
        /// </summary>
        /// <param name="token"></param>
        /// <param name="Id">主键NULL即可。系统生成</param>
        /// <param name="entityType">对象类型。文件类型=1，文件夹类型=2</param>
        /// <param name="entityId">对象类型.objid。</param>
        /// <param name="metaTypeId">元数据类型.metatype.druidTypeId</param>
        /// <param name="metaRecordId">元数据类型中对应的数据id。</param>
        /// <param name="metaStrategy">默认为NULL 。策略类。</param>
        /// <param name="entityVerId">实体类型</param>
        /// <returns></returns>
        int InsertEntityMetaMap(string token, string Id, int entityType, int entityId, string metaTypeId,
            string metaRecordId, int metaStrategy, int entityVerId);

        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entityId">对象类型.objid。</param>
        /// <param name="entityType">对象类型。文件类型=1，文件夹类型=2</param>
        /// <param name="metaStrategy">策略类</param>
        /// <param name="entityVerId">实体类型</param>
        /// <param name="priroRo2Entitymetamap"></param>
        /// <returns></returns>
        int GetEntityMetaMapByentityIdAndType(string token, string entityId, string entityType, int metaStrategy,
            int entityVerId, out List<PriroRo2Entitymetamap> priroRo2Entitymetamap);
        /// <summary>
        /// Token-free overload of the lookup above, with the same arguments otherwise.
        /// </summary>
        int GetEntityMetaMapByentityIdAndType(string entityId, string entityType, int metaStrategy,
            int entityVerId, out List<PriroRo2Entitymetamap> priroRo2Entitymetamap);
        /// <summary>
        ///     修改
        /// </summary>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <param name="priroRo2Entitymetamap"></param>
        /// <returns></returns>
        int UpdateEntityMetaMapById(string token, string id, PriroRo2Entitymetamap priroRo2Entitymetamap);

        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="token"></param>
        /// <param name="id">对象类型.objid。</param>
        /// <returns></returns>
        int DeleteEntityMetaMapById(string token, string id);

        /// <summary>
        ///     根据typeid获取映射对象列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="typeId"></param>
        /// <param name="priroRo2Entitymetamap"></param>
        /// <returns></returns>
        int GetEntityMetaMapByTypeId(string token, string typeId, out List<PriroRo2Entitymetamap> priroRo2Entitymetamap);

        /// <summary>
        ///  根据typeid和对象id获取映射对象列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entityId">对象类型.objid。</param>
        /// <param name="entityType">对象类型。文件类型=1，文件夹类型=2</param>
        /// <param name="typeId"></param>
        /// <param name="priroRo2Entitymetamap"></param>
        /// <returns></returns>
        int GetEntityMetaMapByTypeIdAndEntityId(string token, string entityId, string entityType, string typeId,
            out List<PriroRo2Entitymetamap> priroRo2Entitymetamap);

        /// <summary>
        ///     按条件搜索获取映射
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entityId">对象类型.objid。</param>
        /// <param name="entityType">对象类型。</param>
        /// <param name="typeId">默认为NULL，关联表的basetypeid</param>
        /// <param name="metaStrategy">默认为NULL，关联策略</param>
        /// <param name="priroRo2Entitymetamap"></param>
        /// <returns></returns>
        int GetEntityMetaMapByByCondition(string token, string entityId, string entityType, string typeId,
            string metaStrategy, out List<PriroRo2Entitymetamap> priroRo2Entitymetamap);

        /// <summary>
        ///     根据ID查询映射关系
        /// </summary>
        /// <param name="token"></param>
        /// <param name="id">对象类型.objid。</param>
        /// <param name="priroRo2Entitymetamap"></param>
        /// <returns></returns>
        int GetEntityMetaMapById(string token, string id, out PriroRo2Entitymetamap priroRo2Entitymetamap);

        /// <summary>
        /// 删除元数据信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId">文件id</param>
        /// <param name="fileType">文档类型 文档是1 文件夹是2</param>
        /// <param name="metaTypeId">元数据类型Id</param>
        /// <returns></returns>
        int DeleteFileMetaDataInfo(string token, int fileId, int fileType,string metaTypeId="");


        /// <summary>
        /// Overload that adds entityVerId as a string, while InsertEntityMetaMap and the map
        /// lookups above take it as an int.
        /// </summary>
        int GetEntityMetaMapByTypeIdAndEntityId(string token, string entityId, string entityType, string entityVerId, string typeId,
            out List<PriroRo2Entitymetamap> priroRo2Entitymetamap);
    }
}
