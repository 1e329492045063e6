using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 对象标签Manager
    /// </summary>
    public interface IEDoc2ObjTagsManager
    {
        /// <summary>
        /// 删除某个标签
        /// </summary>
        int DelFileTag(string tagId);

        /// <summary>
        /// 通过tagIdList删除标签
        /// </summary>
        int DelTagByTagIds(List<string> tagIdList);
        /// <summary>
        /// 根据creatorId和标签名称删除标签
        /// </summary>
        int DelTagByCreatorIdTagName(int creatorId, string tagName);

        /// <summary>
        /// 通过对象Id获取其所有标签
        /// </summary>
        List<DmsObjtagsDataEntity> GetObjTags(int objType, string objId, int type = 0);

        /// <summary>
        /// 判断一个object是否拥有某个标签
        /// </summary>
        bool IsObjExistTagName(int objType, string objId, string tagName);

        /// <summary>
        /// 设置某个对象的tag
        /// </summary>
        int SetTags(int userId, int objType, string objId, string tagName, String content = "", int type = 0, int state = 0);

        /// <summary>
        /// 设置某个对象的标签组
        /// </summary>
        int SetTags(int userId, int objType, string objId, List<string> tagNameList, String content = "", int type = 0, int state = 0);

        /// <summary>
        /// 获取对象标签
        /// </summary>
        string GetTags(int objType, string objId, int type = 0);

        /// <summary>
        /// 获取用户自定义标签列表
        /// </summary>
        int GetTagsAll(out List<Dms_usertagsDataEntity> listTags);


        /// <summary>
        /// 根据用户ID创建自定义标签
        /// </summary>
        int CreateUserTag(int userId, string tagName);

        /// <summary>
        /// 根据用户ID引用自定义标签
        /// </summary>
        int ReduceUserTag(int userId, string tagName);

        /// <summary>
        /// 根据用户ID放弃引用自定义标签
        /// </summary>
        int PlusUserTag(int userId, string tagName);

        /// <summary>
        /// 根据标签ID获取标签对象
        /// </summary>
        int GetTagById(string id, out DmsObjtagsDataEntity obj);

        /// <summary>
        /// 删除用户自定义标签
        /// </summary>
        int RemoveUserTag(int userId, string tagName);

        /// <summary>
        /// 新增用户自定义标签（该新增不缓存大量数据）
        /// </summary>
        int CreateUserTagBatch(int userId, List<string> tagNames);

        /// <summary>
        /// 根据标签获取对象列表
        /// </summary>
        int GetTags(String tagId, string tagName, int? tagType, int? creatorId, bool quteryChildFiles, out Dictionary<object, object> objIdList);
        /// <summary>
        /// 根据标签获取文件列表
        /// </summary>
        int GetObjIdsByTag(string tagId, string tagName, int? tagType, int? creatorId,string tagContent, int pageNum, int pageSize, out List<String> objIdList, out int totalCount, bool sortDesc, string sortField);
        /// <summary>
        /// 根据标签模糊查询标签
        /// </summary>
        int GetTagsByFuzzyName(string tagName, out Dictionary<object, object> tagNameList);
        /// <summary>
        /// 删除文件的指定类型标签
        /// </summary>
        int DeleteFileTag(int fileId, int tagType);

        /// <summary>
        /// 获取某个人创建的标签
        /// </summary>
        IList<object> GetTagsByCreatorId(int creatorId);
    }
}
