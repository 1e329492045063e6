using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;
using MelvoZa.Api.Document.Fto;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件主表
    /// </summary>
    public interface IDmsFileDataProvider
    {
        /// <summary>
        /// 获取当前文件夹内子级文件Id，文件名，路径path
        /// </summary>
        /// <param name="parentFolderPath"></param>
        /// <param name="sortName"></param>
        /// <param name="isDesc"></param>
        /// <param name="opertionTime"></param>
        /// <returns></returns>
        List<PriroRo2FileOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "", bool isDesc = false, DateTime? opertionTime = null);

        /// <summary>
        /// 获取新文件列表
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="sortName"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        List<IEDoc2FileSimple> SelectNewList(int folderId, string sortName = "", bool isDesc = false);

        /// <summary>
        /// 获取新文件列表，按关联的元数据
        /// </summary>
        /// <param name="folderId">文件夹id</param>
        /// <param name="metaTableName">关联的元数据表名</param>
        /// <param name="sortName">排序字段名</param>
        /// <param name="isDesc">是否按降序排列</param>
        /// <param name="totalCount">返回记录数</param>
        /// <param name="startIndex">数据索引开始位置</param>
        /// <param name="takeCount">获取记录数</param>
        /// <param name="notPermFileIds">不拥有权限（无访问权限）文件id集合</param>
        /// <param name="hasPermFileIds">拥有权限（有权限）文件id集合</param>
        /// <param name="isCheckSecretEdition">是否包含密文版</param>
        /// <param name="permTreeSecLevel">返回权限树密级</param>
        /// <param name="creatorId">创建者Id;null 取当前登录操作人Id</param>
        /// <returns></returns>
        List<IEDoc2FileSimple> SelectNewListByOrderMeta(int folderId, string metaTableName, string sortName, bool isDesc, out int totalCount, int startIndex = 0, int takeCount = 0, List<int> notPermFileIds = null, List<int> hasPermFileIds = null, bool isCheckSecretEdition = false, int permTreeSecLevel = 0, int? creatorId = null);
        /// <summary>
        /// Returns at most pagesize files around curFileId with one of the given extensions; the
        /// current file is left out unless isIncludeCurFile is true.
        /// </summary>
        List<PriroRo2PreviewFile> SelectPhotoList(int folderId, int curFileId, string[] extNames, bool isDesc = false, int pagesize = 10, bool isIncludeCurFile = false);

        /// <summary>
        /// 判断指定条件文件是否存在
        /// </summary>
        /// <param name="queryParameter"></param>
        /// <returns></returns>
        bool IsExists(NHibernateQueryParameter queryParameter);

        /// <summary>
        /// Returns the id matched by the query parameter as an int.
        /// </summary>
        int ExecuteScalarGetId(NHibernateQueryParameter queryParameter);
        /// <summary>
        /// Returns files created by the given operator, with their folder names joined in.
        /// </summary>
        List<DmsFileDataEntity> SelectJoinFolderNameByCreateOperator(int createOperator);
        /// <summary>
        /// 根据ID获取文件路径
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        string SelectPathByFileId(int fileId);

        /// <summary>
        /// Maps each given file id to its path; ids with no file can be absent from the result.
        /// </summary>
        Dictionary<int, string> SelectPathsByFileIds(List<int> fileIds);

        /// <summary>
        /// 获取父级id与文件路径
        /// </summary>
        /// <param name="fileIds"></param>
        /// <returns></returns>
        Dictionary<int, string> SelectPidAndPathsByFileIds(List<int> fileIds);

        /// <summary>
        /// The where expression is applied before paging; startIndex is zero-based and pageSize
        /// caps the count.
        /// </summary>
        List<DmsFileDataEntity> SelectFileChildrenList(Expression<Func<DmsFileDataEntity, bool>> where, string sortName, bool sortDesc, int startIndex, int pageSize);

        /// <summary>
        /// 批量创建文件，文件版本，并更新文件夹的计数和路径
        /// </summary>
        /// <param name="fileDataEntity"></param>
        /// <param name="fileVerEntity"></param> 
        void CreateFileAndFileVer(DmsFileDataEntity fileDataEntity, DmsFileVerDataEntity fileVerEntity);

        /// <summary>
        /// 更新文件，文件版本
        /// </summary>
        /// <param name="fileDataEntity"></param>
        /// <param name="fileVerEntity"></param> 
        void UpdateFileAndFileVer(DmsFileDataEntity fileDataEntity, DmsFileVerDataEntity fileVerEntity);

        /// <summary>
        /// sortName picks the field and sortOrder the direction, both as text.
        /// </summary>
        List<DmsFileDataEntity> SelectByFileGuids(List<string> fileGuids, string sortName, string sortOrder);

        /// <summary>
        ///数据服务接口：获取文件列表
        /// </summary>
        /// <param name="fileSearchInfo"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        List<DmsFileDataEntity> SelectPageByfileSearchInfo(FileSearchInfo fileSearchInfo, out int count);  
    }


}
