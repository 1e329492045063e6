using MelvoZa.Document;
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 文档版本管理接口
    /// </summary>
    public interface IEDoc2FileVerManager
    {
        /// <summary>
        /// 创建文档版本
        /// </summary>
        /// <param name="fileVerEntity">FileVer属性</param>
        /// <param name="fileType">文件类型,冗余参数</param>
        /// <returns>fileVerId</returns>
        int CreateFileVer(DmsFileVerDataEntity fileVerEntity, int fileType);
        /// <summary>
        /// 拷贝成为一个新版本
        /// </summary>
        /// <param name="fileVerEntity">源FileVer</param>
        /// <param name="fileId">目标文件Id</param>
        /// <param name="dirId">版本所属文件夹Id</param>
        /// <param name="operatorId">修改人Id</param>
        /// <param name="fileType">目标的文件类型</param>
        /// <param name="storageName">存储路径</param>
        /// <param name="newFileVerEntity">新建版本</param>
        /// <returns>错误码 RestErrorCode.OK 成功</returns>
        int CopyFileVer(DmsFileVerDataEntity fileVerEntity, int fileId, int dirId, int operatorId, int fileType, string storageName, out DmsFileVerDataEntity newFileVerEntity);
        /// <summary>
        /// 得到指定文档的最新草稿版本
        /// </summary>
        /// <param name="FileId">文件ID</param>
        /// <param name="fileType">文件类型</param>
        /// <param name="entity">文档对象</param>
        /// <returns>RestErrorCode.OK 成功</returns>
        int GetFileLastSubVer(int FileId, int fileType, out DmsFileVerDataEntity entity);
        /// <summary>
        /// 得到指定版本的上一版本
        /// </summary>
        /// <param name="FileId">文件ID</param>
        /// <param name="FileVerId">版本ID</param>
        /// <param name="fileType">类型</param>
        /// <param name="entity">上一版本</param>
        /// <returns> RestErrorCode.OK 成功</returns>
        int GetFilePverVer(int FileId, int FileVerId, int fileType, out DmsFileVerDataEntity entity);
        /// <summary>
        /// 得到指定版本的下一版本
        /// </summary>
        /// <param name="FileId">文件ID</param>
        /// <param name="FileVerId">版本ID</param>
        /// <param name="fileType">类型</param>
        /// <param name="entity">下一版本</param>
        /// <returns>错误码 RestErrorCode.OK 成功</returns>
        int GetFileNextVer(int FileId, int FileVerId, int fileType, out DmsFileVerDataEntity entity);
        /// <summary>
        /// 得到某文档的正式版本数量
        /// </summary>
        /// <param name="FileId">文件ID</param>
        /// <param name="fileType">文件类型</param>
        /// <param name="FileVerCount">版本数</param>
        /// <returns>错误码 RestErrorCode.OK 成功</returns>
        int GetFileVerCount(int FileId, int fileType, out int FileVerCount);
        /// <summary>
        /// 得到某文档的草稿版本数量
        /// </summary>
        /// <param name="FileId">文件ID</param>
        /// <param name="fileType">文件类型</param>
        /// <param name="FileSubVerCount">版本数</param>
        /// <returns>错误码 RestErrorCode.OK 成功</returns>
        int GetFileSubVerCount(int FileId, int fileType, out int FileSubVerCount);
        /// <summary>
        /// 得到某文档的长草稿版本数量
        /// </summary>
        int GetFileLongTimeVerCount(int FileId, int fileType, out DmsFileVerDataEntity fileVerEntity);
        /// <summary>
        /// 得到某文档的已过期草稿版本数量
        /// </summary>
        int GetFileLongTimeSubVerCount(int FileId, int fileType, out DmsFileVerDataEntity fileVerEntity);
        /// <summary>
        /// 修改文件版本
        /// </summary>
        int UpdateFileVer(int fileVerId, int fileType, DmsFileVerDataEntity entity);
        /// <summary>
        /// 删除文件版本
        /// </summary>
        int DeleteFileVer(int fileVerId, int fileType);
        /// <summary>
        /// 通过文档 id 获取某文档的所有版本以及草稿
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileType">文件类型</param>
        /// <param name="fileVerEntityList">版本和草稿</param>
        /// <returns>错误码 RestErrorCode.OK 成功</returns>
        int GetAllVersionByFileId(int fileId, int fileType, out List<DmsFileVerDataEntity> fileVerEntityList);

        /// <summary>
        /// GetAllVersionByFileIdAndState.
        /// </summary>
        /// <param name="fileId">fileId.</param>
        /// <param name="fileCreateOperator">创建人.</param>
        /// <param name="fileVerState">版本状态.</param>
        /// <param name="fileVerEntityList">fileVerEntityList.</param>
        int GetAllVersionByFileIdAndStateAndCreateOperator(int fileId, int fileCreateOperator, int fileVerState, out List<DmsFileVerDataEntity> fileVerEntityList);

        /// <summary>
        /// 传入文档 id 来获取所有的版本个数
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="count">返回某文档拥有的版本个数</param>
        /// <returns>成功:0/'RestErrorCode.OK'</returns>
        int GetAllFileVersionCount(int fileId, out int count);

        /// <summary>
        /// 通过文档 id 获取某文档制定分页的版本和草稿
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileType">文件类型</param>
        /// <param name="currentPage">当前页</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="totalCount">总数</param>
        /// <param name="fileVerEntityList">版本和草稿</param>
        /// <returns>0成功</returns>
        int GetFileVersionByPageSize(int fileId, int fileType, int currentPage, int pageSize, out int totalCount, out List<DmsFileVerDataEntity> fileVerEntityList);

        /// <summary>
        /// 通过文档 id 获取某文档制定分页的版本和草稿
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileType">文件类型</param>
        /// <param name="currentPage">当前页</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="totalCount">总数</param>
        /// <param name="draftPerm">底稿权限</param>
        /// <param name="fileVerEntityList">版本和草稿</param>
        /// <returns>0成功</returns>
        int GetFileVersionByPageSize(int fileId, int fileType, int currentPage, int pageSize, bool draftPerm, out int totalCount, out List<DmsFileVerDataEntity> fileVerEntityList);
        /// <summary>
        /// 通过文档 id 获取某文档的所有的版本 不做排序
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileType">文件类型</param>
        /// <param name="fileVerEntityList">返回集合</param>
        /// <returns>错误码 RestErrorCode.OK 成功</returns>
        int GetAllVersionByFileIdNotSort(int fileId, int fileType, out List<DmsFileVerDataEntity> fileVerEntityList);

        /// <summary>
        /// 通过版本 Id 获取 的某文档的指定版本
        /// </summary>
        int GetVersionByVerId(int fileVerId, int fileType, out DmsFileVerDataEntity fileVerEntity);
        /// <summary>
        /// 通过版本IDs批量获取版本
        /// </summary>
        int GetVersionByVerIds(List<int> ids, out List<DmsFileVerDataEntity> fileVerList);
        /// <summary>
        /// 获取指定开始时间之后的文档版本
        /// </summary>
        /// <param name="createTime">开始时间,为空则返回全部</param>
        int GetFileVerList(DateTime? createTime, int pageNum, int pageSize, out int totalCount, out List<DmsFileVerDataEntity> fileVerEntityList);
        /// <summary>
        /// 创建文档 FileVerGuid 对象
        /// </summary>
        int CreateFileVerGuid(DmsFileVerGuidDataEntity fileVerGuidDataEntity);
        /// <summary>
        /// 获取文档 FileVerGuid 对象信息
        /// </summary>
        int GetFileVerGuid(string guidKey, out DmsFileVerGuidDataEntity fileVerGuidDataEntity);
        /// <summary>
        /// 获取文档 FileVerGuid 对象信息
        /// </summary>
        int GetFileVerGuidByGuidAndFileVerId(int fileVerId, string guidKey, out DmsFileVerGuidDataEntity fileVerGuidDataEntity);
        /// <summary>
        /// 根据文件版本Id获取FileVerGuid列表
        /// </summary>
        int GetFileVerGuidByVerId(int fileVerId, out IList<DmsFileVerGuidDataEntity> fileVerGuidsDataEntities);

        /// <summary>
        /// 获取文档版中id存在且DirId 为指定值的个数
        /// </summary>
        int GetFileVerCountByDirId(int dirId);

        /// <summary>
        /// 根据文档Id集合获取版本列表，并根据文档排序字段和正逆序排序
        /// </summary>
        int GetFileVerList(List<int> fileIds, string sortName, string sortOrder, out List<DmsFileVerDataEntity> fileVerDataEntityList);

        /// <summary>
        /// 复制文件版本
        /// </summary>
        /// <param name="fileVerEntities">文件版本</param>
        /// <param name="sourceFileList">源文件操作列表</param>
        /// <param name="operatorId">操作人</param>
        /// <param name="newFileVerList">目标文件版本操作列表</param>
        int CopyFileVers(List<DmsFileVerDataEntity> fileVerEntities, List<PriroRo2FileOperation> sourceFileList, int operatorId, out List<PriroRo2FileVerOperation> newFileVerList);
    }
}
