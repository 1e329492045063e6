using MelvoZa.Document;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    using MelvoZa.Data.DataEntities;
    using MelvoZa.PermCtrl;
    using System;

    /// <summary>
    /// 文件夹对象操作类
    /// </summary>
    public interface IEDoc2FolderManager
    {
        /// <summary>
        /// 通过 FolderID 获取文件夹对象
        /// </summary>
        int GetFolder(int folderId, out DmsFolderDataEntity folderDataEntity);
        /// <summary>
        /// 得到父文件夹下某子文件的详细信息
        /// </summary>
        int GetFolder(int parentFolderId, string folderName, out DmsFolderDataEntity folderDataEntity);
        /// <summary>
        ///创建一个新的Folder
        /// </summary>
        /// <param name="folderDataEntity">文件夹实体</param>
        /// <returns>文件夹Id</returns>
        int CreateFolder(DmsFolderDataEntity folderDataEntity);

        /// <summary>
        /// 修改指定文件夹
        /// </summary>
        int UpdateFolder(DmsFolderDataEntity folderDataEntity);

        /// <summary>
        /// 删除指定文件夹
        /// </summary>
        int DeleteFolder(int folderId);

        /// <summary>
        /// 通过文件CODE 得到某（顶级）文件夹下的所有 文件夹实体列表
        /// </summary>
        int GetFolderList(string folderCode, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 通过区域ID 得到某区域下的所有 文件夹实体列表
        /// </summary>
        /// <param name="areaId">区域ID</param>
        /// <param name="folderDataEntityList">实体列表</param>
        /// <returns>成功:0</returns>
        int GetFolderListByAreaId(int areaId, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 按升级时间顺序降序得到父文件夹下一级子文件夹的详细信息
        /// </summary>
        int GetFolderListOrder(int parentFolderId, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 按升级时间顺序降序得到父文件夹下一级子文件夹的详细信息
        /// </summary>
        int GetFolderListOrderLeft(int parentFolderId, out List<IEDoc2FolderSimple> folderDataEntityList);

        /// <summary>
        /// 按升级时间顺序降序得到父文件夹下一级子文件夹的详细信息(分页)
        /// </summary>
        int GetChildFolderListByPage(int parentFolderId, int pageIndex, int pageSize, out List<IEDoc2FolderSimple> folderDataEntityList, out int totalCount);

        /// <summary>
        /// 得到父文件夹下一级子文件夹的详细信息
        /// </summary>
        int GetFolderList(int parentFolderId, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 根据名字模糊 查询 确定当前文件夹下 文件夹id
        /// </summary>
        int GetFolderListBySub(string folderName, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 批量获取文件夹信息，并根据获取的文件夹排序字段和排序方向进行排序
        /// </summary>
        int GetFolderList(List<int> folderIds, string sortField, string sortOrder, out List<DmsFolderDataEntity> folderDataEntityList);
        /// <summary>
        /// 根据版本ids获取文件夹列表
        /// </summary>
        /// <param name="FolderIds">版本Ids</param>
        int GetFolderList(List<string> FolderIds, string sortName, string sortOrder, out List<DmsFolderDataEntity> folderDataEntityList);
        /// <summary>
        /// 批量获取当前文件夹下的子文件夹
        /// </summary>
        /// <param name="parentFolderPath">父文件夹前缀</param>
        /// <param name="folderDataEntityList">子文件夹</param>
        /// <param name="sortName">排序字段</param>
        /// <param name="desc">正逆序</param>
        /// <param name="isDelete">是否已删除，true查回收站里的文件</param>
        int GetAllChildrenListByPath(string parentFolderPath, out List<PriroRo2FolderOperation> folderDataEntityList, string sortName = "", string desc = "", bool isDelete = false, DateTime? opertionTime = null);

        /// <summary>
        /// 得到父文件夹下一级子文件夹信息
        /// </summary>
        int GetNewFolderList(int parentFolderId, out List<IEDoc2FolderSimple> folderDataEntityList, string sortName = "", string desc = "");

        /// <summary>
        /// 得到父文件夹下一级子文件夹信息(根据筛选条件排序并分页)
        /// </summary>
        int GetNewFolderListByOrderMeta(int parentFolderId, out List<IEDoc2FolderSimple> folderDataEntityList, string sortName, string desc, out int totalCount, int pageIndex = 0, int pageSize = 0, List<int> notPermFolderIds = null, List<int> hasPermFolderIds = null, int? creatorId = null);

        /// <summary>
        /// 按文件夹名搜索(根据权限对文件夹进行筛选)
        /// </summary>
        int GetFolderListByName(string folderName, int psnFldId, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 获取顶层的文件夹
        /// </summary>
        int GetTopLevelFolderList(out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 文件夹是否存在
        /// </summary>
        bool Exists(int folderId);

        /// <summary>
        /// 文件夹是否存在
        /// </summary>
        bool Exists(int parentFolderId, string folderName);

        /// <summary>
        /// Takes the same pair of arguments as Exists(parentFolderId, folderName) but returns the
        /// matching folder's id instead of a bool. The int return here is an id and not an error
        /// code like the other methods.
        /// </summary>
        int GetExistedFolderId(int parentFolderId, string folderName);
        /// <summary>
        /// 移动一个文件夹
        /// </summary>
        int MoveFolder(int sourceFolderId, int destFolderId, int operatorId, string operatorName, out DmsFolderDataEntity newFolderDataEntity);


        /// <summary>
        /// 复制一个文件夹    如果目标文件中已经存在 重名firlde 则修改名称 添加后缀
        /// </summary>
        int CopyFolder(int sourceFolderId, int destFolderId, int operatorId, string operatorName, out DmsFolderDataEntity newFolderDataEntity);


        /// <summary>
        /// 以一个回收站里面的文件夹为蓝本创建一个新文件夹
        /// </summary>
        int CreateFrom(DmsFolderDataEntity folderDeletedEntity, int operatorId, string operatorName, out DmsFolderDataEntity folderDataEntity);

        /// <summary>
        /// 查询员工创建的文件夹列表
        /// </summary>
        /// <param name="userId">员工ID</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="folderDataEntityList">查询结果列表</param>
        int GetAllOwnerCreateFolder(int userId, int publicFolderId, string folderName, DateTime startTime, DateTime endTime, out List<DmsFolderDataEntity> folderDataEntityList, out int totalCount, int pageIndex = 1, int pageSize = 10, string orderBy = "", bool ascending = true);
        /// <summary>
        /// 查询指定类型的员工文件夹
        /// </summary>
        int GetCreateOrModifyFolderByUserId(int userId, bool isCreate, DateTime startTime, DateTime endTime, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 移除指定类型的文件夹
        /// </summary>
        int UpdateCreateOrModifyFolderByUserId(int userId, bool isCreate, int folderId);
        /// <summary>
        /// 文件夹下是否有内容(文件夹或文件)
        /// </summary>
        bool ContainsSubEntries(int folderId);


        /// <summary>
        /// 更改指定文件夹的文件和文件夹统计数
        /// </summary>
        /// <param name="arrayFolderId">文件夹ID数组</param>
        /// <param name="folderCountIncrement">增量表示文件夹增加或者减少的个数</param>
        /// <param name="fileCountIncrement">增量表示文件增加或者减少的个数</param>
        int ChangeFolderStats(int[] arrayFolderId, int folderCountIncrement, int fileCountIncrement);

        /// <summary>
        /// 获取所有的文件夹， 并根据某个排序字段进行排序
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDesc">true 递减序列</param>
        int GetAllFolderSort(string sortField, bool sortDesc, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 获取某个文件夹下的子文件夹个数
        /// </summary>
        int GetChildFolderCount(int folderId, out int folderCount);

        /// <summary>
        /// 设置文件夹配置信息
        /// </summary>
        int SetFolderCfg(int folderId, int cfgType, string cfgXml);

        /// <summary>
        /// 删除文件夹配置信息
        /// </summary>
        int DeleteFolderCfgById(int folderId, int cfgType);

        /// <summary>
        /// 得到文件夹配置信息
        /// </summary>
        int GetFolderCfgById(int folderId, int cfgType, out DmsFolderCfgDataEntity entity);

        /// <summary>
        /// 获取所有的文件夹配置信息
        /// </summary>
        int GetAllFolderCfgByCfgType(int cfgType, out List<DmsFolderCfgDataEntity> entities);

        /// <summary>
        /// 获取已配置的目录列表
        /// </summary>
        List<int> GetConfiguredFolderIdList(int cfgType, string cfgXml);

        /// <summary>
        /// Child folders sorted by sortBy. sortDesc selects descending order.
        /// </summary>
        int GetChildFolderList(int folderId, string sortBy, bool sortDesc, out List<DmsFolderDataEntity> folderDataEnityList);


        /// <summary>
        /// Same lookup as the int overload, but the folder id arrives as a string and Depth sets
        /// how many levels below it are returned. The two overloads differ only by the id type, so
        /// passing a string literal or a string variable picks this one.
        /// </summary>
        int GetChildFolderList(string folderId, string sortBy, bool sortDesc, out List<DmsFolderDataEntity> folderDataEnityList, int Depth);
        /// <summary>
        /// 根据文件夹路径查询子文件夹
        /// </summary>
        int GetFolderListByPath(string folderPath, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 更新个人文件夹最大空间大小除
        /// </summary>
        int UpdatePersonFolderMaxSizeExceptSet(long folderMaxSize, long oldSize);
        /// <summary>
        /// 更改团队空间离线权限
        /// </summary>
        int UpdateFolderOfflinePermission(int folderId, int folderOfflinePermission);
        /// <summary>
        /// 根据userId or 用户名获取用户空间列表
        /// </summary>
        int GetUserPersonalFolderList(int pageNum, int pageSize, string userIds, string sortField, bool sortDesc, string firstPercent, string secondPercent, out int totalCount, out List<DmsFolderDataEntity> folderDataEntityList, string ExportEmpty);

        /// <summary>
        /// 根据userId or 用户名获取用户空间列表
        /// </summary>
        /// <param name="firstPercent">百分比参数开始</param>
        /// <param name="secondPercent">百分比参数结束</param>
        int GetPersonalFolderList(int pageNum, int pageSize, string userIds, string sortField, bool sortDesc, string firstPercent, string secondPercent, out int totalCount, out List<DmsFolderDataEntity> folderDataEntityList);

        /// <summary>
        /// 根据百分比区间查询总数
        /// </summary>
        int GetUserPersonalFolderCountByUsagePercent(string firstPercent, string secondPercent, out int totalCount);

        /// <summary>
        /// 更加文件夹ID查询出所有的文件夹
        /// </summary>
        int GetFolderCountByUsagePercent(int folderId, string firstPercent, string pecentEnd, out int totalCount);

        /// <summary>
        /// 获取个人空间使用率总数
        /// </summary>
        int GetPersonalFolderUsagePercentCount(string strPercentStart, string strPecentEnd, out int totalCount);
        /// <summary>
        /// 获取指定ID文件夹的路径
        /// </summary>
        string SelectPathByFolderId(int folderId);

        /// <summary>
        /// 批量获取文件夹的路径
        /// </summary>
        Dictionary<int, string> SelectPathsByFolderIds(List<int> folderIds);

        /// <summary>
        /// 批量获取文件夹的父文件夹ID和路径
        /// </summary>
        Dictionary<int, string> SelectPidAndPathsByFolderIds(List<int> folderIds);

        /// <summary>
        /// 复制操作，在分享快速收集
        /// </summary>
        int CopyFolders(List<PriroRo2FolderOperation> sourceFolderIdList, int destFolderId, string destFolderPath,
            int operatorId, string operatorName);

        /// <summary>
        /// 批量移动文件夹  根据文件路径规定来
        /// </summary>
        int BulkMoveFolder(int sourceFolderId, int destFolderId, int operatorId, string operatorName);

        /// <summary>
        /// 获取文件夹下的文件夹列表
        /// </summary>
        List<DmsFolderDataEntity> GetFolderChildren(IDocPermTree permTree, IEDoc2Folder folder, string sortName, string sortOrder, int pageIndex, int pageSize, out int totalCount);

        /// <summary>
        /// 获取文件夹下子文件夹列表
        /// </summary>
        List<DmsFolderDataEntity> GetFolderChildrenByOrderMeta(IDocPermTree permTree, IEDoc2Folder folder, string sortName, string sortOrder, int pageIndex, int pageSize, out int totalCount);

        /// <summary>
        /// 简单查询文件夹下文件夹（携带编目元数据）
        /// </summary>
        List<IEDoc2FolderSimple> QuerySimpleList(IDocPermTree permTree, IEDoc2Folder folder, string sortName, bool sortOrder, int pageIndex, int pageSize, out int totalCount);

        /// <summary>
        /// 判断根目录文件夹名是否已存在
        /// </summary>
        bool ExistsRootFolderName(string folderName);

        /// <summary>
        /// 根据文件夹下的文件范围查找文件夹
        /// </summary>
        List<DmsFolderDataEntity> GetFolderByChildFileRangeList(int minChildFile, int? maxChildFile, int pageIndex, int pageSize, out int totalCount);

        /// <summary>
        /// 根据文件夹下的子文件夹范围查找文件夹
        /// </summary>
        List<DmsFolderDataEntity> GetFolderByChildFolderRangeList(int minChildFolder, int? maxChildFolder, int pageIndex, int pageSize, out int totalCount);
    }
}
