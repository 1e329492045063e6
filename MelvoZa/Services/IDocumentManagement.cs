using System;
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Api;
using MelvoZa.Api.Document;
using MelvoZa.Api.Team;
using MelvoZa.Conversion;
using MelvoZa.Document;
using MelvoZa.Document.DocView;
using MelvoZa.MetaData;
using MelvoZa.Operation;
using MelvoZa.PermCtrl.DocPerm;
using MelvoZa.Statistics;
using MelvoZa.Team;
using OperationType = MelvoZa.Operation.OperationType;


namespace MelvoZa.Services
{
    /// <summary>
    /// Nearly every member returns an int status code and hands its data back through out
    /// parameters, so callers must check the return value before reading any out value. Members
    /// returning bool, long, string or void break this pattern and carry their result directly.
    /// </summary>
    public interface IDocumentManagement : IBaseManagement
    {


        #region 创建文件 创建文件
        /// <summary>
        /// 创建附件
        /// </summary>
        /// <param name="token">当前登录用户token</param>
        /// <param name="regionId">区域Id</param>
        /// <param name="operatorId">操作人</param>
        /// <param name="operatorName">操作人姓名</param>
        /// <param name="masterFileId">附件主文件Id</param>
        /// <param name="name">附件文件名</param>
        /// <param name="remark">备注</param>
        /// <param name="extension">文件后缀</param>
        /// <param name="contentType">文件类型</param>
        /// <param name="size">文件大小</param>
        /// <param name="attachType">附件类型</param>
        /// <param name="isRename">附件重命名判断</param>
        /// <param name="attachment">附件信息</param>
        /// <returns></returns>
        int CreateAttachment(string token, int regionId, int operatorId, string operatorName, int masterFileId, string name, string remark, string extension, string contentType, long size, int attachType, bool isRename, out IEDoc2File attachment);

        /// <summary>
        /// 获得附件在库中的显示名称
        /// </summary>
        /// <param name="masterFileId"></param>
        /// <param name="name"></param>
        /// <param name="extension"></param>
        /// <returns></returns>
        string GetAttachmentName(int masterFileId, string name, string extension);

        /// <summary>
        /// 创建文件(文件都是上传到普通模式下)，这个函数需要登录时候获得的token
        /// </summary>
        /// <param name="regionId">登录用户的当前区域ID</param>
        /// <param name="token">登录MCP后返回的token</param>
        /// <param name="parentId">父结点的Id</param>
        /// <param name="name">文件名(用户的原始文件名)</param>
        /// <param name="remark">文件备注信息</param>
        /// <param name="fileCode"></param>
        /// <param name="extension">文件后缀名</param>
        /// <param name="contentType">文件类型( ms-word, ms-excel, jpg...)</param>
        /// <param name="securityLevalId">安全级别的ID</param>
        /// <param name="size">文件的size</param>
        /// <param name="isNeedWf"></param>
        /// <param name="file">创建成功后的文件</param>
        /// <returns></returns>
        int CreateFile(int regionId, string token, int parentId, string name, string remark, string fileCode, string extension, string contentType, int securityLevalId, long size, bool isNeedWf, out IEDoc2File file);

        /// <summary>
        /// 创建OCR文件(文件都是上传到OCR模板下)，这个函数需要登录时候获得的token
        /// </summary>
        /// <param name="regionId">登录用户的当前区域ID</param>
        /// <param name="token">登录MCP后返回的token</param>
        /// <param name="parentId">父结点的Id</param>
        /// <param name="name">文件名(用户的原始文件名)</param>
        /// <param name="remark">文件备注信息</param>
        /// <param name="fileCode"></param>
        /// <param name="extension">文件后缀名</param>
        /// <param name="contentType">文件类型( ms-word, ms-excel, jpg...)</param>
        /// <param name="securityLevalId">安全级别的ID</param>
        /// <param name="size">文件的size</param>
        /// <param name="isNeedWf"></param>
        /// <param name="file">创建成功后的文件</param>
        /// <returns></returns>
        int CreateFileOcr(int regionId, string token, int parentId, string name, string remark, string fileCode, string extension, string contentType, int securityLevalId, long size, bool isNeedWf, out IEDoc2File file);

        /// <summary>
        /// 根据模板创建文件，这个函数需要登录时候获得的token
        /// </summary>
        /// <param name="regionId">登录用户的当前区域ID</param>
        /// <param name="token">登录MCP后返回的token</param>
        /// <param name="parentId">父结点的Id</param>
        /// <param name="templateFileId">模板文件Id</param>
        /// <param name="templateCfgXml">模板文件配置</param>
        /// <param name="name">文件名(用户的原始文件名)</param>
        /// <param name="remark">文件备注信息</param>
        /// <param name="fileCode"></param>
        /// <param name="extension">文件后缀名</param>
        /// <param name="contentType">文件类型( ms-word, ms-excel, jpg...)</param>
        /// <param name="securityLevalId">安全级别的ID</param>
        /// <param name="size">文件的size</param>
        /// <param name="isNeedWf"></param>
        /// <param name="file">创建成功后的文件</param>
        /// <returns></returns>
        int CreateFileFormTemplate(int regionId, string token, int parentId, int templateFileId, string templateCfgXml, string name, string remark, string fileCode, string extension, string contentType, int securityLevalId, long size, bool isNeedWf,  out IEDoc2File file);
        /// <summary>
        /// 创建文件：文件都是上传到普通模式下
        /// 这个函数不需要token,使用operatorId 和 operatorName来确定操作者
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="parentId"></param>
        /// <param name="fileName"></param>
        /// <param name="remark"></param>
        /// <param name="fileCode"></param>
        /// <param name="extension"></param>
        /// <param name="contentType"></param>
        /// <param name="securityLevalId"></param>
        /// <param name="size"></param>
        /// <param name="isNeedWf"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        int CreateFile(int regionId, int operatorId, string operatorName, int parentId, string fileName,
            string remark, string fileCode, string extension, string contentType,
            int securityLevalId, long size, bool isNeedWf, int fileType, DateTime lastModifiedDate,
            out IEDoc2File file,out long availableSizes);

        /// <summary>
        /// 添加附件的方法
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="parentId">正文文件的Id</param>
        /// <param name="name"></param>
        /// <param name="remark"></param>
        /// <param name="fileCode"></param>
        /// <param name="extension"></param>
        /// <param name="contentType"></param>
        /// <param name="securityLevalId"></param>
        /// <param name="size"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        int CreateFileSkipVerification(int regionId, int operatorId, string operatorName, int parentId, string name,
            string remark, string fileCode, string extension,
            int securityLevalId, long size, int fileType, out IEDoc2File file);

        /// <summary>
        /// 创建文件：文件都是上传到普通模式下
        /// 这个函数不会做类型和后缀的验证，用于授权激活的时候
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="token"></param>
        /// <param name="parentId"></param>
        /// <param name="name"></param>
        /// <param name="remark"></param>
        /// <param name="fileCode"></param>
        /// <param name="extension"></param>
        /// <param name="contentType"></param>
        /// <param name="securityLevalId"></param>
        /// <param name="size"></param>
        /// <param name="isNeedWf"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        int CreateFilePassPermission(int regionId, string token, int operatorId, string operatorName, int parentId, string name, string remark, string fileCode,
            string extension, string contentType, int securityLevalId, long size, out IEDoc2File file);

        /// <summary>
        /// Every parameter after token has a default (0, 0 and an empty strategy string), so a
        /// caller can pass only the token. Keep these defaults in step with any implementation that
        /// treats 0 as "not given".
        /// </summary>
        int DeletePersonalFileLongTimeVer(string token, int fileVerCount = 0, int fileId = 0, string fileUploadStrategy = "");
        #endregion

        #region 撤销创建文档

        /// <summary>
        /// 撤销创建文档
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        int UndoCreateFile(string token, int fileId);
        /// <summary>
        /// 撤销创建文档
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <param name="fileType">1文件 2文件标签</param>
        /// <returns></returns>
        int UndoCreateFileVer(string token, int fileVerId,int fileType);
        #endregion

        


        #region 附加文件 附加文件夹
        /// <summary>
        /// 文件夹导入(文件夹导入之前，目标位置上必须存在对应的物理文件夹，否则会导入失败)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderLocation">文件夹的物理路径</param>
        /// <param name="parentFolderId">父文件夹的Id</param>
        /// <param name="attachedFolder">创建后的文档夹</param>
        /// <returns></returns>
        int AttachFolder(string token, string folderLocation, int parentFolderId, out IEDoc2Folder attachedFolder);

        /// <summary>
        /// 文件附件的形式导入
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="token"></param>
        /// <param name="fileLocation">文件的物理位置</param>
        /// <param name="parentFolderId">父文件夹的Id</param>
        /// <param name="attachedFile">附加后的文件</param>
        /// <returns></returns>
        int AttachFile(int regionId, string token, string fileLocation, int parentFolderId, out IEDoc2File attachedFile);
        #endregion


        #region vdrive文件管理主页面
        /// <summary>
        /// 回收站搜索功能
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="docName"></param>
        /// <param name="ownerId"></param>
        /// <param name="folderResults"></param>
        /// <param name="fileResults"></param>
        /// <returns></returns>
        int SearchDocument(string token, int folderId, string docName, int ownerId, out List<IEDoc2Folder> folderResults, out List<IEDoc2File> fileResults);
        /// <summary>
        /// 搜索增强版：和SearchDocument的区别：
        /// 1、以前是自动查找当前文件夹的子目录下所有的文档（无限级下钻）
        /// 2、现在只是查询当前文件夹下的文档
        /// 3、如果文件夹下面有子目录，界面上会把“文件目录”作为一个顶级节点列出来
        /// 4、用户点击文件目录后，进入该目录，按照搜索条件搜索
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folder"></param>
        /// <param name="docName"></param>
        /// <param name="ownerId"></param>
        /// <returns></returns>
        int SearchDocumentEx(string token, IEDoc2Folder folder);
        #endregion

        #region 文件夹/文件路径查找
        /// <summary>
        /// 用来计算该文件夹的实际路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        string GetActualFolderPath(string path);

        /// <summary>
        /// 计算实际的文件夹路径，包含个人文件夹和回收站中的，
        /// 为了权限的搜索这个函数不会去检查权限，如果没有找到该文档就会返回一个错误
        /// </summary>
        /// <param name="folderId">指定文件夹id</param>
        /// <returns>文件夹路径</returns>
        string GetActualFolderPath(int folderId);

        /// <summary>
        /// 为了权限的搜索这个函数不会去检查权限，如果没有找到该文档就会返回一个错误
        /// </summary>
        /// <param name="fileId">指定文件Id</param>
        /// <returns>文件路径</returns>
        string GetActualFilePath(int fileId);
        #endregion


        #region 新建文件夹
        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="token"></param>
        /// <param name="parentFolderId">上级目录Id</param>
        /// <param name="folderName">指定创建的文件夹的名称</param>
        /// <param name="folderCode"></param>
        /// <param name="folderMaxSize">文件夹大小限制,传入负值表示不限制大小; 不能超过父级文件夹的大小</param>
        /// <param name="fileMaxSize">文件大小限制，传入负值表示不限制大小; 不能超过父级文件夹的大小</param>
        /// <param name="alertSize">文件夹的大小警戒值,传入负值表示不限制; 不能超过父级文件夹的大小</param>
        /// <param name="remark"></param>
        /// <param name="forbiddenExts">文件夹的禁用后缀名(用逗号分隔)</param>
        /// <param name="folder">创建成功后的文件夹信息</param>
        /// <param name="securityLevelId">文件夹(子目录）的安全级别</param>
        /// <returns></returns>
        int CreateFolder(string token, int parentFolderId, string folderName, string folderCode,
            long folderMaxSize, long fileMaxSize, long alertSize, string remark, string forbiddenExts, int securityLevelId, out IEDoc2Folder folder, string ip = "");

        /// <summary>
        /// 创建文件夹（专门为团队空间服务）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="parentFolderId"></param>
        /// <param name="folderName"></param>
        /// <param name="folderCode"></param>
        /// <param name="folderMaxSize"></param>
        /// <param name="fileMaxSize"></param>
        /// <param name="alertSize"></param>
        /// <param name="remark"></param>
        /// <param name="forbiddenExts"></param>
        /// <param name="securityLevelId"></param>
        /// <param name="folderType">文件夹类型，用于区别普通文件夹和团队空间二级文件夹</param>
        /// <param name="folder"></param>
        /// <returns></returns>
        int CreateFolder(string token, int parentFolderId, string folderName, string folderCode,
           long folderMaxSize, long fileMaxSize, long alertSize, string remark, string forbiddenExts, int securityLevelId,int folderType, out IEDoc2Folder folder);
        #endregion



        #region 重命名
        /// <summary>
        /// 修改文件夹的名字
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId">指定的文件夹Id</param>
        /// <param name="newName">指定的新名字</param>
        /// <returns></returns>
        int RenameFolder(string token, int folderId, string newName);
        /// <summary>
        /// 修改文件夹的安全级别
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId">指定的文件夹Id</param>
        /// <param name="levelId">指定的新级别名字</param>
        /// <returns></returns>
        int ChangeFolderLevelId(string token, int folderId, int levelId);

        /// <summary>
        /// 修改文件的名称和备注（文件的重命名）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId">指定的文件Id</param>
        /// <param name="newName">指定的新名字</param>
        /// <param name="newRemark">指定的新备注</param>
        /// <returns></returns>
        int RenameFile(string token, int fileId, string newName, string newRemark);
        #endregion

        #region 文件夹/文件 基本信息修改
        /// <summary>
        /// 修改文件夹的文件的相关的信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId">指定的文件夹Id</param>
        /// <param name="folderName"></param>
        /// <param name="folderCode"></param>
        /// <param name="remark"></param>
        /// <param name="folderMaxSize"></param>
        /// <param name="fileMaxSize"></param>
        /// <param name="folderAlertSize"></param>
        /// <param name="forbiddenExts"></param>
        /// <param name="sortOrder"></param>
        /// <param name="securityLevelId"></param>
        /// <param name="extensionVerifyType"></param>
        /// <returns></returns>
        int UpdateFolderInfo(string token, int folderId, string folderName, string folderCode, string remark, long folderMaxSize, long fileMaxSize,
            long folderAlertSize, string forbiddenExts, int sortOrder, int securityLevelId, int extensionVerifyType);
        /// <summary>
        /// 修改文件夹的状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderState"></param>
        /// <returns></returns>
        int UpdateFolderInfo(string token, int folderId, int folderState);
        /// <summary>
        /// 修改文件夹（子目录）的安全级别
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="secLevelId"></param>
        /// <returns></returns>
        int UpdateFolderSecLevelIdInfo(string token, int folderId, int secLevelId);
        /// <summary>
        /// 修改文件的相关的信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="fileName"></param>
        /// <param name="fileCode"></param>
        /// <param name="remark"></param>
        /// <param name="securityLevelId"></param>
        /// <returns></returns>
        int UpdateFileInfo(string token, int fileId, string fileName, string fileCode, string remark, int securityLevelId);

        /// <summary>
        /// 修改文件的相关的信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="fileName"></param>
        /// <param name="fileCode"></param>
        /// <param name="remark"></param>
        /// <param name="securityLevelId"></param>
        /// <param name="effectiveTime"></param>
        /// <param name="expirationTime"></param>
        /// <returns></returns>
        int UpdateFileInfo(string token, int fileId, string fileName, string fileCode, string remark, int securityLevelId
            , DateTime? effectiveTime, DateTime? expirationTime);


        /// <summary>
        /// 更新索引生成状态
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="indexProcessState"></param>
        /// <returns></returns>
        int UpdateFileIndexState(int fileId, int indexState);
        #endregion

        #region 批量设置索引状态
        /// <summary>
        /// 批量更新索引状态
        /// </summary>
        /// <param name="mapStatus">文件Id，状态对应的map</param>
        void BatchFileIndexState(Dictionary<int, int> mapStatus);
        #endregion

        #region 当管理后台修改用户名时，修改缓存
        /// <summary>
        /// 当管理后台修改用户名时，修改缓存
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        int UpdateAllFolderAndFileUserNameByUserId(int userId, string userName);
        #endregion

        #region 文件最后访问时间
        /// <summary>
        /// 更新文件的最后访问时间
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <returns></returns>
        int UpdateFileModifyOperator(string token, int fileId);
        #endregion

        #region 流程审批
        /// <summary>
        /// 在流程审批过程中更新文件的状态
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileState"></param>
        /// <param name="incId"></param>
        /// <returns></returns>
        int UpdateWfFileInfo(string token, int fileId, int fileState, string incId);
        #endregion

        #region 归档操作
        /// <summary>
        /// 用来判断文件夹是否进行过归档
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="isArcFolder"></param>
        /// <returns></returns>
        int GetFolderIsArcFolder(string token, int folderId, out bool isArcFolder);
        /// <summary>
        /// 归档的方法，如果当日内相同的文件夹被归档过，再一次归档之前会做判断
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <returns></returns>
        int Archive(string token, int[] folderIds, int[] fileIds);
        /// <summary>
        /// 异步归档操作
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="pTaskId"></param>
        /// <returns></returns>
        int ArchiveAsync(string token, int[] folderIds, int[] fileIds, out string pTaskId);
        #endregion

        #region 清空

        /// <summary>
        /// 清空所有文档
        /// </summary>
        /// <param name="token">操作者的token</param>
        int ClearAll(string token);
        /// <summary>
        /// 异步清空所有文档
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pTaskId">操作任务Id</param>
        int ClearAllAsync(string token, out string pTaskId);
        /// <summary>
        /// 根据参数清空所有的文档
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要清空的文件夹的Id数组</param>
        /// <param name="fileIds">要清空的文件Id数组</param>
        /// <returns></returns>
        int Clear(string token, int[] folderIds, int[] fileIds);

        /// <summary>
        /// 异步清空释放文件夹或者文件占用的存储（回收站中的文档对象）
        /// </summary>
        /// <param name="token">操作者Token</param>
        /// <param name="folderIds">要清空的文件夹的Id数组</param>
        /// <param name="fileIds">要清空的文件Id数组</param>
        /// <returns></returns>
        int ClearAsyncBack(string token, int[] folderIds, int[] fileIds, out string pTaskId);

        /// <summary>
        /// Same parameters as ClearAsyncBack, which clears recycle-bin items asynchronously. The
        /// task id from pTaskId is what GetProgress takes to follow the operation.
        /// </summary>
        int ClearAsync(string token, int[] folderIds, int[] fileIds, out string pTaskId);
        #endregion

        #region  复制

        /// <summary>
        /// 复制的前置判断，用以判断是否可以作为复制的操作项，如果被复制的资源在附件文件夹下面 或者文件夹系统保留类型为 CoreConstants.FolderSystemReservedTypeCodeType.TeamPath，将会返回不能复制的结果
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要清空的文件夹的Id数组</param>
        /// <param name="fileIds">要清空的文件Id数组</param>
        /// <param name="targetFolderId">目的文件的Id</param>
        /// <param name="copyMeta">是否复制元数据</param>
        /// <param name="copyPerm">是否复制权限</param>
        /// <param name="copyCustEvents">是否复制事件</param>
        int CopyCheck(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool copyMeta, bool copyPerm, bool copyCustEvents);

        /// <summary>
        /// 清空全部文件
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="path">操作的全路径（文件路径或者文件夹路径）</param>
        /// <param name="pTaskId">操作任务ID</param>
        /// <returns></returns>
        int ClearAllFileAsync(string token, string path, out string pTaskId);

        /// <summary>
        /// 复制的方法，可以实现递归的复制，对于有附件的文档，附件也会一起复制
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要清空的文件夹的Id数组</param>
        /// <param name="fileIds">要清空的文件Id数组</param>
        /// <param name="targetFolderId">目的文件的Id</param>
        /// <param name="copyMeta">是否复制元数据</param>
        /// <param name="copyPerm">是否复制权限</param>
        /// <returns></returns>
        int Copy(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool copyMeta, bool copyPerm);

        /// <summary>
        /// 复制的方法
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="targetFolderId"></param>
        /// <param name="copyMeta"></param>
        /// <param name="copyPerm"></param>
        /// <param name="copyCustEvents"></param>
        /// <returns></returns>
        int Copy(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool copyMeta, bool copyPerm, bool copyCustEvents);

        /// <summary>
        /// The out newFile is the only thing this overload adds over the copy with copyCustEvents.
        /// It is a single file, so it is meant for copying one file rather than a batch of folders
        /// and files.
        /// </summary>
        int Copy(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool copyMeta, bool copyPerm, bool copyCustEvents, out IEDoc2File newFile);

        /// <summary>
        /// 异步的复制操作
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要清空的文件夹的Id数组</param>
        /// <param name="fileIds">要清空的文件Id数组</param>
        /// <param name="targetFolderId">目的文件的Id</param>
        /// <param name="copyMeta">是否复制元数据</param>
        /// <param name="copyPerm">是否复制权限</param>
        /// <param name="pTaskId">操作的任务Id</param>
        /// <returns></returns>
        int CopyAsync(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool copyMeta, bool copyPerm, out string pTaskId);

        /// <summary>
        /// 复制的方法（无权限）
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要清空的文件夹的Id数组</param>
        /// <param name="fileIds">要清空的文件Id数组</param>
        /// <param name="folderPaths">要清空的文件夹路径（当Id值为0时起作用）</param>
        /// <param name="filePaths">要清空的文件路径（当Id值为0时起作用）</param>
        /// <param name="targetFolderId">目的文件的Id</param>
        /// <param name="copyMeta">是否复制元数据</param>
        /// <param name="copyPerm">是否复制权限</param>
        /// <param name="shareUserId">分享的用户的Id</param>
        /// <param name="pTaskId">操作的任务Id</param>
        /// <returns></returns>
        int CopyAsync(string token, int[] folderIds, int[] fileIds, string[] folderPaths, string[] filePaths,
            int targetFolderId, bool copyMeta, bool copyPerm, int shareUserId, out string pTaskId);

        /// <summary>
        /// 异步的复制操作
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="targetFolderId"></param>
        /// <param name="copyMeta"></param>
        /// <param name="copyPerm"></param>
        /// <param name="copyCustEvents"></param>
        /// <param name="pTaskId"></param>
        /// <returns></returns>
        int CopyAsync(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool copyMeta, bool copyPerm, bool copyCustEvents, out string pTaskId);

        /// <summary>
        /// 异步的复制操作（无权限）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="targetFolderId"></param>
        /// <param name="copyMeta"></param>
        /// <param name="copyPerm"></param>
        /// <param name="copyCustEvents"></param>
        /// <param name="shareUserId">分享的用户的Id</param>
        /// <param name="pTaskId"></param>
        /// <returns></returns>
        int CopyAsync(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool copyMeta, bool copyPerm, bool copyCustEvents, int shareUserId, out string pTaskId);

        #endregion

        #region  删除/取消删除

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="intoRecycleBin"></param>
        /// <param name="remark"></param>
        /// <param name="ip"></param>
        /// <returns></returns>
        int DeleteFile(string token, int fileId, bool intoRecycleBin, string remark = "", string ip = "");

        /// <summary>
        /// 删除检查
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="intoRecycleBin"></param>
        /// <returns></returns>
        int DeleteCheck(string token, int[] folderIds, int[] fileIds, bool intoRecycleBin);
        /// <summary>
        /// 删除文件夹或者文件 
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要删除的文件夹的Id数组</param>
        /// <param name="fileIds">要删除的文件Id数组</param>
        /// <param name="intoRecycleBin">是不是删除到回收站（true 到回收站  ；false 全部删除）</param>
        /// <param name="pTaskId">操作的任务Id</param>
        /// <returns></returns>
        int DeleteAsync(string token, int[] folderIds, int[] fileIds, bool intoRecycleBin, out string pTaskId);

        /// <summary>
        /// 删除文件夹或者文件 
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要删除的文件夹的Id数组</param>
        /// <param name="fileIds">要删除的文件Id数组</param>
        /// <param name="folderPaths">要删除的文件夹路径数组（当Id值为0时起作用）</param>
        /// <param name="filePaths">要删除的文件路径数组（当Id值为0时起作用）</param>
        /// <param name="intoRecycleBin">是不是删除到回收站（true 到回收站  ；false 全部删除）</param>
        /// <param name="pTaskId">操作的任务Id</param>
        /// <returns></returns>
        int DeleteAsync(string token, int[] folderIds, int[] fileIds, string[] folderPaths,
            string[] filePaths, bool intoRecycleBin, out string pTaskId);

        /// <summary>
        /// 删除的方法
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要删除的文件夹的Id数组</param>
        /// <param name="fileIds">要删除的文件Id数组</param>
        /// <param name="intoRecycleBin">是不是删除到回收站（true 到回收站  ；false 全部删除）</param>
        /// <param name="isUserAssignment">用户分配空间删除回收站标识</param>
        /// <param name="isIsolated">是否需要隔离 true 在线删除，false 离线删除</param>
        /// <param name="remark">备注</param>
        /// <returns></returns>
        int Delete(string token, int[] folderIds, int[] fileIds, bool intoRecycleBin, bool isUserAssignment, bool isIsolated, string remark);

        /// <summary>
        /// 删除的方法
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要删除的文件夹的Id数组</param>
        /// <param name="fileIds">要删除的文件Id数组</param>
        /// <param name="folderPaths">要删除的文件夹路径数组（当Id值为0时起作用）</param>
        /// <param name="filePaths">要删除的文件路径数组（当Id值为0时起作用）</param>
        /// <param name="intoRecycleBin">是不是删除到回收站（true 到回收站  ；false 全部删除）</param>
        /// <param name="isUserAssignment">用户分配空间删除回收站标识</param>
        /// <param name="isIsolated">是否需要隔离 true 在线删除，false 离线删除</param>
        /// <param name="remark">备注</param>
        /// <returns></returns>
        int Delete(string token, int[] folderIds, int[] fileIds, string[] folderPaths,
            string[] filePaths, bool intoRecycleBin, bool isUserAssignment, bool isIsolated, string remark);

        /// <summary>
        /// 异步的删除方法
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="intoRecycleBin"></param>
        /// <param name="remark"></param>
        /// <param name="pTaskId"></param>
        int DeleteAsync(string token, int[] folderIds, int[] fileIds, bool intoRecycleBin, bool isIsolated, string remark,
            out string pTaskId);
        /// <summary>
        /// 异步的删除方法
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="intoRecycleBin"></param>
        /// <param name="remark"></param>
        /// <param name="pTaskId"></param>
        int Delete(string token, int[] folderIds, int[] fileIds, bool intoRecycleBin, bool isUserAssignment,
            string remark);

        /// <summary>
        /// The recycle-bin flag and remark go through without isIsolated or isUserAssignment,
        /// unlike the other DeleteAsync overloads. The returned pTaskId is for GetProgress.
        /// </summary>
        int DeleteAsync(string token, int[] folderIds, int[] fileIds, bool intoRecycleBin, string remark,
    out string pTaskId);
        #endregion

        #region  移动

        /// <summary>
        /// 移动前置判断
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要移动的文件夹的Id数组</param>
        /// <param name="fileIds">要移动的文件Id数组</param>
        /// <param name="targetFolderId">目的文件夹的Id</param>
        /// <param name="dropPerms">是否清空权限</param>
        /// <returns></returns>
        int MoveCheck(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool dropPerms);

        /// <summary>
        /// 移动的方法
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要移动的文件夹的Id数组</param>
        /// <param name="fileIds">要移动的文件Id数组</param>
        /// <param name="targetFolderId">目的文件夹的Id</param>
        /// <param name="dropPerms">是否清空权限</param>
        /// <returns></returns>
        int Move(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool dropPerms);

        /// <summary>
        /// 异步移动的方法
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要移动的文件夹的Id数组</param>
        /// <param name="fileIds">要移动的文件Id数组</param>
        /// <param name="targetFolderId">目的文件夹的Id</param>
        /// <param name="dropPerms">是否清空权限</param>
        /// <param name="pTaskId">操作的任务ID</param>
        /// <returns></returns>
        int MoveAsync(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool dropPerms, out string pTaskId);

        /// <summary>
        /// 异步移动的方法（无权限）
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要移动的文件夹的Id数组</param>
        /// <param name="fileIds">要移动的文件Id数组</param>
        /// <param name="folderPaths">要移动的文件夹路径数组（当Id值为0时起作用）</param>
        /// <param name="filePaths">要移动的文件路径数组（当Id值为0时起作用）</param>
        /// <param name="targetFolderId">目的文件夹的Id</param>
        /// <param name="dropPerms">是否清空权限</param>
        /// <param name="pTaskId">操作的任务ID</param>
        /// <returns></returns>
        int MoveAsync(string token, int[] folderIds, int[] fileIds, string[] folderPaths, string[] filePaths,
            int targetFolderId, bool dropPerms, out string pTaskId);

        /// <summary>
        /// Takes the operator as id and name as well as a token, and bypasses permission checks by
        /// name. isUserAssignment defaults to false, matching the user-assigned-space flag on
        /// Delete.
        /// </summary>
        int MoveIgnorePerm(string token, int operatorId, string operatorName, int[] folderIds, int[] fileIds, int targetFolderId,
            bool dropPerms, bool isUserAssignment = false);

        /// <summary>
        /// Asynchronous form of MoveIgnorePerm. It has no isUserAssignment parameter, so that flag
        /// cannot be passed here. pTaskId goes to GetProgress.
        /// </summary>
        int MoveIgnorePermAsync(string token, int operatorId, string operatorName, int[] folderIds, int[] fileIds, int targetFolderId,
            bool dropPerms, out string pTaskId);
        #endregion

        #region debug角色才会执行的函数
        /// <summary>
        /// ！！！本方法不开放，debug角色才会执行
        /// 恢复删除的文档，可以用于的文件的撤销删除操作或者文件还原操作。
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要恢复的文件夹的Id数组</param>
        /// <param name="fileIds">要恢复的文件Id数组</param>
        /// <returns></returns>
        int Restore(string token, int[] folderIds, int[] fileIds);

        /// <summary>
        /// ！！！本方法不开放，debug角色才会执行 
        /// 恢复删除的文档，可以用于的文件的撤销删除操作或者文件还原操作。
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderIds"></param>
        /// <param name="fileIds"></param>
        /// <param name="isIsolated">是否隔离</param>
        /// <returns></returns>
        int Restore(string token, int[] folderIds, int[] fileIds, bool isIsolated);

        /// <summary>
        /// ！！！本方法不开放，debug角色才会执行 
        /// 恢复删除的文档，可以用于的文件的撤销删除操作或者文件还原操作。异步操作。
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderIds">要恢复的文档Id数组</param>
        /// <param name="fileIds">要恢复的文件Id数组</param>
        /// <param name="pTaskId">操作的任务ID</param>
        /// <returns></returns>
        int RestoreAsync(string token, int[] folderIds, int[] fileIds, out string pTaskId);

        /// <summary>
        /// Restore into a chosen targetFolderId, with dropPerms as in Move. The pTaskId result is
        /// tracked through GetProgress.
        /// </summary>
        int RestoreAsync(string token, int[] folderIds, int[] fileIds, int targetFolderId, bool dropPerms, out string pTaskId);

        /// <summary>
        /// Asynchronous restore carrying the isIsolated flag, as in the synchronous Restore
        /// overload that takes it.
        /// </summary>
        int RestoreAsync(string token, int[] folderIds, int[] fileIds, bool isIsolated, out string pTaskId);
        #endregion

        #region 操作进度的查询

        /// <summary>
        /// 查询异步操作的进度
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pTaskId">操作的任务Id</param>
        /// <param name="progress">操作的进度</param>
        /// <returns></returns>
        int GetProgress(string token, string pTaskId, out string progress);


        /// <summary>
        /// 查询异步操作的进度
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pTaskId">操作的任务Id</param>
        /// <param name="progress">操作的进度</param>
        /// <returns></returns>
        int GetProgress(string token, string pTaskId, out object progress);

        /// <summary>
        /// 判断目标文件夹是否已存在同名文件;
        /// </summary>
        /// <param name="token">操作人token</param>
        /// <param name="folderId">目标文件夹id</param>
        /// <param name="folderName">检测名称</param>
        /// <param name="exist">是否存在</param>
        /// <returns></returns>
        int ExistsFolder(string token, int folderId, string folderName, out bool exist);

        /// <summary>
        /// Same check as the three-argument form, plus fId, the id of the folder found when exist
        /// is true.
        /// </summary>
        int ExistsFolder(string token, int folderId, string folderName, out bool exist, out int fId);


        /// <summary>
        /// 判断文件附件之间的关系。根据文件文件夹的ID来判断是否存在该记录
        /// </summary>
        /// <param name="token">操作人token</param>
        /// <param name="folderId">目标文件夹id</param>
        /// <param name="exist">是否存在</param>
        /// <returns></returns>
        int ExistsFolder(string token, int folderId, out bool exist);

        /// <summary>
        /// 判断目标文件夹是否已存在同名文件;
        /// </summary>
        /// <param name="token">操作人token</param>
        /// <param name="folderId">目标文件夹id</param>
        /// <param name="fileName">检测名称</param>
        /// <param name="exist">是否存在</param>
        /// <returns></returns>
        int ExistsFile(string token, int folderId, string fileName, out bool exist);


        /// <summary>
        /// 判断文件附件之间的关系。根据文件的ID来判断是否存在该记录
        /// </summary>
        /// <param name="token">操作人token</param>
        /// <param name="fileId">目标文件id</param>
        /// <param name="exist">是否存在</param>
        /// <returns></returns>
        int ExistsFile(string token, int fileId, out bool exist);


        #endregion

        #region 各种查询
        /// <summary>
        /// 获得最近顶级公共文件夹的Id
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        int GetTopPublicFolderId(string token, out int folderId);

        /// <summary>
        /// 获取登录用户的最近的个人文件夹 
        /// </summary>
        /// <param name="token">操作者的Token</param>
        /// <param name="folder">获得的用户的个人文件夹</param> 
        /// <returns></returns>
        int GetTopPersonalFolder(string token, out IEDoc2Folder folder);

        /// <summary>
        /// 获取操作用户最近的个人文件夹Id
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        int GetTopPersonalFolderId(string token, out int folderId);

        /// <summary>
        /// 获得该文件夹的习惯路径 （以/xx/xx 开头）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderLogic"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        int GetFolderByNamePath(string token, string folderNamePath, out int folderId);

        /// <summary>
        /// 根据父文件夹Id 和 文件夹名称查文件夹
        /// </summary>
        /// <param name="folderId">父级文件夹Id</param>
        /// <param name="folderName">文件夹名称</param>
        /// <param name="folder">文件夹实体</param>
        /// <returns></returns>
        int GetFolderByName(string token, int folderId, string folderName, out IEDoc2Folder priroRo2Folder);

        /// <summary>
        /// 根据父文件夹Id 和 文件名称查文件
        /// </summary>
        /// <param name="folderId">父文件夹id</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="fileData">文件名称</param> 
        /// <returns></returns>
        int GetFileByName(string token, int folderId, string fileName, out IEDoc2File priroRo2File);


        /// <summary>
        /// 根据文件夹Id查询文件夹信息，不检查文件夹是否被删除 和 权限信息
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        int GetFolderById(int folderId, out IEDoc2Folder folder);


        /// <summary>
        /// 按照文件夹id 查文件夹信息，同步索引库调用的本方法，查询hyper_archive_folder该文件夹的数据
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        int GetIndexFolderById(int folderId, out FolderData folder);


        /// <summary>
        /// 获取一个Folder的信息(如果文件夹本身是废弃的，该函数也会返回有用的信息)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId">要查询的文件夹的Id</param>
        /// <param name="folder"></param>
        /// <returns></returns>
        int GetFolderById(string token, int folderId, out IEDoc2Folder folder);

        /// <summary>
        /// 根据文件夹的Id号 从物理存储体中取回该文件夹的信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        int GetFolderById(string token, int folderId, out PriroRo2FolderInfo folder);


        /// <summary>
        /// 左侧树，用该文件夹的Id, 从物理存储体中取回该文件夹的信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderInfo"></param>
        /// <returns></returns>
        int GetFolderByIdForLeft(string token, int folderId, out PriroRo2FolderInfo folderInfo);
        /// <summary>
        /// 左侧树，用该文件夹的Id, 从物理存储体中取回该文件夹的信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderInfo"></param>
        /// <param name="noCalcPerm">不计算权限</param>
        /// <returns></returns>
        int GetFolderByIdForLeft(string token, int folderId, out PriroRo2FolderInfo folderInfo, bool noCalcPerm);

        /// <summary>
        /// 根据文件夹Id查询文件详细信息，不检查文件是否被删除 和 权限信息
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="fileId"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        int GetFileById(int fileId, out IEDoc2File file);

        /// <summary>  
        ///  按照文件夹id 查文件详细信息，同步索引库调用的本方法，查询hyper_archive_file该文件数据
        /// </summary> 
        /// <param name="fileId"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        int GetIndexFileById(int fileId, out IEDoc2File file);



        /// <summary>
        /// 根据文件的Id获得文件所有的属性.这个方法将会被废弃
        /// </summary>
        /// <param name="fileData">返回的文件属性信息</param>
        /// <param name="fileId">指定的文件的Id</param>
        /// <returns></returns>
        int GetFileById(out FileData fileData, int fileId);

        /// <summary>
        /// 根据文件的Id获得文件所有的属性
        /// </summary>
        /// <param name="token">用户服务端登录返回Token</param>
        /// <param name="fileId">指定的文件Id</param>
        /// <param name="file">返回的文件属性信息</param>
        /// <returns></returns>
        int GetFileById(string token, int fileId, out IEDoc2File file);

        /// <summary> 
        /// 根据文件的fileverId获得文件所有的属性
        /// </summary>
        /// <param name="token">用户服务端登录返回Token</param>
        /// <param name="fileVerId">文件版本Id</param>
        /// <param name="file">返回的文件属性信息</param>
        /// <returns></returns>
        int GetFileByFileVerId(string token, int fileVerId, out IEDoc2File file);

        /// <summary>
        /// 根据文件的fileverId获得文件所有的属性,该接口与带token的接口不带权限验证
        /// </summary>
        /// <param name="fileVerId">文件版本Id(physicalFileId)</param>
        /// <param name="file">返回的文件属性信息</param>
        /// <returns></returns>
        int GetFileByFileVerId(int fileVerId, out IEDoc2File file);

        /// <summary>
        /// 根据文件版本Id和状态获取文件版本信息，并不数据受用InCache方案。
        /// </summary>
        /// <param name="fileVerId">文件版本的Id</param>
        /// <param name="fileType">文件状态1文件 2文件附件</param>
        /// <param name="fileVer">返回的文件版本信息</param>
        /// <returns></returns>
        int GetFileVerById(int fileVerId, int fileType, out IEDoc2FileVer fileVer);

        /// <summary>
        /// 根据文件版本Id获取文件版本信息，并不数据受用InCache方案。
        /// </summary>
        /// <param name="fileVerId">文件版本的Id</param>
        /// <param name="fileType">文件状态1文件 2文件附件</param>
        /// <param name="fileVer">返回的文件版本信息</param>
        /// <returns></returns>
        int GetFileVerById(string token, int fileVerId, int fileType, out IEDoc2FileVer fileVer);

        /// <summary>
        /// 根据文件版本Id获取文件版本信息，并不数据受用InCache方案。
        /// </summary>
        /// <param name="fileVerId">文件版本的Id</param>
        /// <param name="fileVer">返回的文件版本信息</param>
        /// <returns></returns>
        int GetFileVerById(int fileVerId, out IEDoc2FileVer fileVer);

        /// <summary>
        /// 根据文件Id获取文件版本信息
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileVer"></param>
        /// <returns></returns>
        int GetFileVerByFileId(int fileId, out IEDoc2FileVer fileVer);

        /// <summary>
        /// 根据文件版本Id获取文件版本信息，数据受用InCache方案。
        /// </summary>
        /// <param name="token">用户服务端登录返回Token</param>
        /// <param name="fileVerId">文件版本Id</param>
        /// <param name="fileVer">返回的文件版本信息</param>
        /// <returns></returns>
        int GetFileVerById(string token, int fileVerId, out IEDoc2FileVer fileVer);

        /// <summary>
        /// 根据文件版本Id获取务文件和文件版本信息。如果版本信息不存在，将返回文件的检出或者最新版本。
        /// </summary>
        /// <param name="token">用户服务端登录返回Token</param>
        /// <param name="fileVerId">文件版本Id</param>
        /// <param name="fileVer">返回的文件版本信息</param>
        /// <param name="file">返回的文件附件</param>
        /// <returns></returns>
        int GetFileVerAndFileById(string token, int fileVerId, out IEDoc2FileVer fileVer, out IEDoc2File file);

        /// <summary>
        /// 获取文件转换文件数据
        /// </summary>
        /// <param name="token">操作者Token</param>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="requiredPermission">读取所需权限</param>
        /// <param name="browserPlatform">浏览器平台</param>
        /// <param name="conversion">转换文件数据</param>
        /// <returns></returns>
        int GetFileConversion(string token, int fileId, int fileVerId, int requiredPerm, int browserPlatform, out IEDoc2FileConversion conversion);
        /// <summary>
        /// 获取文件转换文件数据
        /// </summary>
        /// <param name="token">操作者Token</param>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="atFileVerId">附件文件版本Id</param>
        /// <param name="requiredPermission">读取所需权限</param>
        /// <param name="browserPlatform">浏览器平台</param>
        /// <param name="conversion">转换文件数据</param>
        /// <returns></returns>
        int GetFileConversion(string token, int fileId, int fileVerId, int atFileVerId, int requiredPerm, int browserPlatform, out IEDoc2FileConversion conversion);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileVerId"></param>
        /// <param name="fileVer"></param>
        /// <returns></returns>
        int GetPhysicalFileVer(string token, int fileId, int fileVerId, int requiredPerm, out IEDoc2FileVer fileVer);

        /// <summary>
        /// 获取文件的源文件版本对象
        /// </summary>
        /// <param name="token">操作者Token</param>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileVerId">文件版本ID</param>
        /// <param name="requiredPermission">读取所需权限</param>
        /// <param name="isAttach">是否是附件</param>
        /// <param name="fileVer">返回的文件版本信息</param>
        /// <returns></returns>
        int GetPhysicalFileVer(string token, int fileId, int fileVerId, int requiredPerm, bool isAttach, out IEDoc2FileVer fileVer);

        /// <summary>
        /// 获得已检出的文件版本
        /// </summary>
        /// <param name="token">操作者Token</param>
        /// <param name="fileId">文件ID</param>
        /// <param name="userId">检出用户ID</param>
        /// <param name="fileState">文件状态</param>
        /// <param name="currentOperator">检出者用户名</param>
        /// <param name="fileVer">文件版本数据</param>
        /// <returns></returns>
        int GetExtEditFileVer(string token, int fileId, out int userId, out int fileState, out string currentOperator, out IEDoc2FileVer fileVer);
        #endregion //各种查询

        #region 获取文件列表

        /// <summary>
        /// 获取回收站的信息 
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="actualPageSize">当前页的真实数量</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="childFolders">当前页的文件夹列表数组</param>
        /// <param name="childFiles">当前页的文件列表数组</param>
        /// <returns></returns>
        int GetPagedRecycleBin(string token, int pageNum, int pageSize, out int actualPageSize, out int totalCount, out List<IEDoc2Folder> childFolders, out List<IEDoc2File> childFiles);

        /// <summary>
        /// 获取回收站的信息 
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="opertype">操作类型：全部 delete/怕段(purged)</param>
        /// <param name="actualPageSize">当前页的真实数量</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="childFolders">当前页的文件夹列表数组</param>
        /// <param name="childFiles">当前页的文件列表数组</param>
        /// <returns></returns>
        int GetPagedRecycleBin(string token, int pageNum, int pageSize, string opertype, out int actualPageSize, out int totalCount, out List<IEDoc2Folder> childFolders, out List<IEDoc2File> childFiles);


        /// <summary>
        /// 刷新回收站，支持分页和查询 
        /// </summary>
        /// <param name="token">返回的token</param>
        /// <param name="pageNum">当前页</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="opertype">操作类型：全部 delete/怕段(purged)</param>
        /// <param name="orderField">排序字段</param>
        /// <param name="orderDesc">是否为降序</param>
        /// <param name="searchValue">查询条件</param>
        /// <param name="actualPageSize"></param>
        /// <param name="folderCount"></param>
        /// <param name="fileCount"></param>
        /// <param name="totalCount"></param>
        /// <param name="childFolders"></param>
        /// <param name="childFiles"></param>
        /// <returns></returns>
        int GetPagedRecycleBin(string token, int pageNum, int pageSize, string opertype, string orderField, bool orderDesc, string searchValue, out int actualPageSize, out int folderCount, out int fileCount, out int totalCount, out List<IEDoc2Folder> childFolders, out List<IEDoc2File> childFiles);
        /// <summary>
        /// Takes back items from the purge list by folder and file id arrays, the counterpart of
        /// the purge listing in GetPagedPurgeBin.
        /// </summary>
        int UndoPurgeBin(string token, int[] folderIds, int[] fileIds);
        /// <summary>
        /// 获取回收站的信息  
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="actualPageSize">当前页的真实数量</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="childFolders">当前页的文件夹列表数组</param>
        /// <param name="childFiles">当前页的文件列表数组</param>
        /// <returns></returns>
        int GetPagedPurgeBin(string token, int pageNum, int pageSize, out int actualPageSize, out int totalCount, out List<IEDoc2Folder> childFolders, out List<IEDoc2File> childFiles,string optUserIds, DateTime optTimeStart, DateTime optTimeEnd, string optObjectNames);
        /// <summary>
        /// 获取回收站的信息  
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="actualPageSize">当前页的真实数量</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="childFolders">当前页的文件夹和文件对象列表数组</param>
        /// <returns></returns>
        int GetPagedPurgeBin(string token, int pageNum, int pageSize, string orderField, bool orderDesc, out int actualPageSize, out int totalCount, out List<Dictionary<string, object>>  childFilesAndFolders, string optUserIds, DateTime optTimeStart, DateTime optTimeEnd, string optObjectNames);

        /// <summary>
        /// 获得一个文件夹的子文件夹列表
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderId">指定文件夹的Id</param>
        /// <param name="folderList">返回的文件夹的列表信息</param>
        /// <returns></returns>
        int GetChildFolderList(string token, int folderId, out List<IEDoc2Folder> folderList);
        

        /// <summary>
        /// 获得一个文件夹的子文件夹列表,返回两个参数（文件列表、文件夹列表）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderList"></param>
        /// <returns></returns>
        int GetChildFolderList(string token, int folderId, out List<PriroRo2FolderInfo> folderList);


        /// <summary>
        /// 获得一个文件夹的子文件夹列表
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderId">指定文件夹的Id</param>
        /// <param name="pageNum">当前查看的页码 </param>
        /// <param name="pageSize">页大小</param>
        /// <param name="folderList">传出文件夹列表信息</param>
        /// <param name="totalCount">子文件夹的总数量</param>
        /// <returns></returns>
        int GetChildFolderListByPage(string token, int folderId ,int pageNum, int pageSize, out List<PriroRo2FolderInfo> folderList, out int totalCount);

        /// <summary>
        /// 获得一个文件夹的子文件夹列表,返回两个参数（文件列表、文件夹列表）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderList">子文件夹列表</param>
        /// <returns></returns>
        int GetChildFolderList(string token, int folderId, out List<PriroRo2FolderInfoLeft> folderList);

        /// <summary>
        /// 获得一个文件夹的子文件夹列表,返回两个参数（文件列表、文件夹列表），多一个分页
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="folderList">子文件夹列表</param>
        /// <param name="totalCount">子文件夹数量</param>
        /// <param name="noCalcPerm">是否计算权限，默认计算，如果不计算权限，folderList[i]["permission"]返回的为0</param>
        /// <returns></returns>
        int GetChildFolderList(string token, int folderId, int pageIndex, int pageSize, out List<PriroRo2FolderInfoLeft> folderList,
            out int totalCount, bool noCalcPerm=false);


        /// <summary>
        /// 获得一个文件夹的子文件夹列表,返回两个参数（文件列表、文件夹列表）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="folderList"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        int GetChildFolderList(string token, int folderId, int pageIndex, int pageSize, out List<PriroRo2FolderInfo> folderList, out int totalCount);

        /// <summary>
        /// 获得一个文件夹的子文件夹列表,返回列表含有权限信息
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="thisFolder"></param>
        /// <param name="folderList"></param>
        /// <returns></returns>
        int GetChildFolderList(string token, PriroRo2FolderInfo thisFolder, out List<PriroRo2FolderInfoLeft> folderList);


        /// <summary>
        /// 根据文件夹名称查找当前用户的子文件夹列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderName">文件夹名称</param>
        /// <param name="folderList"></param>
        /// <returns></returns>
        int GetFolderListByName(string token, string folderName, int psnFldId, out List<PriroRo2FolderInfo> folderList);

        /// <summary>
        /// 获取子文件（同GetChildFileList，带分页）
        /// </summary>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="folderLogic">父文件夹的的逻辑路径</param>
        /// <param name="pageSize">页大小，传入负值表示不按页返回数据这样执行效率会更高</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="actualPageSize">当前页的真实数量</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="childFiles">当前文件夹的子文件</param>
        /// <returns></returns>
        int GetPagedChildFileList(string token, int folderId, int pageSize, int pageNum, out int actualPageSize, out int totalCount, out List<IEDoc2File> childFiles);


        /// <summary>
        /// 获取文件夹的子文件和子文件夹
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="docViewId"></param>
        /// <param name="argsXml"></param>
        /// <param name="docListInfo"></param>
        /// <param name="noCalcPerm"></param>
        /// <returns></returns>
        int GetFolderChildren(string token, int folderId, int docViewId, string argsXml, out IDocListInfo docListInfo, bool noCalcPerm=false);

        /// <summary>
        /// 获取文件夹的子文件和子文件夹
        /// </summary>
        /// <param name="token"></param>
        /// <param name="keyword"></param>
        /// <param name="extNames"></param>
        /// <param name="folderId"></param>
        /// <param name="docViewId"></param>
        /// <param name="argsXml"></param>
        /// <param name="docListInfo"></param>
        /// <param name="noCalcPerm"></param>
        /// <returns></returns>
        int GetFolderChildren(string token, string keyword, string[] extNames, int folderId, int docViewId, string argsXml, out IDocListInfo docListInfo, bool noCalcPerm = false);
        
        /// <summary>
        /// 获取文件夹的子文件和子文件夹
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="argsXml"></param>
        /// <param name="folder"></param>
        /// <param name="thisFolder"></param>
        /// <param name="docListInfo"></param>
        /// <param name="noCalcPerm"></param>
        /// <returns></returns>
        int GetFolderChildren(string token, int folderId, string argsXml, out IEDoc2Folder folder, out Dictionary<string, object> thisFolder, out IDocListInfo docListInfo, bool noCalcPerm = false);


        /// <summary>
        /// 备份还原获取文件列表时专用，
        /// 主要区别是没有附加任何权限、回收站等信息
        /// 
        /// (增加自定义列的信息)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="argsXml"></param>
        /// <param name="docListInfo"></param>
        /// <returns></returns>
        int GetFolderChildrenForFuseBackup(string token, int folderId, string argsXml, out IDocListInfoFuseBackup docListInfo);

        /// <summary>
        /// 获取文件夹的子文件和子文件夹(人员空间)     
        /// -------主要区别是完全不检查文件夹权限
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="argsXml"></param>
        /// <param name="folder"></param>
        /// <param name="thisFolder"></param>
        /// <param name="docListInfo"></param>
        /// <returns></returns>
        int GetPersonFolderChildren(string token, int folderId, string argsXml, out IEDoc2Folder folder, out Dictionary<string, object> thisFolder, out IDocListInfo docListInfo);

        /// <summary>
        /// 获取文件夹的子文件夹，在杀毒里边使用
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="argsXml"></param>
        /// <param name="docListInfo"></param>
        /// <returns></returns>
        int GetFolderChildrenForSecurityScan(string token, int folderId, string argsXml, out IDocListInfoSecurityScan docListInfo);

        /// <summary>
        /// 共享空间获取文件夹的子文件夹列表,返回文档列表接口，发送给前端进行展示(文件和文件加)
        /// </summary>
        /// <param name="token">token用来最方便的查找该系统当前用户</param>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="pageSize">页大小（传入负值表示不限制大小）</param>
        /// <param name="folder">要查询文件夹对象</param>
        /// <param name="argsXml">参数配置（pageNum，返回结果你返回的第几页）</param>
        /// <param name="docListInfo">要返回的文档对象</param>
        /// <returns></returns>
        int GetShareFolderChildrenNew(string token, int operatorId, int pageSize, IEDoc2Folder folder, string argsXml, out IDocListInfo docListInfo);

        /// <summary>
        /// 获取解散团队空间下文件夹子文件和子文件夹
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="argsXml">参数</param>
        /// <param name="folder">文件夹对象，传出</param>
        /// <param name="thisFolder">管理员属性</param>
        /// <param name="docListInfo">子文件夹接口列表信息，传出</param>
        /// <returns></returns>
        int GetDissolvedTeamFolderChildren(string token, int folderId, int docViewId, string argsXml, out IEDoc2Folder folder, out Dictionary<string, object> thisFolder, out List<DocViewInfo> docViewInfoList, out IDocListInfo docListInfo);
        /// <summary>
        /// 获取文件夹的子文件和子文件夹
        /// </summary>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="folderLogic">文件夹的逻辑路径</param>
        /// <param name="pageSize">页大小，传入负值表示不按页返回数据这样执行效率会更高</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="actualPageSize">当前页的真实数量</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="errorMsg">错误信息，如果调用总返回错误，则可根据此字段打印出错误信息</param>
        /// <returns></returns>
        int GetFolderChildren(string token, int folderId, String docViewConfig, string argsXml, out IDocListInfo docListInfo);


        /// <summary>
        /// 获取团队空间文件夹下的子团队文件夹列表和子资源列表
        /// </summary> 
        /// <param name="token"></param>
        /// <param name="folderId">文件夹ID</param>
        /// <param name="docViewId">文档视图配置表主键</param>
        /// <param name="docViewConfig">文档视图配置字符串，文档视图配置中的列展示内容，优先级比docViewId高</param>
        /// <param name="argsXml">列表工具栏API传过来的参数</param>
        /// <param name="docListInfo"></param>
        /// <returns></returns>
        int GetTeamChildren(string token, int folderId, int docViewId, string docViewConfig, string argsXml, out IDocListInfo docListInfo);

        /// <summary>
        /// 获取文件夹的子团队空间文件夹
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId">主键Id</param>
        /// <param name="sortFolderName">排序方式</param>
        /// <param name="SortDesc">是否降序排序</param>
        /// <param name="pageSize">每页的数量</param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="teamCount">该文件夹下子团队空间数量</param>
        /// <param name="folderList">子团队空间返回硬件文件夹接口列表</param>
        /// <returns></returns>
        int GetTeamChildren(string token, int folderId, string sortFolderName, bool SortDesc, int pageSize, int pageNum, out int teamCount, out List<TeamInfo> folderList);

        /// <summary>
        /// 获取文件夹的子团队空间文件夹
        /// </summary>
        /// <param name="token"></param>
        /// <param name="keyword">用户关键字</param>
        /// <param name="folderId">主键Id</param>
        /// <param name="sortFolderName">排序方式</param>
        /// <param name="SortDesc">是否降序排序</param>
        /// <param name="pageSize">每页的数量</param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="teamCount">该文件夹下子团队空间数量</param>
        /// <param name="folderList">子团队空间返回硬件文件夹接口列表</param>
        /// <returns></returns>
        int GetTeamChildren(string token, string keyword, int folderId, string sortFolderName, bool SortDesc, int pageSize, int pageNum, out int teamCount, out List<TeamInfo> folderList);

        /// <summary>
        /// 获取文件夹的子团队空间文件夹（新添接口）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId">主键Id</param>
        /// <param name="sortFolderName">排序方式</param>
        /// <param name="SortDesc">是否降序排序</param>
        /// <param name="pageSize">每页的数量</param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="teamCount">该文件夹下子团队空间数量</param>
        /// <param name="folderList">子团队空间返回硬件文件夹接口列表</param>
        /// <returns></returns>
        int GetNewTeamChildren(string token, int folderId, string sortFolderName, bool SortDesc, int pageSize, int pageNum, out int teamCount, out List<TeamInfo> folderList);

        /// <summary>
        /// 获取解散团队空间文件夹的子团队空间文件夹
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="folderId">主键Id</param>
        /// <param name="sortFolderName">排序方式</param>
        /// <param name="SortDesc">是否降序排序</param>
        /// <param name="pageSize">每页的数量</param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="teamCount">该文件夹下子团队空间数量</param>
        /// <param name="folderList">子团队空间返回硬件文件夹接口列表</param>
        /// <returns></returns>
        int GetTeamChildrenById(int userId, int folderId, string sortFolderName, bool SortDesc, int pageSize, int pageNum, out int teamCount, out List<TeamInfo> folderList);
       
        /// <summary>
        /// 地图获取该文件夹下的子文件或文件夹,包括权限还有回收站的数目统计
        /// </summary>
        /// <param name="token"></param>
        /// <param name="operatorId"></param>
        /// <param name="folderIds"></param>
        /// <param name="docViewId"></param>
        /// <param name="argsXml"></param>
        /// <param name="docListInfo"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        int GetMapFolders(string token, int[] folderIds, int docViewId, string argsXml, out IDocListInfo docListInfo);
        /// <summary>
        /// 获取该文件夹下收藏夹的文件或文件夹,包括权限还有回收站的数目统计
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="Id"></param>
        /// <param name="permission"></param>
        /// <param name="argsXml"></param>
        /// <param name="docListInfo"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        int GetMapFavors(string token, int favorId, int permission, int docViewId, string argsXml, out IDocListInfo docListInfo);

        /// <summary>
        /// 地图获取该文件夹下的子文件或文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="operatorId"></param>
        /// <param name="fileIds"></param>
        /// <param name="docViewId"></param>
        /// <param name="argsXml"></param>
        /// <param name="docListInfo"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        int GetMapFiles(string token, int[] fileIds, int docViewId, string argsXml, out IDocListInfo docListInfo);


        /// <summary>
        /// 操作者获取回收站下的所有子文件
        /// </summary>
        /// <param name="token">返回的token</param>
        /// <param name="folderList">所有的子文件列表</param>
        /// <returns></returns>
        int GetRecycleFolderList(string token, out List<IEDoc2Folder> folderList);
        /// <summary>
        /// 操作者获取回收站下的所有子文件
        /// </summary>
        /// <param name="token">返回的token</param>
        /// <param name="opertype">操作类型</param>
        /// <param name="folderList">所有的子文件列表</param>
        /// <returns></returns>
        int GetRecycleFolderList(string token,string opertype, out List<IEDoc2Folder> folderList);

        /// <summary>
        /// 用登录者Token调用。
        /// 如时登录者是系统管理员则返回所以的公共顶级目录， 否则根据登录者的权限返回公共顶级目录 
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderList">返回的顶级公共文件夹的列表信息</param>
        /// <returns></returns>
        int GetTopPublicChildFolderList(string token, out List<IEDoc2Folder> folderList);

        /// <summary>
        /// 用登录者Token调用。
        /// 如时登录者是系统管理员则返回所以的公共顶级目录， 否则根据登录者的权限返回公共顶级目录 
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderList">返回的顶级公共文件夹的列表信息</param>
        /// <returns></returns>
        int GetTopPublicChildFolderList(string token, out List<PriroRo2FolderInfo> folderList);

        /// <summary>
        /// 用登录者Token调用。
        /// 如时登录者是系统管理员则返回所以的公共顶级目录， 否则根据登录者的权限返回公共顶级目录 
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderList">返回的顶级公共文件夹的列表信息</param>
        /// <returns></returns>
        int GetTopPublicChildFolderList(string token, out List<PriroRo2FolderInfoLeft> folderList);

        /// <summary>
        /// 用登录者Token调用
        /// 返回登录者所以顶级的个人文件夹（每个登录者可能有多个顶级文件夹，用于授权使用）
        /// </summary>
        /// <param name="token">操作者token</param>
        /// <param name="folderList">返回的个人顶级文件夹的列表信息</param>
        /// <returns></returns>
        int GetTopPersonalChildFolderList(string token, out List<IEDoc2Folder> folderList);

        /// <summary>
        /// 用登录者Token调用
        /// 返回登录者所以顶级的个人文件夹（每个登录者可能有多个顶级文件夹，用于授权使用）
        /// </summary>
        /// <param name="token">操作者token</param>
        /// <param name="folderList">返回的个人顶级文件夹的列表信息</param>
        /// <returns></returns>
        int GetTopPersonalChildFolderList(string token, out List<PriroRo2FolderInfo> folderList);


        /// <summary>
        /// 用登录者Token调用
        /// 返回登录者所以顶级的个人文件夹（每个登录者可能有多个顶级文件夹，用于授权使用）
        /// </summary>
        /// <param name="token">操作者token</param>
        /// <param name="folderList">返回的个人顶级文件夹的列表信息</param>
        /// <returns></returns>
        int GetTopPersonalChildFolderList(string token, out List<PriroRo2FolderInfoLeft> folderList);




        /// <summary>
        /// 用登录者Token调用
        /// 返回文件夹下面的文件列表 
        /// </summary>
        /// <param name="token">操作者token</param>
        /// <param name="folderId">目录Id</param>
        /// <param name="fileList">返回的个人顶级文件夹的列表信息</param>
        /// <returns></returns>
        int GetChildFileList(string token, int folderId, out List<IEDoc2File> fileList);


        /// <summary>
        /// 获取前iTop个文档
        /// </summary>
        /// <param name="token">操作者token</param>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="extName">指定一些后缀名</param>
        /// <param name="isDesc">指定排序是从大到小，还是从小到大</param>
        /// <param name="pagesize">当前文件的个数</param>
        /// <param name="showCurFile">是否显示当前文件</param>
        /// <param name="showMoreFile">加载更多</param>
        /// <param name="fileList">返回的列表</param>
        /// <returns></returns>
        int GetChildFileList(string token, int folderId, int curFileId, string[] extNames, bool isDesc, int pagesize, out List<PriroRo2PreviewFile> fileList, bool isIncludeCurFile = false);

        /// <summary>
        /// 获取一个文件夹的子文件列表，
        /// </summary>
        /// <param name="folderId">指定文件夹的Id</param>
        /// <param name="fileState">文件的状态，等于-1, 返回所有状态的数据</param>
        /// <param name="fileList">传出的文件列表信息</param>
        /// <returns></returns>
        int GetChildFileList(string token, int folderId, int fileState, out List<IEDoc2File> fileList);
        /// <summary>
        /// 获取前iTop个文档
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="topN">指定前iTop个数据</param>
        /// <param name="sortByField">指定排序</param>
        /// <param name="sortDesc">指定排序是从大到小，还是从小到大</param>
        /// <param name="recursive">是否级联查询子文件夹</param>
        /// <param name="fileList">返回的列表</param>
        /// <returns></returns>
        int GetChildFileList(string token, int folderId, int topN, string sortBy, bool sortDesc, bool recursive, out List<IEDoc2File> fileList);

        /// <summary>
        /// 获得文件夹的子文件列表（没有附加其他信息）
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderId">指定文件夹的Id</param>
        /// <param name="extName">文件后缀</param> 
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="pageSize">当前页的大小</param>
        /// <param name="sortOrder">排序字段</param>
        /// <param name="sortDesc">是否降序排序</param>
        /// <param name="pageCount">总记录数</param>
        /// <param name="fileList">传出的文件列表</param>
        /// <returns></returns>
        int GetChildFileList(string token, int operatorId,int folderId, string extName, int pageNum, int pageSize, string sortOrder, bool sortDesc, out int pageCount, out List<IEDoc2File> fileList);

        /// <summary>
        /// 返回最近更新的文件列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="topN">取出多少文件</param>
        /// <param name="operationType">操作类型</param>
        /// <param name="sortBy">排序</param>
        /// <param name="sortDesc">降序</param>
        /// <param name="recursive">是否遍历子文件夹</param>
        /// <param name="fileList">输出</param>
        /// <returns></returns>
        int GetNewUpdateFileList(int rankType, FileOperationTypeMenu operationType, string token, int folderId, int topN, string sortBy, bool sortDesc, bool recursive, out List<IEDoc2File> fileList);


        /// <summary>
        ///  获得文件夹的最近回收站中的文件
        /// </summary>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="folderLogic">目标文件夹(0代表当前操作者用户的回收站)</param>
        /// <param name="pageSize">页大小，传入负值表示不按页返回数据这样执行效率会更高</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="actualPageSize">当前页的真实数量</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="childFiles">当前文件夹的子文件</param>
        /// <returns></returns>
        int GetRecycleFileList(string token, out List<IEDoc2File> fileList);
        /// <summary>
        ///  获得文件夹的最近回收站中的文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="optType"></param>
        /// <param name="fileList"></param>
        /// <returns></returns>
        int GetRecycleFileList(string token,string opertype, out List<IEDoc2File> fileList);

        #endregion //获取文件列表

        #region 各种权限设置接口
        /// <summary>
        /// 获得登录用户对指定的文件夹的权限，如果用户没有在文件夹上申明任何权限则返回的权限为0
        /// </summary>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="folderId">指定的文件夹的Id</param>
        /// <param name="permission">返回的权限的数值信息</param>
        /// <returns></returns>
        int GetFolderUserPermission(string token, int folderId, out int permission);
        /// <summary>
        /// 获得登录用户对指定的文件的权限，如果用户没有在文件上申明任何权限则返回的权限为0
        /// </summary>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="fileId">指定的文件Id</param>
        /// <param name="permission">返回的权限的数值信息</param>
        /// <returns></returns>
        int GetFileUserPermission(string token, int fileId, out int permission);

        
        /// <summary>
        /// 获取操作用户对某一文件夹的权限值
        /// </summary>
        /// <param name="userId">当前用户的Id</param>
        /// <param name="folderId">文件夹的Id</param>
        /// <param name="permission">返回的权限</param>
        /// <returns></returns>
        int GetFolderUserPermission(int userId, int folderId, out int permission);

        /// <summary>
        /// 获取操作用户对某一文件的权限值
        /// </summary>
        /// <param name="userId">当前用户的Id</param>
        /// <param name="fileId">文件的Id</param>
        /// <param name="permission">返回的权限</param>
        /// <returns></returns>
        int GetFileUserPermission(int userId, int fileId, out int permission);

        /// <summary>
        /// 判断权限类别是否被引用
        /// </summary>
        /// <param name="cateid"></param>
        /// <returns></returns>
        bool IsPermCateUsing(int cateid);
        #endregion //各种权限设置接口

        #region 设置文件夹对应的权限列表
        /// <summary>
        /// 这个函数给路由使用，一次性添加，删除，修改权限
        /// </summary>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="folderId">指定的文件夹的Id</param>
        /// <param name="permNew">需要添加的权限</param>
        /// <param name="permChange">需要修改的权限</param>
        /// <param name="permDelete">需要删除的权限</param>
        /// <param name="recursive">指定是否递归进行权限的修改</param>
        /// <returns></returns>
        int SetFolderPermissions(string token, int folderId,
            List<IDocPermissionEntry> permNew,
            List<IDocPermissionEntry> permChange,
            List<IDocPermissionEntry> permDelete,
            bool recursive);

        /// <summary>
        /// 为操作的文件夹设置权限(删除对应的接口？)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="perms"></param>
        /// <returns></returns>
        int SetFolderPermissions(string token, int folderId, List<IDocPermissionEntry> perms);

        /// <summary>
        /// 为操作的文件夹删除权限(已经用Sorm调用SetFolderPermissions替换原先的程序，不需要该接口了)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="perms"></param>
        /// <returns></returns>
        int DeleteFolderPermissions(string token, int folderId, List<IDocPermissionEntry> perms);

        #endregion

        /// <summary>
        /// Builds a permission entry from its parts. startTime and expiredTime bound the grant, and
        /// permFolders and permFiles are separate from the overall permission value.
        /// </summary>
        IDocPermissionEntry Init_DocPermissionEntry(int entryId, int memberType, int memberId, string memberName, int permission, int permFolders, int permFiles, DateTime startTime, DateTime expiredTime);
        /// <summary>
        /// 测试操作用户是否具有检阅权限
        /// </summary>
        /// <param name="userId">用户的Id</param> 
        /// <returns>true:代表含有检压权限， false：操作者不含有Useradmin权限</returns>
        bool CheckUseradmin(string token, int userId);


        /// 退订
        #region 退订
        /// <summary>
        /// 整订全部内容
        /// </summary>
        /// <param name="token">当前登录User的Token</param>
        /// <param name="subscriptId">退订的记录Id</param>
        /// <returns></returns>
        int RemoveSubscription(string token, int subscriptId);

        /// <summary>
        /// 退订全部内容,不验证权限
        /// </summary>
        /// <param name="subscriptId">退订记录Id</param>
        /// <returns></returns>
        int RemoveSubscription(int subscriptId);


        /// <summary>
        /// 退订对应的订阅成员
        /// </summary>
        /// <param name="token">当前登录用户的token</param>
        /// <param name="subscriptId">当前退订的订阅记录的Id</param>
        /// <returns></returns>
        int RemoveSubscriptionMember(string token, int subscriptId);

        /// <summary>
        /// 退订对应的订阅成员,不验证权限
        /// </summary>
        /// <param name="subscriptId">当前退订的订阅记录的Id</param>
        /// <returns></returns>
        int RemoveSubscriptionMember(int subscriptId);


        /// <summary>
        /// 退订成员变更提醒用户
        /// </summary>
        /// <param name="token">当前退订的订阅管理员的token</param>
        /// <param name="subscriptId">当前退订的订阅记录的Id</param>
        /// <returns></returns>
        int RemoveSubscriptionMemberUpdate(string token, int subscriptId);

        /// <summary>
        /// 记录序号和成员类型和ID均为必填。
        /// 通过记录的序号和成员的ID退订（当退订的成员是用户组或者团队时，退订下面的所有子用户）
        /// </summary>
        /// <param name="token">当前退订的订阅管理员的token</param>
        /// <param name="subscriptId">订阅对象的Id</param>
        /// <param name="memberId">成员对象的Id</param>
        /// <param name="memberType">成员的类型 1:用户 2:用户组 3:团队</param>
        /// <returns></returns>
        int RemoveSubscriptionMember(int subscriptId, int memberId, int memberType);


         /// <summary>
        /// 通过记录的序号和成员的ID退订（当退订的成员是用户组或者团队时，退订下面的所有子用户）
        /// </summary> 
        /// <param name="subscriptId">订阅对象的Id</param>
         /// <param name="memberId">成员对象的Id</param>
         /// <param name="memberType">成员的类型 1:用户 2:用户组 3:团队</param>
         /// <returns></returns>
        int  RemoveSubscriptionMember(string token, int subscriptId, int memberId, int memberType);
        #endregion

        #region 订阅


       /// <summary>
       /// 设置文件夹转阅
       /// </summary>
       /// <param name="operatorId">操作者Id</param>
       /// <param name="operatorType">操作者类型</param>
       /// <param name="subscriptionOperateType">订阅关注的事件类型</param>
       /// <param name="isRefuse">是否启用订阅</param>
       /// <param name="userId">订阅者Id</param>
       /// <returns></returns> 
        int AddFolderSubscriptionMember(string token, int folderId, int subscriptId, int operatorId, int userId, int operatorType, string subscriptionOperateType, bool isRefuse);
        /// <summary>
        /// Unlike the overload above, it has no token, folderId or userId, so the subscription
        /// record is found by subscriptId alone.
        /// </summary>
        int AddFolderSubscriptionMember(int subscriptId, int operatorId, int operatorType, string subscriptionOperateType, bool isRefuse);

        /// <summary>
        /// Takes the same parameters as the first AddFolderSubscriptionMember, so one argument list
        /// serves both adding and updating a member.
        /// </summary>
        int UpdateFolderSubscriptionMember(string token, int folderId, int subscriptId, int operatorId, int userId, int operatorType, string subscriptionOperateType, bool isRefuse);

        /// <summary>
        /// 当前对于文档夹的订阅提醒动作
        /// </summary>
        /// <param name="token">的操作者的token</param>
        /// <param name="operatorId">的操作者的Id</param>
        /// <param name="folderId">当前目标文件夹的Id</param>
        /// <param name="notifyType">是否订阅的类型(关注什么动作，可以使用多项以逗号分隔)</param>
        /// <param name="recursive">是否级联子文件夹(不用了)</param>
        /// <param name="subId">订阅记录的Id</param>
        /// <returns></returns>
        int AddFolderSubscriptionByNotifyType(string token, int operatorId, int folderId, int notifyType, bool recursive, out int subId);

        /// <summary>
        /// 订阅文件夹
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="folderId"></param>
        /// <param name="isNotify"></param>
        /// <param name="recursive"></param>
        /// <param name="subId"></param>
        /// <returns></returns>
        int AddFolderSubscription(string token, int operatorId, int folderId, int notifyType, bool recursive, out int subId);

        /// <summary>
        /// 当文件夹没有存在订阅时，返回null
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="folderSubscription"></param>
        /// <returns></returns>
        int GetFolderSubscription(string token, int folderId, out IEDoc2FolderSubscription folderSubscription);

        /// <summary>
        /// 获得文件夹订阅对象
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="folderId"></param>
        /// <param name="folderSubscription"></param>
        /// <returns></returns>
        int GetFolderSubscription(int userId, int folderId, out IEDoc2FolderSubscription folderSubscription);

        /// <summary>
        /// 根据当前用户信息和选定文件夹获取订阅成员
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="folderId"></param>
        /// <param name="priroro2FolderSubscriptionMemberList"></param>
        /// <returns></returns>
        int GetSubscriptionMemberList(int folderId, int userId, out List<IEDoc2FolderSubscriptionMember> priroro2FolderSubscriptionMemberList);

        /// <summary>
        /// 获取所有二级管理员的订阅列表
        /// </summary>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="pageSize">当前页的大小</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="listFolderSubscription">当前页的数据列表</param>
        /// <returns></returns>
        int GetAllFolderSubscription(string token, int pageNum, int pageSize, out int totalCount, out  List<IEDoc2FolderSubscription> listFolderSubscription);

        /// <summary>
        /// 通过文件夹Id和用户Id获取数据
        /// </summary>
        /// <param name="folderIds">文件的Id|文件Id</param>
        /// <param name="userIds">用户的Id|用户Id</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="pageSize">当前页的大小</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="listFolderSubscription"></param>
        /// <returns></returns>
        int GetAllFolderSubscriptionByQuery(string folderIds, string userIds, int pageNum, int pageSize, out int totalCount, out  List<IEDoc2FolderSubscription> listFolderSubscription);

        /// <summary>
        /// 通过订阅id获取用户列表
        /// </summary>
        /// <param name="subId">订阅id</param>
        /// <param name="priroro2FolderSubscriptionMemberList">返回订阅用户列表</param>
        /// <returns></returns>
        int GetSubscriptionMemberListBySubId(int subId, out List<IEDoc2FolderSubscriptionMember> priroro2FolderSubscriptionMemberList);

        /// <summary>
        /// 根据指定的订阅成员账户信息更新
        /// </summary>
        /// <param name="subscriptId"></param>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="operatorType">操作者类型</param>
        /// <param name="subscriptionOperateType">订阅关注的事件类型</param>
        /// <param name="isRefuse">是否启用订阅</param>
        /// <param name="priroro2FolderSubscriptionMember"></param>
        /// <returns></returns>
        int UpdateFolderSubscriptionMember(string token, int subscriptId, int operatorId, int operatorType, string subscriptionOperateType, bool isRefuse, IEDoc2FolderSubscriptionMember priroro2FolderSubscriptionMember);
        /// <summary>
        /// 获取移交文件夹
        /// </summary>
        /// <param name="token">的操作者的token</param>
        /// <param name="folderName">文件夹名称</param>
        /// <param name="folderList">返回文件夹列表</param>
        /// <returns></returns>
        int GetFolderListBySub(string token, string folderName, out List<PriroRo2FolderInfo> folderList);
        #endregion

        #region 消息服务
        /// <summary>
        /// 返回用户消息 
        /// </summary>
        /// <param name="operatorId">操作者</param>
        /// <returns></returns>
        int GetMessageCount(string token, int userId, out int msgCount);
        /// <summary>
        /// 根据用户ID获取消息数目
        /// </summary>
        /// <param name="token">当前登录用户token</param>
        /// <param name="read">消息是否已读，0：未读 1：已读</param>
        /// <param name="msgType">消息类型</param>
        /// <param name="msgCount">消息数目</param>
        /// <returns></returns>
        int GetMessageCount(string token, int read = 0, int msgType = -1);
        /// <summary>
        /// 返回用户未阅读消息数目
        /// </summary>
        /// <param name="token"></param>
        /// <param name="msgCount"></param>
        /// <returns></returns>
        int GetMessageCount(string token);
        /// <summary>
        /// 根据用户ID获取最近消息
        /// </summary>
        /// <param name="nPageNum">当前查看的页码</param>
        /// <param name="nPageSize">当前页的大小</param>
        /// <param name="userId">用户ID</param>
        /// <param name="readState">消息是否已读，-1：所有消息，0：未读 1：已读</param>
        /// <param name="queryOperator">消息发送者</param>
        /// <param name="queryMessageType">消息类型</param>
        /// <param name="queryContext">消息内容</param>
        /// <param name="queryStartDate">起始时间</param>
        /// <param name="queryEndDate">结束时间</param>
        /// <param name="queryOptType">操作类型</param>
        /// <param name="msgEntityList">返回消息列表</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="unReadCount">未读消息数</param>
        /// <returns></returns>
        int GetMessagesByUserId(int nPageNum, int nPageSize, int userId, int readState, string queryOperator, string queryMessageType, string queryContext, string queryStartDate, string queryEndDate, string queryOptType, out List<IEDoc2Message> msgEntityList, out int totalCount, out int unReadCount);
        #endregion

        #region 文件管理
        /// <summary>
        /// 根据浏览器平台版本获取在线预览支持的后缀名集合
        /// </summary>
        /// <param name="browserPlatform">浏览器平台</param>
        /// <param name="previewExtensions">支持预览的后缀名集合</param>
        /// <returns></returns>
        int GetPreviewExtensions(int browserPlatform, out string[] previewExtensions);

        /// <summary>
        /// 发送文件下载消息
        /// </summary>
        /// <param name="emToken">emToken</param>
        /// <param name="objectId">文件/文件夹Id</param>
        /// <param name="isFolderObj">文件[false]/文件夹[true]</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <returns></returns>
        int SendDownloadMessage(string token, int objectId, bool isFolderObj, string ipAddress, string code = "");

        /// <summary>
        /// 发送文件版本下载消息(正文)
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="fileId">文件/文件夹Id</param>
        /// <returns></returns>
        int SendFileVersionDownloadMessage(string token, int fileId);
        /// <summary>
        /// 发送文件版本下载消息(正文)
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="fileId">文件/文件夹Id</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <returns></returns>
        int SendFileVersionDownloadMessage(string token, int fileId, string ipAddress);
        /// <summary>
        /// 发送文件预览消息(正文)
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="fileId">文件/文件夹Id</param>
        /// <returns></returns>
        int SendPreviewFileVersionMessage(string token, int fileId);
        /// <summary>
        /// 发送文件预览消息(正文)
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="fileId">文件/文件夹Id</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <param name="fileVerId">版本Id</param>
        /// <returns></returns>
        int SendPreviewFileVersionMessage(string token, int fileId, string ipAddress, int fileVerId);
        /// <summary>
        /// 发送文件预览消息(附件)
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="fileId">附件文件Id</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <returns></returns>
        int SendPreviewAttachMessage(string token, int fileId, string ipAddress);
        /// <summary>
        /// 发送批量下载的消息
        /// </summary>
        /// <param name="token">emToken</param>
        /// <returns></returns>
        int SendMultiDownloadMessage(string token);
        /// <summary>
        /// 发送文件刷新消息
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <returns></returns>
        int SendRefreshMessage(string token, int sourceId);

        /// <summary>
        /// 发送文件发布消息
        /// </summary>
        /// <param name="optUserId">操作用户ID</param>
        /// <param name="folderId">文件Id</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <returns></returns>
        int SendPublishMessage(string token, int sourceId, string optContent);

        /// <summary>
        /// 发送急密s文件发布消息
        /// </summary>
        /// <param name="optUserId">操作用户ID</param>
        /// <param name="folderId">文件Id</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <returns></returns>
        int SendSecPublishMessage(string token, int sourceId, string optContent);
        /// <summary>
        /// 发送急密s文件发布消息（发送文件发布消息提示）
        /// </summary>
        /// <param name="fileId">文件id</param>
        /// <param name="isExpiredAt">是否为有效期发布</param>
        /// <param name="expiredAt">到期时间</param>
        /// <returns>发布消息是否发送成功</returns>
        int SendSecpublishMessage(int fileId, bool isExpiredAt, string expiredAt);
        /// <summary>
        /// 发送文件打印消息
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="fileId">文件Id</param>
        /// <param name="ipAddress">客户端IP</param>
        /// <param name="optType">打印方式</param>
        /// <param name="fileVerId">版本Id</param>
        /// <returns></returns>
        int SendPrintMessage(string token, int fileId, int optType, int fileVerId);


        /// <summary>
        /// 发送文件预览消息(注意：代码里面的upload类型（包括历史数据中），实际含义都是下载文件附件，之前文件附件的下载和预览都是一个后缀555)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        int SendPreviewMessage(string token, int fileId, string ipAddress, string code = "");
        /// <summary>
        /// 发送内部链接的消息
        /// </summary>
        /// <param name="token">emToken</param>
        /// <param name="id">文件/文件夹Id</param>
        /// <param name="type">类型，可以是文件/文件夹</param>
        /// <param name="msg">消息内容</param>
        /// <returns></returns>
        int SendInnerLinkMessage(string token, int id, int type, string userInfo, string msg);

        #endregion
        #region 文件权限类型

        /// <summary>
        /// 创建文档权限类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryType">权限分类: 1 = 个人空间 2 = 公共文档 3 = 分发文档</param>
        /// <param name="perm">最高权限</param>
        /// <param name="permFolders">文件权限</param>
        /// <param name="permFiles">文件夹权限</param>
        /// <param name="permFileVers">文件版本权限</param>
        /// <param name="languageCode"></param>
        /// <param name="permName">权限名称</param>
        /// <param name="permSummary">描述</param>
        /// <param name="permFileAttachs">附件权限</param>
        /// <param name="strCategory">远程端返回的默认权限符串</param>
        /// <param name="cateId">输出参数</param>
        /// <param name="instanceId"></param>
        /// <returns></returns>
        int CreatePermCategory(string token, int entryType, int perm, int permFolders, int permFiles, int permFileVers, string languageCode, string permName, string permSummary, int permFileAttachs, string strCategory, out int cateId, out int instanceId, out string repeatName);


        /// <summary>
        /// 更改文档权限类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="grandId"></param>
        /// <param name="entryType">权限分类: 1 = 个人空间 2 = 公共文档 3 = 分发文档</param>
        /// <param name="perm">最高权限</param>
        /// <param name="permFolders">文件权限</param>
        /// <param name="permFiles">文件夹权限</param>
        /// <param name="permFileVers">文件版本权限</param>
        /// <param name="languageCode"></param>
        /// <param name="permName">权限名称</param>
        /// <param name="permSummary">描述</param>
        /// <param name="permFileAttachs">附件权限</param>
        /// <param name="cateId">当前权限的Id</param>
        /// <param name="instanceId"></param>
        /// <returns></returns>
        int ChangePermCategory(string token, int instanceId, int cateId, int entryType, int perm, int permFolders, int permFiles, int permFileVers, string languageCode, string permName, string permSummary, int permFileAttachs, string strCategroy, out string repeatName);


        /// <summary>
        /// 根据文档权限类别Id删除用户自定义类型.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="cateId"></param>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        int DeletePermCategory(string totke, int cateId, string languageCode);


        /// <summary>
        /// 根据文档权限类别Id删除系统内定的文档权限类型
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="cateId"></param>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        int DeleteSystemPermCategory(int cateId, string languageCode);


        #endregion

        #region 文档评论 
        /// <summary>
        /// 对文章添加评论
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="token"></param>
        /// <param name="content"></param>
        /// <param name="anonymous"></param>
        /// <param name="commentId"></param>
        /// <returns></returns>
        int AddFileComment(string token, int fileId, string content, bool anonymous, out int commentId);

        /// <summary>
        /// 对某条评论回复
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="content"></param>
        /// <param name="anonymous"></param>
        /// <param name="commentId"></param>
        /// <returns></returns>
        int AddFileComment(string token, int fileId, string content, int commentParentId, bool anonymous, out int commentId);


        /// <summary>
        /// 删除评论 
        /// </summary>
        /// <param name="token"></param>
        /// <param name="commentId"></param>
        /// <returns></returns>
        int DeleteFileComment(string token, int commentId);

        /// <summary>
        /// 根据文件的Id号获得该文件下的评论 
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="commentList"></param>
        /// <returns></returns>
        int GetFileCommentListByFileId(string token, int fileId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalPageNum, bool getParentComment = true);

        /// <summary>
        /// 根据文件的Id号获得该文件下的评论(时间顺序)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="commentList"></param>
        /// <param name="bTimeAsc"></param>
        /// <returns></returns>
        int GetFileCommentsByFileId(string token, int fileId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalPageNum, bool bTimeAsc = false);

        /// <summary>
        /// 获取某文件和密级文件的评论数
        /// 获取某文件和密级文件的标注数
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="type"></param>
        /// <param name="totalCommentsCount"></param>
        /// <returns></returns>
        int GetFileOrFolderCommentsByFileId(string token, int fileId, int type, out int totalCommentsCount);

        /// <summary>
        /// 获取某个文件在某个版本下的的评论和标注数
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="fileVerId"></param>
        /// <param name="type"></param>
        /// <param name="totalCommentsCount"></param>
        /// <returns></returns>
        int GetFileOrFolderCommentsByFileVerId(string token, int fileId, int fileVerId, int type, out int totalCommentsCount);

        /// <summary>
        /// 根据评论的Id 返回详细信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="commentId"></param>
        /// <param name="commentInfo"></param>
        /// <returns></returns>
        int GetFileCommentInfo(string token, int commentId, out IEDoc2FileComment commentInfo);
        #endregion


        #region 文件发布
        /// <summary>
        /// 修改文件发布状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishState"></param>
        /// <returns></returns>
        int ChangeFilePulishState(string token, string publishCode, int publishState);


        /// <summary>
        /// 修改文件夹的发布状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishState"></param>
        /// <returns></returns>
        int ChangeFolderPulishState(string token, string publishCode, int publishState);
        /// <summary>
        /// 批量发布多个文件，指定文件ID列表，发布截止时间，名称，密码，权限（下载）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileIdList"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="authType"></param>
        /// <param name="publishCode"></param>
        /// <returns></returns>
        int CreateFilePublish(string token, List<int> fileIdList, DateTime publishEndTime, string publishName,
            string publishPwd, int publishPermission,int publishAuthType,int publishState, string publishRemark, out string publishCode);

        /// <summary>
        /// 批量发布多个文件，指定文件ID列表，发布截止时间，名称，密码，权限（下载）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileIdList"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="authType"></param>
        /// <param name="publishCode"></param>
        /// <returns></returns>
        int CreateFilePublish(string token, List<int> fileIdList, DateTime publishEndTime, string publishName,
            string publishPwd, int publishPermission, int publishAuthType, int publishState, string publishRemark, int downloadTime, out string publishCode);

        /// <summary>
        /// 批量发布多个文件，指定文件ID列表，发布截止时间，名称，密码，权限（下载）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileIdList"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="authType"></param>
        /// <param name="publishCode"></param>
        /// <returns></returns>
        int CreateFilePublish(string token, List<int> fileIdList, DateTime publishEndTime, string publishName,
                string publishPwd, int publishPermission, int publishAuthType, int publishState,string publishRemark, int downloadTime,int previewTimes, out string publishCode);



        /// <summary>
        /// 修改文件发布信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishAuthType"></param>
        /// <param name="publishPermission"></param>
        /// <returns></returns>
        int ChangeFilePublish(string token, string publishCode, DateTime publishEndTime, string publishName,
            string publishPwd, int publishAuthType, int publishPermission);

        /// <summary>
        ///  通过文件密级发布标识fileid获取密级发布名称
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId">文件密级发布标识</param>
        /// <param name="outNames"></param>
        /// <returns></returns>
        int GetPublishFewFileNames(int fileId, out string outNames);

        /// <summary>
        /// 修改文件发布信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishAuthType"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishState"></param>
        /// <returns></returns>
        int ChangeFilePublish(string token, string publishCode, DateTime publishEndTime, string publishName,
            string publishPwd, int publishAuthType, int publishPermission, int publishState);

        /// <summary>
        /// 修改文件发布信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishAuthType"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishState"></param>
        /// <returns></returns>
        int ChangeFilePublish(string token, string publishCode, DateTime publishEndTime, string publishName,
            string publishPwd, int publishAuthType, int publishPermission, int publishState,string publishRemark);

        /// <summary>
        /// 修改文件发布信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishAuthType"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishState"></param>
        /// <returns></returns>
        int ChangeFilePublish(string token, string publishCode, DateTime publishEndTime, string publishName,
            string publishPwd, int publishAuthType, int publishPermission, int publishState,int downloadTime,string publishRemark);

        /// <summary>
        /// 修改文件发布信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishAuthType"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishState"></param>
        /// <returns></returns>
        int ChangeFilePublish(string token, string publishCode, DateTime publishEndTime, string publishName,
            string publishPwd, int publishAuthType, int publishPermission, int publishState,int downloadTime,int previewTimes, string publishRemark);

        /// <summary>
        /// 改变批量下载的时候使用下载权限是更改下载次数
        /// </summary>
        /// <param name="token"></param>
        /// <param name="code"></param>
        /// <param name="publishType"></param>
        /// <returns></returns>
        int ChangePublishDownloadTime(string token, string code, string publishType);
        /// <summary>
        /// Adjusts the download count for a single file under a publish code. The batch form below
        /// handles many files at once.
        /// </summary>
        int ChangePublishFileDownloadTime(string token, string code, string publishType, int fileId);
        /// <summary>
        /// Applies the download-count change to fileIds and returns in canDownloadfileIds the
        /// subset still allowed. Callers should download only what comes back, not the list they
        /// passed in.
        /// </summary>
        int ChangePublishFileDownloadTimeBatch(string token, string code, string publishType, List<int> fileIds,out List<int> canDownloadfileIds);

        /// <summary>
        /// Same inputs and output as the Change batch form, named as a check. Call it first to
        /// learn which files can be downloaded.
        /// </summary>
        int CheckPublishFileDownloadTimeBatch(string token, string code, string publishType, List<int> fileIds, out List<int> canDownloadfileIds);

        /// <summary>
        /// 取消文件发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        int CancelFilePublish(string token, string code);
        /// <summary>
        /// 取消文件发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        int CancelFilePublish(string token, int fileid);


        /// <summary>
        /// 获取指定文件的发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="filePublish"></param>
        /// <returns></returns>
        int GetFilePublishInfo(string token, int fileId, out IEDoc2FilePublish filePublish);

        /// <summary>
        /// 获取指定文件的发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="filePublish"></param>
        /// <returns></returns>
        int GetFilePublishInfo(string token, int fileId, out IEDoc2FilePublish filePublish, bool checkPerm);


        /// <summary>
        /// 获取文件发布码
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="filePublishCode"></param>
        /// <returns></returns>
        int GetFilePublishCode(string token, int fileId, out string filePublishCode);

        /// <summary>
        /// 获取文件发布的信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="filePublish"></param>
        /// <returns></returns>
        int GetFilePublisInfoByCode(string code, out IEDoc2FilePublish filePublish);


        
        /// <summary>
        /// 发布信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="filesPublish"></param>
        /// <returns></returns>
        int GetPublishFilesByCode(string code, out List<IEDoc2FilePublishDetail> filesPublish);

        /// <summary>
        /// 根据发布码获取文件发布
        /// </summary>
        /// <param name="code"></param>
        /// <param name="filePublish"></param>
        /// <returns></returns>
        int GetFilePublishByCode(string code, out IEDoc2FilePublish filePublish);
        /// <summary>
        /// 获取发布文件（列表，带权限读取）
        /// </summary>
        /// <param name="code">发布码</param>
        /// <param name="argsXml">参数配置</param>
        /// <param name="filePublish">返回的发布对象</param>
        /// <param name="docListInfo">返回的文档列表对象</param>
        /// <returns></returns>
        int GetFilePublisInfoByCode(string token, string code, string argsXml, out IEDoc2FilePublish filePublish, out IDocListInfo docListInfo);
        /// <summary>
        /// 判断发布展开信息次数
        /// </summary>
        /// <param name="publishCode"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        bool MorePublishPreviewTime(string publishCode, int id);

        #endregion

        #region 文件夹发布

        /// <summary>
        /// 创建文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishRecursive"></param>
        /// <param name="publishRefuseFolderIds"></param>
        /// <param name="publishRefuseFileIds"></param>
        /// <param name="publishCode"></param>
        /// <returns></returns>
        int CreateFolderPublish(string token, int folderId, DateTime publishEndTime, string publishName,
            string publishPwd, int publishPermission, bool publishRecursive, string publishRefuseFolderIds,
            string publishRefuseFileIds, int publishAuthType, out string publishCode);
        /// <summary>
        /// 创建文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishRecursive"></param>
        /// <param name="publishRefuseFolderIds"></param>
        /// <param name="publishRefuseFileIds"></param>
        /// <param name="publishCode"></param>
        /// <returns></returns>
        int CreateFolderPublish(string token, int folderId, DateTime publishEndTime, string publishName,
            string publishPwd, int publishPermission, bool publishRecursive, string publishRefuseFolderIds,
            string publishRefuseFileIds, int publishAuthType,int publishState, out string publishCode);

            /// <summary>
            /// 创建文件夹发布
            /// </summary>
            /// <param name="token"></param>
            /// <param name="folderId"></param>
            /// <param name="publishEndTime"></param>
            /// <param name="publishName"></param>
            /// <param name="publishPwd"></param>
            /// <param name="publishPermission"></param>
            /// <param name="publishRecursive"></param>
            /// <param name="publishRefuseFolderIds"></param>
            /// <param name="publishRefuseFileIds"></param>
            /// <param name="publishCode"></param>
            /// <returns></returns>
        int CreateFolderPublish(string token, int folderId, DateTime publishEndTime, string publishName,
               string publishPwd, int publishPermission, bool publishRecursive, string publishRefuseFolderIds,
               string publishRefuseFileIds, int publishAuthType, int publishState,string publishRemark, out string publishCode);

        /// <summary>
        /// 创建文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishRecursive"></param>
        /// <param name="publishRefuseFolderIds"></param>
        /// <param name="publishRefuseFileIds"></param>
        /// <param name="publishCode"></param>
        /// <returns></returns>
        int  CreateFolderPublish(string token, int folderId, DateTime publishEndTime, string publishName,
              string publishPwd, int publishPermission, bool publish_Recursive, string publish_RefuseFolderIds,
              string publish_RefuseFileIds, int publishAuthType, int publishState, string publishRemark,int downloadTime,out string publishCode);
        /// <summary>
        /// 修改文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishRecursive"></param>
        /// <param name="publishRefuseFolderIds"></param>
        /// <param name="publishRefuseFileIds"></param>
        /// <returns></returns>
        int ChangeFolderPublish(string token, int folderId, string publishCode, DateTime publishEndTime,
            string publishName,
            string publishPwd, int publishPermission, bool publishRecursive, string publishRefuseFolderIds,
            int publishAuthType,
            string publishRefuseFileIds);

        /// <summary>
        /// 修改文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishRecursive"></param>
        /// <param name="publishRefuseFolderIds"></param>
        /// <param name="publishRefuseFileIds"></param>
        /// <returns></returns>
        int ChangeFolderPublish(string token, int folderId, string publishCode, DateTime publishEndTime,
            string publishName,
            string publishPwd, int publishPermission, bool publishRecursive, string publishRefuseFolderIds,
            int publishAuthType,
            string publishRefuseFileIds,int publishState);

        /// <summary>
        /// 修改文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishRecursive"></param>
        /// <param name="publishRefuseFolderIds"></param>
        /// <param name="publishRefuseFileIds"></param>
        /// <returns></returns>
        int ChangeFolderPublish(string token, int folderId, string publishCode, DateTime publishEndTime,
            string publishName,
            string publishPwd, int publishPermission, bool publishRecursive, string publishRefuseFolderIds,
            int publishAuthType,
            string publishRefuseFileIds,int publishState,string publishRemark);

        /// <summary>
        /// 修改文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="publishCode"></param>
        /// <param name="publishEndTime"></param>
        /// <param name="publishName"></param>
        /// <param name="publishPwd"></param>
        /// <param name="publishPermission"></param>
        /// <param name="publishRecursive"></param>
        /// <param name="publishRefuseFolderIds"></param>
        /// <param name="publishRefuseFileIds"></param>
        /// <returns></returns>
        int ChangeFolderPublish(string token, int folderId, string publishCode, DateTime publishEndTime,
            string publishName,
            string publishPwd, int publishPermission, bool publish_Recursive, string publish_RefuseFolderIds,
            int publishAuthType,
            string publish_RefuseFileIds, int publishState,int downloadTime,string publishRemark);

        /// <summary>
        /// 取消文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        int CancelFolderPublish(string token, int folderId);

        /// <summary>
        /// 取消文件夹发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        int CancelFolderPublish(string token, string code);


        /// <summary>
        /// 获取文件夹的发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int GetFolderPublishCode(string token, int folderId, out string folderPublishCode);

        /// <summary>
        /// 获取文件夹的发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int GetFolderPublishInfo(string token, int folderId, out IEDoc2FolderPublish folderPublish);

        /// <summary>
        /// 获取文件夹的发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int GetFolderPublishInfo(string token, int folderId, out IEDoc2FolderPublish folderPublish, bool checkPerm);

        /// <summary>
        /// 根据发布码获取文件夹的发布
        /// </summary>
        /// <param name="code"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int GetFolderPublisInfoByCode(string code, out IEDoc2FolderPublish folderPublish);


        /// <summary>
        /// 获取文件夹的发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int GetFolderMiniPublishByCode(string token, string publishCode, out IEDoc2FolderMiniPublish publish);
        /// <summary>
        /// 创建文件夹迷你发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int CreateFolderMiniPublish(string token, string publishCode, int publishDefOpt, string publishListMode,
            int publishPageCount, int publishViewMode);


        /// <summary>
        /// 修改迷你发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int ChangeFolderMiniPublish(string token, string publishCode, int publishDefOpt, string publishListMode,
            int publishPageCount, int publishViewMode);


        /// <summary>
        /// 取消迷你发布
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="folderPublish"></param>
        /// <returns></returns>
        int CancelFolderMiniPublish(string token, string publishCode);
        #endregion


        #region 文档类型设置

        /// <summary>
        /// 获取所有文件类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileTypes"></param>
        /// <returns></returns>
        int GetFileTypes(string token, out Dictionary<string, IFileType> fileTypes);

        /// <summary>
        /// 设置文件类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="extensionName"></param>
        /// <param name="iconType"></param>
        /// <param name="customIcon"></param>
        /// <param name="remark"></param>
        /// <param name="contentType"></param>
        /// <param name="canExtEdit"></param>
        /// <returns></returns>
        int SetFileType(string token, string extensionName, string iconType, bool customIcon, string remark, string contentType, bool canExtEdit);

        /// <summary>
        /// 设置文件类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="extensionName"></param>
        /// <param name="iconType"></param>
        /// <param name="customIcon"></param>
        /// <param name="remark"></param>
        /// <param name="contentType"></param>
        /// <param name="canExtEdit"></param>
        /// <param name="canLocalPreview"></param>
        /// <returns></returns>
        int SetFileType(string token, string extensionName, string iconType, bool customIcon, string remark, string contentType, bool canExtEdit, bool canLocalPreview);

        /// <summary>
        /// 删除文件类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="extensionName"></param>
        /// <returns></returns>
        int DeleteFileType(string token, string extensionName);

        /// <summary>
        /// 获取所有文件图标类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="iconTypes"></param>
        /// <returns></returns>
        int GetIconTypes(string token, out List<IIconType> iconTypes);
        /// <summary>
        /// 创建文件类型图标
        /// </summary>
        /// <param name="token"></param>
        /// <param name="iconTypeName"></param>
        /// <param name="createdTime"></param>
        /// <returns></returns>
        int CreateIconType(string token, string iconTypeName, DateTime createdTime);
        /// <summary>
        /// 删除文件类型图标
        /// </summary>
        /// <param name="token"></param>
        /// <param name="iconTypeName"></param>
        /// <returns></returns>
        int DeleteIconType(string token, string iconTypeName);
        /// <summary>
        /// 获取自定义的访问入口导航等的图标
        /// </summary>
        /// <param name="token"></param>
        /// <param name="iconTypes"></param>
        /// <returns></returns>
        int GetNavIconTypes(string token, out List<IIconType> iconTypes);

        /// <summary>
        /// 创建自定义的访问入口导航等的图标
        /// </summary>
        /// <param name="token"></param>
        /// <param name="iconTypeName"></param>
        /// <returns></returns>
        int CreateNavIconType(string token, string iconTypeName);
        /// <summary>
        /// 删除自定义的访问入口导航等的图标
        /// </summary>
        /// <param name="token"></param>
        /// <param name="iconTypeName"></param>
        /// <returns></returns>
        int DeleteNavIconType(string token, string iconTypeName);

        /// <summary>
        /// 获取所有文档模板
        /// </summary>
        /// <param name="token"></param>
        /// <param name="iconTypes"></param>
        /// <returns></returns>
        int GetFileTemplates(string token, out List<IFileTemplate> fileTemplates);
        /// <summary>
        /// 创建文件模板
        /// </summary>
        /// <param name="token"></param>
        /// <param name="templateName"></param>
        /// <param name="fileName"></param>
        /// <param name="defaultName"></param>
        /// <returns></returns>
        int CreateFileTemplate(string token, string templateName, string fileName, string defaultName);

        /// <summary>
        /// Adds tempCodeGenRules to CreateFileTemplate. The rules can also be set later through
        /// SetFileTemplateCodeGenRules.
        /// </summary>
        int CreateFileTemplate(string token, string templateName, string fileName, string defaultName, string tempCodeGenRules);

        /// <summary>
        /// 修改文件模板
        /// </summary>
        /// <param name="token"></param>
        /// <param name="templateName"></param>
        /// <param name="fileName"></param>
        /// <param name="defaultName"></param>
        /// <returns></returns>
        int ChangeFileTemplate(string token, string templateName, string fileName, string defaultName);


        /// <summary>
        /// 修改文件模板（仅处理模板编码生成规则，不改变文件名）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="templateName"></param>
        /// <param name="fileName"></param>
        /// <param name="defaultName"></param>
        /// <param name="postCodeGenRules"></param>
        /// <returns></returns>
        int ChangeFileTemplate(string token, string templateName, string fileName, string defaultName, string tempCodeGenRules);


        /// <summary>
        /// 删除文件类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="extensionName"></param>
        /// <returns></returns>
        int DeleteFileTemplate(string token, string templateName);


        #endregion

        #region 权限类型设置

        /// <summary>
        /// 根据访问类型 - 获取权限类型
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="permissionTypes"></param>
        /// <returns></returns>
        int GetDocPermissionTypes(string token, out List<IDocPermissionTypeInfo> permissionTypes);

        /// <summary>
        /// 重置权限类型配置
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        int ResetDocPermissionTypes(string token);

        /// <summary>
        /// 修改权限类型权限
        /// </summary>
        /// <param name="token"></param>
        /// <param name="index"></param>
        /// <param name="sordOrder"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        int SetDocPermissionType(string token, int index, int sordOrder, int level);
        #endregion //获取授权类型

        #region  设置文件对应的权限
        /// <summary>
        /// 这个函数给路由使用，一次性添加，删除，修改权限
        /// </summary>
        /// <param name="operatorId">操作者的Id</param>
        /// <param name="fileId">指定的文件的Id</param>
        /// <param name="permNew">需要添加的权限</param>
        /// <param name="permChange">需要修改的权限</param>
        /// <param name="permDelete">需要删除的权限</param>
        /// <param name="recursive">针对文件是否无用该处需要剔除？</param>
        /// <returns></returns>
        int SetFilePermissions(string token, int fileId,
            List<IDocPermissionEntry> permNew,
            List<IDocPermissionEntry> permChange,
            List<IDocPermissionEntry> permDelete,
            bool recursive);

        /// <summary>
        /// 为操作的文件添加权限
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="perms"></param>
        /// <returns></returns>
        int SetFilePermissions(string token, int fileId, List<IDocPermissionEntry> perms);

        /// <summary>
        /// 为操作的文件删除权限
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <param name="perms"></param>
        /// <returns></returns>
        int DeleteFilePermissions(string token, int fileId, List<IDocPermissionEntry> perms);
        #endregion


        #region 权限列表

        /// <summary>
        /// 根据params， 获取对应的权限类型
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="params"></param>
        /// <param name="permissionTypes"></param>
        /// <returns></returns>
        int GetPermCategoryList(string token, int entryType, string languageCode, out List<PermCategory> permCategoryList);

        /// <summary>
        /// 根据权限的Id 获取选定的权限信息
        /// </summary>
        /// <param name="cateId"></param>
        /// <param name="permCategory"></param>
        /// <returns></returns>
        int GetPermCategoryById(int cateId, out PermCategory permCategory);
        #endregion


        #region 权限模板

        /// <summary>
        /// 创建权限模板
        /// </summary>
        /// <param name="templateName"></param>
        /// <param name="ownerType"></param>
        /// <param name="ownerId"></param>
        /// <param name="templateId"></param>
        /// <returns></returns>
        int CreateTemplatePermission(string templateName, int ownerType, int ownerId, out int templateId);
       

		/// <summary>
        /// 修改权限模板
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="templateName"></param>
        /// <param name="ownerType"></param>
        /// <param name="ownerId"></param>
        /// <returns></returns>
        int ChangeTemplatePermission(int templateId, string templateName, int ownerType, int ownerId);


		/// <summary>
        /// 删除权限模板
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        int DeleteTemplatePermission(int templateId);

        /// <summary>
        /// 获取权限模板
        /// </summary>
        /// <param name=""></param>
        /// <param name=""></param>
        /// <param name=""></param>
        /// <returns></returns>
        int GetTemplatePermission(out List<IPermissionTemplate> entity);

        /// <summary>
        /// 根据模板所有者id获取模板列表
        /// </summary>
        /// <param name="ownerId"></param>
        /// <param name="permissionTemplateList"></param>
        /// <returns></returns>
        int GetTemplatePermissionByOwnerId(int ownerId, out List<IPermissionTemplate> permissionTemplateList);


        /// <summary>
        /// 创建权限模板人员列表
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="permMemberType"></param>
        /// <param name="permMemberId"></param>
        /// <param name="permPermission"></param>
        /// <param name="permStartTime"></param>
        /// <param name="permExpiredTime"></param>
        /// <param name="permFiles"></param>
        /// <param name="permFolders"></param>
        /// <param name="permFileVers"></param>
        /// <param name="permCateId"></param>
        /// <param name="permFileAttachs"></param>
        /// <returns></returns>
        int CreateTemplatePermissionPerm(int templateId, int permMemberType, int permMemberId, int permPermission, DateTime permStartTime, DateTime permExpiredTime, int permFiles, int permFolders, int permFileVers, int permCateId, int permFileAttachs);


		/// <summary>
        /// 修改权限模板人员列表
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="memberType"></param>
        /// <param name="memberId"></param>
        /// <param name="permission"></param>
        /// <param name="startTime"></param>
        /// <param name="expiredTime"></param>
        /// <param name="permFiles"></param>
        /// <param name="permFolders"></param>
        /// <param name="permFileVers"></param>
        /// <param name="permCateId"></param>
        /// <param name="permFileAttachs"></param>
        /// <returns></returns>
        int ChangeTemplatePermissionPerm(int templateId, int memberType, int memberId, int permission, DateTime startTime, DateTime expiredTime, int permFiles, int permFolders, int permFileVers, int permCateId, int permFileAttachs);

		/// <summary>
        /// 根绝权限模板Id删除权限模板整条记录
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        int DeleteTemplatePermissionPerm(int templateId);


		/// <summary>
        /// 根据权限模板Id删除单个权限模板
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="permMemberType"></param>
        /// <param name="permMemberId"></param>
        /// <returns></returns>
        int DeleteTemplatePermissionPermS(int templateId, int permMemberType, int permMemberId);


		/// <summary>
        /// 获取权限模板人员
        /// </summary>
        /// <param name=""></param>
        /// <param name=""></param>
        /// <param name=""></param>
        /// <returns></returns>
        int GetTemplatePermissionPerm(out List<IPermissionTemplatePerm> entity);

        #endregion

        #region 通知提醒

        /// <summary>
        /// 通过获取通知提醒和对应成员
        /// </summary>
        /// <param name="token"></param>
        /// <param name="listFolderNotify"></param>
        /// <param name="listFolderNotifyMember"></param>
        /// <returns></returns>
        int GetAllFolderNotify(out List<IEDoc2FolderNotify> listFolderNotify, out List<IEDoc2FolderNotifyMember> listFolderNotifyMember);


		/// <summary>
        /// 通过文件夹id获取所有的通知提醒和成员
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nFolderId"></param>
        /// <param name="listFolderNotifyAndMember"></param>
        /// <returns></returns>
        int GetFolderNotifyByFolderId(string strToken, int nFolderId, out List<Dictionary<string, object>> listFolderNotifyAndMember);            


		/// <summary>
        /// 通过通知提醒id获取对应的成员，获取编辑数据用以前端回显
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nNotifyId"></param>
        /// <param name="listFolderNotifyAndMember"></param>
        /// <returns></returns>
        int GetFolderNotifyByPrimaryKey(string strToken, int nNotifyId, List<Dictionary<string, int>> listMember, out List<Dictionary<string, object>> listFolderNotifyAndMember);


		/// <summary>
        /// 添加文件夹通知成员及相应的通知提醒
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nFolderId"></param>
        /// <param name="nNotifyId"></param>
        /// <param name="strNotifyName"></param>
        /// <param name="strNotifyMsgTypes"></param>
        /// <param name="isNotifyRecursive"></param>
        /// <param name="listMember"></param>
        /// <returns></returns>
        int AddFolderNotify(string strToken, int nFolderId, string strNotifyName, string strNotifyMsgTypes, bool isNotifyRecursive, int nNotifyType, out int nNotifyId, List<Dictionary<string, int>> listMember);


		/// <summary>
        /// 根据通知id删除一条通知以及该通知对应的成员
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nFolderId"></param>
        /// <param name="nNotifyId"></param>
        /// <returns></returns>
        int DeleteFolderNotifyByNotifyId(string strToken, int nNotifyId);


		/// <summary>
        /// 删除待添加的文件夹通知提醒记录，并且添加新的通知提醒及成员
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nFolderId">文件夹通知的文件夹id</param>
        /// <param name="strNotifyName">文件夹通知提醒名称</param>
        /// <param name="strNotifyMsgTypes">提醒事件类型</param>
        /// <param name="isNotifyRecursive">是否级联子文件夹</param>
        /// <param name="nNotifyId">通知提醒的id</param>
        /// <param name="nOldNotifyId">原通知提醒的id</param>
        /// <param name="listMember">通知成员列表</param>
        /// <returns></returns>
        int AddOrUpdateFolderNotifyAndMember(string token, int nFolderId, string strNotifyName, string strNotifyMsgTypes, bool isNotifyRecursive, int nNotifyType,
            ref int nNotifyId, int nOldNotifyId, List<Dictionary<string, int>> listMember);
        #endregion

        #region 消息提醒


        /// <summary>
        /// 根据获取登录者产生的未读的消息（用name等来回显）
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="listMessage"></param>
        int GetNotReadMessageByLogonerId(string strToken, out List<Dictionary<string, object>> dicMessageList);


        /// <summary>
        /// 更新消息记录是否已读
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nMessageId"></param>
        /// <param name="hasRead"></param>
        /// <returns></returns>
        int UpdateMessageReadStatus(string strToken, int nMessageId, bool hasRead);

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="strToken"></param>
        /// <param name="nMsgId"></param>
        /// <returns></returns>
        int DeleteMessage(string strToken, int nMsgId);
        #endregion

        #region 分级权限文档管理
        /// <summary>
        /// 获取操作用户具有【检出】权限的所有文件
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="priroro2FileList">传出具有检出权限的列表</param>
        int GetAllCheckedoutFile(string token, out List<IEDoc2File> priroro2FileList);

        /// <summary>
        /// 获取操作用户具有【检出】权限的所有文件
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDesc">true:desc/false:asc</param>
        /// <param name="priroro2FileList">传出具有检出权限的列表</param>
        int GetAllCheckedoutFile(string token, string sortField, bool sortDesc, out List<IEDoc2File> priroro2FileList);


        /// <summary>
        /// 根据文件名称模糊查询，可以查询出已被当前用户【发布】（'u','c'所有发布码对应的文件，完全符合条件才可以查询出数据），并且文件没有被删除（文件未进入回收站）的文件
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="userId"></param>
        /// <param name="docName">发布的文件/文件夹的名称</param>
        /// <param name="priroro2FilePublishList">传出发布的文件列表</param>
        /// <param name="priroro2FolderPublishList">传出发布的文件夹列表</param>
        int GetAllPublishedDocByQuery(string token, int userId, string docName, int isOverdue, out List<IEDoc2FilePublish> priroro2FilePublishList, out int filespageCount, out  List<IEDoc2FolderPublish> priroro2FolderPublishList, out int folderspageCount);

        /// <summary>
        /// 根据文件名称模糊查询，可以查询出已被当前用户【发布】（'u','c'所有发布码对应的文件，完全符合条件才可以查询出数据），并且文件没有被删除（文件未进入回收站）的文件
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="userId"></param>
        /// <param name="docName">发布的文件/文件夹的名称</param>
        /// <param name="priroro2FilePublishList">传出发布的文件列表</param>
        int GetAllPublishedFileByQuery(string token, int pageNum, int pageSize, int userId, string docName, int isOverdue, out List<IEDoc2FilePublish> priroro2FilePublishList, out int filespageCount);

        /// <summary>
        /// 根据文件名称模糊查询，可以查询出已被当前用户【发布】（'u','c'所有发布码对应的文件，完全符合条件才可以查询出数据），并且文件没有被删除（文件未进入回收站）的文件
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="userId"></param>
        /// <param name="docName">发布的文件/文件夹的名称/param> 
        /// <param name="isOverdue">是否过期/0(没过期)1(过期)/param>
        /// <param name="orderField">排序字段名称/param> 
        /// <param name="orderDesc">false(升序ASC)/true(降序DESC)/param>
        /// <param name="priroro2FilePublishList">传出发布的文件列表</param>
        int GetAllPublishedFileFldByQuery(string token, int pageNum, int pageSize, int userId, string docName, int isOverdue, string orderField, bool orderDesc, out List<IEDoc2FilePublish> priroro2FilePublishList, out int filespageCount);

        /// <summary>
        /// 获取半公开信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="priroro2FilePublishList"></param>
        /// <param name="priroro2FolderPublishList"></param>
        /// <returns></returns>
        int GetAllPublishedFileFld(string token, out List<IEDoc2FilePublish> priroro2FilePublishList, out  List<IEDoc2FolderPublish> priroro2FolderPublishList);

        /// <summary>
        /// 获取操作用户所【发布】'u','c'的所有文件，完全符合条件才可以查询出数据
        /// 获取所有操作用户所【创建】的文件'c'
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDesc">true:desc/false:asc</param>
        /// <param name="priroro2FilePublishList">传出发布的文件列表</param>
        /// <param name="priroro2FolderPublishList">传出发布的文件夹列表</param>
        int GetAllPublishedFileFld(string token, string sortField, bool sortDesc, out List<IEDoc2FilePublish> priroro2FilePublishList, out  List<IEDoc2FolderPublish> priroro2FolderPublishList);

        /// <summary>
        /// 获取操作用户所【发布】'u','c'的所有文件，完全符合条件才可以查询出数据
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDesc">true:desc/false:asc</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageNum">当前查看的页码</param>
        /// <param name="priroro2FilePublishList">传出发布的文件列表</param>
        /// <param name="totalCount">总记录数</param>
        int GetPublishedFileFldLimit(string token, string sortField, bool sortDesc, int pageSize, int pageNum,
            out List<IEDoc2FilePublish> priroro2FilePublishList, out int totalCount);

        #endregion


        #region 文件夹空间统计

        #region 文件夹限额管理

        /// <summary>
        /// 获取文件夹可占用的最大空间数
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        long GetFolderSizeAvailable(int folderId);


        /// <summary>
        /// 获取文件夹已经占用的空间大小（逻辑大小）
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        long GetFolderSizeUsed(int folderId);

        /// <summary>
        /// 获取文件夹总空间数
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        long GetFolderSizeTotal(int folderId);
        #endregion


        #region 自定义默认排序方式
        /// <summary>
        /// 获取排序方式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderViewModeList"></param>
        /// <returns></returns>
        int GetFolderViewModeList(string token, out List<IFolderViewMode> folderViewModeList);
        /// <summary>
        /// 创建视图模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="docViewInfo"></param>
        /// <param name="docViewId"></param>
        /// <returns></returns>
        int CreateDocView(string token, DocViewInfo docViewInfo, out int docViewId);
        /// <summary>
        /// 更改实体对应视图模式 
        /// </summary>
        /// <param name="token"></param>
        /// <param name="configString"></param>
        /// <param name="entryId"></param>
        /// <param name="viewMode"></param>
        /// <returns></returns>
        int ChangeEntryDocView(string token, string configString, int entryId, string viewMode);
        /// <summary>
        /// 获取实体的视图模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryType">实体类型1个人2其他</param>
        /// <param name="entryId">实体id</param>
        /// <param name="docViewInfoList"></param>
        /// <returns></returns>
        int GetEntyDocViewList(string token, int entryType, int entryId, out List<DocViewInfo> docViewInfoList);
        /// <summary>
        /// 根据实体id查看实体视图模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryType"></param>
        /// <param name="entryId"></param>
        /// <param name="docViewInfoList"></param>
        /// <returns></returns>
        int GetEntyDocViewList(int entryId, out List<DocViewInfo> docViewInfoList);
        /// <summary>
        /// 获取收藏或我的空间视图模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryType"></param>
        /// <param name="entryId"></param>
        /// <param name="docViewInfoList"></param>
        /// <returns></returns>
        int GetFavoriteDocViewList(string token, int entryType, int entryId, out List<DocViewInfo> docViewInfoList);

        /// <summary>
        /// 获取本地高级查询视图模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryType"></param>
        /// <param name="entryId"></param>
        /// <param name="docViewInfoList"></param>
        /// <returns></returns>
        int GetSearchDocViewList(string token, int entryType, int entryId, out List<DocViewInfo> docViewInfoList);
        /// <summary>
        /// 获取实体默认视图模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="defaultDocViewInfoList"></param>
        /// <param name="systemDefaultDocViewList"></param>
        /// <returns></returns>
        int GetEntryDefaultDocViewList(string token, out List<DocViewInfo> defaultDocViewInfoList, out List<DocViewInfo> systemDefaultDocViewList);
        /// <summary>
        /// 判断实体类型是否能作为元数据视图面板，并获取是否绑定实体默认视图列表
        /// </summary>
        /// <param name="whereStr"></param>
        /// <param name="defaultDocViewInfoList"></param>
        /// <returns></returns>
        int IsMetaDocView(string whereStr, out bool isAvailable, out List<DocViewInfo> defaultDocViewInfoList);
        /// <summary>
        /// 修改实体默认显示列及其视图方式，当实体类型为4时，修改的内网搜索展示模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="configString"></param>
        /// <param name="entryId"></param>
        /// <param name="viewMode"></param>
        /// <returns></returns>
        int ChangeEntryDefaultDocView(string token, string configString, int entryId, string viewMode);
        /// <summary>
        /// 恢复默认视图模式【实体默认】
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryId"></param>
        /// <param name="viewMode"></param>
        /// <returns></returns>
        int ResetEntryDefaultDocView(string token, int entryId);

        /// <summary>
        /// 恢复默认视图模式【本地缓存】
        /// </summary>
        /// <param name="token"></param>
        /// <param name="entryId"></param>
        /// <param name="viewMode"></param>
        /// <returns></returns>
        int ResetEntryDocView(string token, int entryId);

        #endregion
        /// <summary>
        /// Returns the id of the root folder under which attachments are kept.
        /// </summary>
        int GetAttachRootId(out int attachRootId);
        /// <summary>
        /// Maps an attachment file to the main file it belongs to, the reverse of the masterFileId
        /// passed to CreateAttachment.
        /// </summary>
        int GetAttachmentMasterFileId(int attachmentFileId, out int masterFileId);
        /// <summary>
        /// 管理后台获取分页查询文件列表
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="name"></param>
        /// <param name="pageCount"></param>
        /// <param name="priroro2FileList"></param>
        /// <param name="priroro2FolderList"></param>
        /// <returns></returns>
        int GetAllOwnerCreateItems(string token, int pageNum, int pageSize, string fileName, DateTime startTime, DateTime endTime, out int pageCount, out List<IEDoc2File> priroro2FileList, out List<IEDoc2Folder> priroro2FolderList);
        /// <summary>
        /// 管理后台获取分页查询文件列表
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="name"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageCount"></param>
        /// <param name="priroro2FileList"></param>
        /// <param name="priroro2FolderList"></param>
        /// <returns></returns>
        int GetAllOwnerCreateItems(string token, int pageNum, int pageSize, string name, DateTime startTime, DateTime endTime, string sortField, bool sortDesc, out int pageCount, out List<IEDoc2File> priroro2FileList, out List<IEDoc2Folder> priroro2FolderList);
        /// <summary>
        /// Files-only form of GetAllOwnerCreateItems. It returns totalCount rather than pageCount,
        /// so the paging figure it reports is different.
        /// </summary>
        int GetAllOwnerCreateFiles(string token, int pageNum, int pageSize, string name, DateTime startTime, DateTime endTime, string sortField, bool sortDesc, out int totalCount, out List<IEDoc2File> priroro2FileList);
        /// <summary>
        /// 保存上传文件元数据
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dicMetaObjType"></param>
        /// <returns></returns>
        int SaveUploadFileMeta(string token, Dictionary<string, List<IEDoc2MetaObjType>> dicMetaObjType);

        #endregion


        #region 文档转换
        /// <summary>
        /// 管理后台查看文档转换失败列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="errorStartIndex"></param>
        /// <param name="errorEndIndex"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileConvErrorList"></param>
        /// <returns></returns>
        int GetAllFileConvErrorEntity(string token, string fileExtName, string convError, string fileName, int pageNum, int pageSize, int errorStartIndex, int errorEndIndex, out int totalCount, out List<IEDoc2FileConversion> fileConvErrorList);
        /// <summary>
        /// 管理后台缩略图转换失败列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileThumConvErrorList"></param>
        /// <returns></returns>
        int GetAllFileThumConvErrorEntity(string token, string fileExtName, string convError, string fileName, int pageNum, int pageSize, List<ConversionState> conversionStates, out int totalCount, out List<IEDoc2ThumbnailTask> fileThumConvErrorList);
        /// <summary>
        /// 管理后台转换失败文件重新转换
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="errorStartIndex"></param>
        /// <param name="errorEndIndex"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileConvErrorList"></param>
        /// <returns></returns>
        int ReconvertFileVer(string token, int fileVerId, int browserPlatform);
        /// <summary>
        /// 缩略图重转
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileThumConvErrorList"></param>
        /// <returns></returns>
        int ReconvertThumFileVer(string token, int fileVerId);
        /// <summary>
        /// 删除转换错误记录
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="errorStartIndex"></param>
        /// <param name="errorEndIndex"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileConvErrorList"></param>
        /// <returns></returns>    
        int DeleteFileConvErrorEntity(int fileVerId, int browserPlatform);
        /// <summary>
        /// 删除转换错误记录
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="errorStartIndex"></param>
        /// <param name="errorEndIndex"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileConvErrorList"></param>
        /// <returns></returns>    
        int DeleteThumFileConvErrorEntity(List<int> fileVerIds);
        /// <summary>
        /// 删除文档转换错误记录
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileVerId"></param>
        /// <param name="browserPlatform"></param>
        /// <returns></returns>
        int DeleteFileConvErrorEntity(string token, int fileVerId, int browserPlatform);
        /// <summary>
        /// 文档转换重试
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        int ReconvertAllConvError(string token);
        /// <summary>
        /// 缩略图转换重试
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        int ReconvertAllThumError(string token);

        #endregion

        #region 下载量统计管理

        /// <summary>
        /// 用户下载量查询
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="userCommentFileCount"></param>
        /// <returns></returns>
        int GetDownloadQuantityByUserId(int userId, out int RptCommentFileCount);
        /// <summary>
        /// 管理员查看用户的下载量统计
        /// </summary>
        /// <param name="token"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="userIdArray"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNum"></param>
        /// <param name="userOptCountList"></param>
        /// <returns></returns>
        int GetAllRptUserOperationCount(DateTime BeginTime, DateTime EndTime, string userIdArray, string sortField, bool sortDesc, int pageSize, int pageNum, out List<IEDoc2UserOptCount> userOptCountList, bool IsSelectTotal, out int total);

        /// <summary>
        /// 管理员查看文件的统计
        /// </summary>
        /// <param name="token"></param>
        /// <param name="opttype"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="searchString"></param>
        /// <param name="statrtDate"></param>
        /// <param name="endDate"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileOptCountList"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        int GetAllRptFileOperationCount(string token, string sortField, bool sortDesc, int pageNum, int pageSize, string searchString, int folderId, out int totalCount, out List<IEDoc2FileOptCount> fileOptCountList);



        /// <summary>
        /// 管理员查看文件被下载的统计
        /// </summary>
        /// <param name="token"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="searchString"></param>
        /// <param name="folderId"></param>
        /// <param name="satrtDate"></param>
        /// <param name="endDate"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileOptCountList"></param>
        /// <returns></returns>
        int GetAllRptFileOperationCount(string token, string sortField, bool sortDesc, int pageNum, int pageSize, string searchString, int folderId, DateTime satrtDate, DateTime endDate, out int totalCount, out List<IEDoc2FileOptCount> fileOptCountList);


        /// <summary>
        /// 管理员查看文件被下载的统计
        /// </summary>
        /// <param name="token"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="searchString"></param>
        /// <param name="folderId"></param>
        /// <param name="satrtDate"></param>
        /// <param name="endDate"></param>
        /// <param name="fileIds"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileOptCountList"></param>
        /// <returns></returns>
        int GetAllRptFileOperationCount(string token, string sortField, bool sortDesc, int pageNum, int pageSize, string searchString, int folderId, DateTime satrtDate, DateTime endDate, string fileIds, out int totalCount, out List<IEDoc2FileOptCount> fileOptCountList);

        /// <summary>
        ///管理员查看文件操作类型根据时间排序统计 
        /// </summary>
        /// <param name="token"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="searchString"></param>
        /// <param name="folderId"></param>
        /// <param name="startDate"></param>   
        /// <param name="endDate"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileOptCountList"></param>
        /// <returns></returns>
        int GetFileOperationCount(string token, string sortField, bool sortDesc, int pageNum, int pageSize, string searchString, int folderId, DateTime startDate, DateTime endDate, out int totalCount, out List<IEDoc2FileOptCount> fileOptCountList);


      /// <summary>
        /// 管理员查看文件被下载的统计，查询此文件下载总次数
      /// </summary>
      /// <param name="token"></param>
      /// <param name="fileId"></param>
      /// <param name="fileEntity"></param>
      /// <returns></returns>
        int GetRptFileOperationCountByFileId(string token, int fileId, out IEDoc2FileOptCount fileEntity);

        /// <summary>
        /// 管理员查看文件夹内文件个数统计
        /// </summary>
        /// <param name="token"></param>
        /// <param name="searchString"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDesc"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="folderCountList"></param>
        /// <returns></returns>
        int GetAllRptFolderCount(string token, string sortField, bool sortDesc, int pageNum, int pageSize, string folderNameSearchXml, out int totalCount, out List<IEDoc2Folder> folderCountList);
        #endregion

        #region  文件大小管理专用

        /// <summary>
        /// 大管理员查看文件大小的统计接口
        /// </summary>
        /// <param name="token"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="fileName"></param>
        /// <param name="maxSize"></param>
        /// <param name="minSize"></param>
        /// <param name="sortName"></param>
        /// <param name="sortDesc"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileList"></param>
        /// <returns></returns>
        int GetAllRptFileSizeSort(string token, int pageNum, int pageSize, string fileNameAndSizeSearchXml, out int totalCount, out List<IEDoc2File> fileList);

        /// <summary>
        /// 大管理员查看文件大小的统计接口
        /// </summary>
        /// <param name="token"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="fileName"></param>
        /// <param name="maxSize"></param>
        /// <param name="minSize"></param>
        /// <param name="sortName"></param>
        /// <param name="sortDesc"></param>
        /// <param name="totalCount"></param>
        /// <param name="fileList"></param>
        /// <returns></returns>
        int GetAllRptFileSizeSort(string token, int pageNum, int pageSize, string fileName, long maxSize, long minSize, string sortName, bool sortDesc, out int totalCount, out List<IEDoc2File> fileList);

        /// <summary>
        /// 用户文件夹对象获取
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="userId"></param>
        /// <param name="folderList"></param>
        /// <returns></returns>
        int GetChildFolderListByUserId(string token, int folderId, int userId, out List<IEDoc2Folder> folderList);



        #endregion

        #region 档案库权限管理
        /// <summary>
        /// Lists every permission entry on a folder, in the same IDocPermissionEntry form that
        /// SetFolderPermissions takes.
        /// </summary>
        int GetAllUserPermissionInFolder(string token, int folderId, out List<IDocPermissionEntry> permissionList);

        /// <summary>
        /// File counterpart of GetAllUserPermissionInFolder.
        /// </summary>
        int GetAllUserPermissionInFile(string token, int fileId, out List<IDocPermissionEntry> permissionList);

        /// <summary>
        /// Paged list of checked-out files for administrators, with no filters.
        /// </summary>
        int GetAllAdminCheckoutFile(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> priroro2FileList);
        
        /// <summary>
        /// Adds a user, file name and time-range filter to the paged checkout list.
        /// </summary>
        int GetAllAdminCheckoutFile(string token, int pageNum, int pageSize, out int totalCount, int userId, string fileName, DateTime startTime, DateTime endTime, out List<IEDoc2File> priroro2FileList);

        /// <summary>
        /// Adds a sort field and direction to the filtered checkout list. In this overload the
        /// filters come before the times, which is a different order from the one above.
        /// </summary>
        int GetAllAdminCheckoutFile(string token, int pageNum, int pageSize, out int totalCount, int userId, string fileName,
            string shortType, bool shortDesc, DateTime startTime, DateTime endTime, out List<IEDoc2File> priroro2FileList);

        /// <summary>
        /// Paged list of files for audit, in the same shape as the admin checkout list.
        /// </summary>
        int GetAllAuditFile(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> priroro2FileList);
        #endregion

        #region 归档自动化工具类

        /// <summary>
        /// 获取操作用户具有【查看】权限的所有文件
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="htArcFolder">传出具有查看权限的文件夹，以<文件夹id，目的文件夹id>规则存储的哈希表</param>
        /// <returns>1:成功</returns>
        int GetAllArcFolder(string token, out Hashtable htArcFolder);

        /// <summary>
        /// 根据文件夹Id查询配置的继承权限模板Id，当文件夹的继承权限模板存在是返回
        /// </summary>
        /// <param name="token">操作者的token</param>
        /// <param name="folderId">指定的文件夹的Id</param>
        /// <param name="templateId">继承权限模板Id</param>
        /// <returns>1:成功</returns>
        int GetSuccessionPermissionTemplateId(string token, int folderId, out int templateId);

        /// <summary>
        /// 生成附件中pdf文件,
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <returns></returns>
        int GeneratePdfAttachment(string token, int fileId);

        /// <summary>
        /// 发送归档文件元数据消息（附件）
        /// </summary>
        /// <param name="optSourceId">操作元数据的文件ID</param>
        /// <param name="isExist">是否存在归档文件元数据的记录集</param>
        /// <param name="priroro2MetaObjTypeList">归档文件元数据的信息</param>
        /// <returns>发送消息成功与否的结果</returns>
        int SendArchiveAbateFileMetaMessage(string token, int optSourceId, bool isExist, List<IEDoc2MetaObjType> priroro2MetaObjTypeList);

        /// <summary>
        /// 获取附件元数据，并将数据分析后归类
        /// </summary>
        /// <param name="fileId">附件元数据对象ID</param>
        /// <returns></returns>
        int ArchiveAbateFileMeta(string token, int fileId);

        /// <summary>
        /// Takes the full message record by fields: source, parent and destination ids with their
        /// names, the types and the content. WriteMessage takes the same fields.
        /// </summary>
        int AddMessageToMessageList(string token, int userId, int operatorId, int optType, int msgType, int optParentId,
            string optParentName, int optSourceId, string optSourceName, int optDestId, string optDestName,
            int msgNotifyType, string msgContent);

        #endregion

        #region 杂项

        /// <summary>
        /// 文件菜单删除回收权限后获取顶级有操作权限的节点
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        int GetTopAttachFolderId(string token, out int folderId);

        /// <summary>
        /// 权限仿真搜索，左侧树获取权限仿真
        /// </summary>
        /// <param name="token"></param>
        /// <param name="cateId"></param>
        /// <param name="permCateName"></param>
        /// <returns></returns>
        int GetPermissionCateNameAndSummary(string token, int cateId, string language, out string permCateName, out string permCateSummary);
        
        /// <summary>
        /// 通过file集合获取文件对象
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileIds"></param>
        /// <param name="folderId"></param>
        /// <param name="argXml"></param>
        /// <param name="docListInfo"></param>
        /// <returns></returns> 
        int GetFileByFileIds(string token, string fileIds, out List<IEDoc2File> listFile);


        /// <summary>
        /// 图片预览时提供给前端的方法，返回该文档列表和对应的状态码
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileIds"></param>
        /// <param name="listFile"></param>
        /// <returns></returns>
        int GetFileByFileIdsForImagePreview(string token, string fileIds, out List<PriroRo2PreviewFile> listFile);



        /// <summary>
        /// 通过file集合获取文件对象
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileIds"></param>
        /// <param name="folderId"></param>
        /// <param name="argXml"></param>
        /// <param name="docListInfo"></param>
        /// <returns></returns> 
        int GetFileByFileIds(string token, string fileIds, int docViewId, string argXml, out IDocListInfo docListInfo);
        /// <summary>
        /// 
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="fileGuid"></param>
        /// <param name=""></param>
        /// <returns></returns>
        int CheckFileGuidExists(string token, int folderId, string fileGuid, out bool isExists);
        /// <summary>
        /// 登录人获取当前顶级根目录的所有下载量前N的文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="count"></param>
        /// <param name="files"></param>
        /// <returns></returns>
        int GetMostDownloadFiles(string token, int count, out List<IEDoc2File> files);


        int AdminUndoCheckedOutFileVersion(string token, List<int> listFileId);

        int UserUndoCheckedOutFileVersion(string token, List<int> listFileId);


        /// <summary>
        /// 获取子文件夹有多少文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="fileCount"></param> 
        /// <returns></returns>
       int GetChildFileCount(string token, int folderId, out int fileCount);


       /// <summary>
       /// 获取子文件夹有多少文件夹，传出数目
       /// </summary>
       /// <param name="token"></param>
       /// <param name="folderId"></param>
       /// <param name="fileCount"></param>
       /// <returns></returns>
       int GetChildFolderCount(string token, int folderId, out int folderCount);

       /// <summary>
       /// 文件夹下面递归查找文件
       /// </summary>
       /// <param name="folderId"></param>
       /// <returns></returns>
       int GetFileCount(int folderId);

       /// <summary>
       /// 获得更新过的文件列表
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="startTime"></param>
       /// <param name="EndTime"></param>
       /// <param name="fileList"></param>
       /// <returns></returns>
       int GetFilesNewList(int folderId, DateTime startTime, DateTime EndTime, out List<IEDoc2File> fileList);

       /// <summary>
       /// 获得更新过的文件列表
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="startTime"></param>
       /// <param name="EndTime"></param>
       /// <param name="pageIndex"></param>
       /// <param name="pageSize"></param>
       /// <param name="byField"></param>
       /// <param name="totalCount"></param>
       /// <param name="fileList"></param>
       /// <returns></returns>
       int GetFilesNewList(int folderId, DateTime startTime, DateTime EndTime, int pageIndex, int pageSize, string sort, out int totalCount,out List<IEDoc2File> fileList);

       /// <summary>
       /// 获取一段时间范围内文件夹大小的具体值
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="endTime"></param>
       /// <returns></returns>
       long GetFileTotalSizeByTime(int folderId, DateTime endTime);

       /// <summary>
       /// 获取一段时间范围内的大小
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="beginTime"></param>
       /// <param name="endTime"></param>
       /// <returns></returns>
       long GetFileTotalSizeNew(int folderId, DateTime beginTime, DateTime endTime);

       /// <summary>
       /// 获得指定有改动的文件的数量
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="startTime"></param>
       /// <param name="endTime"></param>
       /// <returns></returns>
       int GetFilesNewCount(int folderId, DateTime startTime, DateTime endTime);

       /// <summary>
       /// 统计指定日期前的文档量
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="endTime"></param>
       /// <returns></returns>
       int GetFilesCountByTime(int folderId, DateTime endTime);


       /// <summary>
       /// 统计指定日期前文件列表
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="endTime"></param>
       /// <param name="fileList"></param>
       /// <returns></returns>
       int GetFilesListByTime(int folderId, DateTime endTime, out List<IEDoc2File> fileList);

       /// <summary>
       /// 统计指定日期前文件分页列表
       /// </summary>
       /// <param name="folderId"></param>
       /// <param name="endTime"></param>
       /// <param name="pageIndex"></param>
       /// <param name="pageSize"></param>
       /// <param name="sort"></param>
       /// <param name="totalCount"></param>
       /// <param name="fileList"></param>
       /// <returns></returns>
       int GetFilesListByTime(int folderId, DateTime endTime, int pageIndex, int pageSize, string sort, out int totalCount,out List<IEDoc2File> fileList);
       #endregion


        #region 文件夹评论
        /// <summary>
        /// 对文件夹添加评论
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="token"></param>
        /// <param name="content"></param>
        /// <param name="anonymous"></param>
        /// <param name="commentId"></param>
        /// <returns></returns>
       int AddFolderComment(string token, int folderId, string content, bool anonymous, out int commentId);

        /// <summary>
        /// 对某条评论回复
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="token"></param>
        /// <param name="content"></param>
        /// <param name="commentParentId"></param>
        /// <param name="anonymous"></param>
        /// <returns></returns>
       int AddFolderComment(string token, int folderId, string content, int commentParentId, bool anonymous, out int commentId);

        /// <summary>
        /// 删除评论
        /// </summary>
        /// <param name="commentId"></param>
        /// <returns></returns>
       int DeleteFolderComment(string token, int commentId);

        /// <summary>
        /// 根据文件的Id号获得该文件下的评论 
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="token"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="commentList"></param>
       int GetFolderCommentListByFolderId(string token, int folderId, int pageNum, int pageSize, out List<IEDoc2FolderComment> commentList, out int totalPageNum);
        #endregion //文件夹评论

        #region 文件夹配置与模板编码

        /// <summary>
        /// 创建文件夹（指定创建、修改时间和人员）
        /// </summary>
        int CreateFolder(string token, int parentFolderId, string folderName, string folderCode, long folderMaxSize, long fileMaxSize, long alertSize, string remark, string forbiddenExts, int securityLevelId, DateTime createTime, DateTime modifyTime, string creatorLoginName, string modiforLoginName, out IEDoc2Folder folder);

        /// <summary>
        /// 文件类型统计
        /// </summary>
        int GetFileTypeStatistics(string token, bool isContainChildFolder, int folderId, int pageNum, int pageSize, out int totalCount, out List<IFileTypeStatisticsEntity> listTypeStatistics);

        /// <summary>
        /// 按名称查询文档模板
        /// </summary>
        int SearchFileTemplates(string token, string templateName, out List<IFileTemplate> fileTemplates);

        /// <summary>
        /// Generates a code value from a file name and a configuration XML and returns it in code.
        /// </summary>
        int GetCodeGenValue(string token, string fileName, string cfgXml, out string code);

        /// <summary>
        /// Like GetCodeGenValue, but tied to a file id. The instance folder id is passed as a
        /// string.
        /// </summary>
        int GetCodeGenValueByFileId(string token, string instanceFolderId, int fileId, string cfgXml, out string code);

        /// <summary>
        /// Sets one configuration of type cfgType on a folder. Each folder can hold one
        /// configuration per type, under the same key that DeleteFoderCfgById and GetFolderCfgById
        /// use.
        /// </summary>
        int SetFolderCfg(string token, int folderId, int cfgType, string cfgXml);

        /// <summary>
        /// Removes the folder configuration for this cfgType. The misspelled name stays as
        /// declared, since callers bind to it.
        /// </summary>
        int DeleteFoderCfgById(string token, int folderId, int cfgType);

        /// <summary>
        /// Reads the folder configuration of type cfgType back as a string.
        /// </summary>
        int GetFolderCfgById(string token, int folderId, int cfgType, out string enabledFolderTypeSet);

        /// <summary>
        /// Lists the folder configurations of one type across all folders.
        /// </summary>
        int GetAllFolderCfgByCfgType(string token, int cfgType, out List<FolderCfg> dmsFolderCfgDataEntities);

        /// <summary>
        /// Records a download description, together with the user's real name and the operation
        /// type, for a file.
        /// </summary>
        int InsertDownloadDesc(string token, string userRealName, int fileId, int optType, string downloadDesc);

        /// <summary>
        /// Returns the folders that can be displayed, as FolderInfo.
        /// </summary>
        int GetAllFoldersCanDisplay(string token, out List<FolderInfo> folders);

        /// <summary>
        /// Sends a general message for a source id and operation type, with free text content.
        /// </summary>
        int SendCommonMessage(string token, int optType, int sourceId, string content);

        /// <summary>
        /// Looks up a top-level folder by its folder code.
        /// </summary>
        int GetTopLevelFolder(string token, string folderCode, out IEDoc2Folder folder);

        /// <summary>
        /// Lists all top-level folders.
        /// </summary>
        int GetTopLevelFolderList(string token, out List<IEDoc2Folder> topLevelFolderList);

        /// <summary>
        /// Deletes the top-level folder with this id.
        /// </summary>
        int DeleteTopLevelFolder(string token, int folderId);

        /// <summary>
        /// Sets the code generation rules on a template file, by file id.
        /// </summary>
        int SetFileTemplateCodeGenRules(string token, int fileId, string tempCodeGenRules);

        /// <summary>
        /// Returns a file's rules string and its parsed configuration entries together.
        /// </summary>
        int GetFileTempCodeGenRulesById(string token, int fileId, out string codeRules, out List<Dictionary<string, object>> cfgXml);

        /// <summary>
        /// Generates a code using the template fileId for the file curFileId.
        /// </summary>
        int GetFileTempCodeGenValue(string token, int fileId, int curFileId, string fileName, string cfgXml, out string code);

        /// <summary>
        /// 判断文件夹是否禁止重名文件
        /// </summary>
        bool CheckRepeatedFileNameForbidden(string token, int folderId, bool inherits, out int cfgFolderId);

        /// <summary>
        /// Writing side of CheckRepeatedFileNameForbidden. It sets the flag on one folder only, and
        /// the check can inherit that flag from a parent when called with inherits set.
        /// </summary>
        int SetRepeatedFileNameForbidden(string token, int folderId, bool forbidden);

        /// <summary>
        /// Lists all upload types.
        /// </summary>
        int GetUploadTypes(out List<UploadType> uploadTypes);

        /// <summary>
        /// Fetches one upload type by its id.
        /// </summary>
        int GetUploadTypeById(int id, out UploadType uploadType);

        /// <summary>
        /// With inherits set, the type can come from an ancestor folder. folderIdConfigured reports
        /// which folder actually holds it.
        /// </summary>
        int GetFolderUploadType(int folderId, bool inherits, out UploadType uploadType, out int folderIdConfigured);

        /// <summary>
        /// Sets the upload type on a folder by its numeric id.
        /// </summary>
        int SetFolderUploadType(string token, int folderId, int uploadType);

        /// <summary>
        /// Returns the process mode as an int, with no status code.
        /// </summary>
        int GetProcessMode();

        /// <summary>
        /// Unlike the other ExistsFile overloads, this one returns the matching file itself and can
        /// search subfolders.
        /// </summary>
        int ExistsFile(string token, int folderId, string fileName, bool searchSubFolders, out IEDoc2File file);

        /// <summary>
        /// ContainLinkFile has no default but extName does, so extName must stay last. A new
        /// optional parameter has to go after extName, and a required one before ContainLinkFile.
        /// </summary>
        int ExistsFileForLike(string token, int folderId, string fileName, bool searchSubFolders, string sortField, bool sortDesc, int pageSize, int pageNum, out int totalCount, out List<IEDoc2File> fileList, bool ContainLinkFile, string extName = "");
        #endregion

        #region 订阅与通知查询
        /// <summary>
        /// Paged subscriptions for one user and folder, returning totalCount.
        /// </summary>
        int GetFolderSubscriptionByUserId(string token, int pageNum, int pageSize, int userId, int folderId, out int totalCount, out List<IEDoc2FolderSubscription> listFolderSubscription);

        /// <summary>
        /// Paged folders carrying notifications that the token's user has permission to see.
        /// </summary>
        int GetPagesFolderNotifyByPermission(string token, int pageNum, int pageSize, out int totalCount, out List<IEDoc2Folder> listFolder);

        /// <summary>
        /// Paged notification folders filtered by folder name and user ids.
        /// </summary>
        int GetFolderNotifyByQuery(string token, int pageNum, int pageSize, string folderName, List<int> userIds, out int totalCount, out List<IEDoc2Folder> listFolder);

        /// <summary>
        /// Removes all notifications on a folder.
        /// </summary>
        int DeleteNotifyByFolderId(string token, int folderId);
        #endregion

        #region 快捷方式
        /// <summary>
        /// Returns a shortcut's fields as a dictionary, without a token.
        /// </summary>
        int GetShortcut(int shortcutId, out Dictionary<string, object> infoDict);

        /// <summary>
        /// Despite the parameter name, this lookup goes by the object the shortcut points to, so
        /// several shortcuts can come back as a list.
        /// </summary>
        int GetShortcutByScObjId(int shortcutId, out List<Dictionary<string, object>> infoDict);

        /// <summary>
        /// Token form of GetShortcut.
        /// </summary>
        int GetShortcut(string token, int shortcutId, out Dictionary<string, object> infoDict);

        /// <summary>
        /// Creates a shortcut to objId of objType, with a configuration string.
        /// </summary>
        int CreateShortcut(string token, int shortcutId, int objId, int objType, string config);
        #endregion

        #region 其他查询与权限计算
        /// <summary>
        /// Sorted list of a folder's child files.
        /// </summary>
        int GetChildFileListSort(string token, int folderId, out List<IEDoc2File> fileList);

        /// <summary>
        /// Sends a metadata-change message for a file, carrying the metadata list.
        /// </summary>
        int SendModifyMetaDataMessage(int operatorId, int fileId, List<IEDoc2MetaObjType> priroro2MetaObjTypeList);

        /// <summary>
        /// Computes the token user's permission on a file's versions.
        /// </summary>
        int CalculateFileVerPerm(string token, int fileId, out int permission);

        /// <summary>
        /// Computes the token user's permission on a file's attachments.
        /// </summary>
        int CalculateFileAttachsPerm(string token, int fileId, out int permission);

        /// <summary>
        /// Computes the permission on the main file that an attachment belongs to.
        /// </summary>
        int CalculateAttachParentFilePermission(string token, int attachFileId, out int attachParentFilePermission);

        /// <summary>
        /// Paged folders and files the user created shortcuts to, returning pageCount.
        /// </summary>
        int GetMyCreateShortcutList(string token, int userId, int pageSize, int pageNum, out int pageCount, out List<IEDoc2Folder> priroro2FolderList, out List<IEDoc2File> priroro2FileList);

        /// <summary>
        /// All three flags default to false, so a call with no arguments asks for the permission
        /// value with nothing granted. The int result is a computed permission, unlike the status
        /// codes most members here return.
        /// </summary>
        int CalcOutpublishPerm(bool upload = false, bool download = false, bool edit = false);

        /// <summary>
        /// Paged published folders and files that the user can view.
        /// </summary>
        int GetViewPermFileFolderPublishedList(string token, int userId, int pageSize, int pageNum, out int pageCount, out List<IEDoc2Folder> priroro2FolderList, out List<IEDoc2File> priroro2FileList);

        /// <summary>
        /// File-only form of the list above.
        /// </summary>
        int GetViewPermFilePublishedList(string token, int userId, int pageSize, int pageNum, out int pageCount, out List<IEDoc2File> priroro2FileList);

        /// <summary>
        /// Returns the topN files with the most recent comments.
        /// </summary>
        int GetLastCommentFiles(string token, int topN, out List<IEDoc2File> fileList);

        /// <summary>
        /// Returns a user's entry on a folder, split into the overall permission and the folder,
        /// file and version parts.
        /// </summary>
        int GetPermEntryInfoByUserId(string token, int folderId, int userId, out int permission, out int permFolders, out int permFiles, out int permFileVers);

        /// <summary>
        /// Adds the entry's start and expiry times to the overload above.
        /// </summary>
        int GetPermEntryInfoByUserId(string token, int folderId, int userId, out int permission, out int permFolders, out int permFiles, out int permFileVers, out DateTime startTime, out DateTime expiredTime);

        /// <summary>
        /// ip defaults to an empty string like CreateFolder and DeleteFile, so existing callers
        /// omit it. Being optional, it must stay the last parameter.
        /// </summary>
        int GetChildFolderList(string token, int folderId, string sortBy, bool sortDesc, out List<IEDoc2Folder> folderList, string ip = "");

        /// <summary>
        /// Takes folder ids as a string and a depth that sets how far down the listing goes.
        /// </summary>
        int GetChildPathFolderList(string token, string folderIds, string sortBy, bool sortDesc, out List<IEDoc2Folder> folderList, int depth);

        /// <summary>
        /// Creates a user's personal folder with a size limit and returns its id.
        /// </summary>
        int CreatePersonFolder(int userId, string userName, string loginName, long folderMaxSize, out int userFolderId);

        /// <summary>
        /// Finds the subscriptions matching a folder, user, operation and source.
        /// </summary>
        int GetSubscriptionByFolderIdAndOperatorUserId(int folderId, int userId, int operationType, int sourceId, int sourceType, out List<IEDoc2FolderSubscription> folderSubList);

        /// <summary>
        /// Sets a folder's maximum size without a token.
        /// </summary>
        int UpdateFolderMaxSize(int folderId, long folderMaxSize);

        /// <summary>
        /// Returns a user's recent folder paths.
        /// </summary>
        int GetCurrentFolderPaths(int userId, out IList<RencentFolderPath> folders);

        /// <summary>
        /// Stores a recent folder path for a user. The folder id is passed as a string.
        /// </summary>
        int SetCurrentFolderPath(int userId, string folderId, string folderValue);

        /// <summary>
        /// Fetches files by an integer id list.
        /// </summary>
        int GetFilesByIds(string token, List<int> fileIds, out List<IEDoc2File> fileList);

        /// <summary>
        /// Takes ids as strings. isSelectDeleted decides whether deleted files are included.
        /// </summary>
        int GetFilesByIds(string token, List<string> fileIds, bool bSortDesc, string sortField, bool isSelectDeleted, out List<IEDoc2File> fileList);
        #endregion

        #region 版本备份与清理
        /// <summary>
        /// Paged file versions. createTime is nullable, so null means no time filter.
        /// </summary>
        int GetFileVerList(DateTime? createTime, int pageNum, int pageSize, out int totalCount, out List<IEDoc2FileVer> fileVerList);

        /// <summary>
        /// Records a purge entry for a version, with its storage name and purge time.
        /// </summary>
        int AddFilePurge(int fileVerId, int fileId, string fileVerName, string fileVerExtName, string filePhyStorageName, DateTime filePurgeTime);

        /// <summary>
        /// Saves a backup error for a version, or updates the one already recorded.
        /// </summary>
        int SaveOrUpdateFileBackupError(int fileVerId, int fileId, string fileVerName, string fileVerExtName, string filePhyStorageName, DateTime fileCreateTime, string errorMsg);

        /// <summary>
        /// Versions whose backups have failed, selected by errorCount.
        /// </summary>
        int GetBackupErrorFileVerList(int errorCount, out List<IEDoc2FileVer> fileVerList);

        /// <summary>
        /// Clears every cache. It takes no arguments, so it cannot be narrowed to one folder or
        /// file.
        /// </summary>
        int ClearAllCache();
        #endregion

        #region 安全级别
        /// <summary>
        /// Sets a file's security level with no token.
        /// </summary>
        int SetFileSecLevel(int fileId, int fileSecLevelId);

        /// <summary>
        /// Sets a folder's security level with no token.
        /// </summary>
        int SetFolderSecLevel(int folderId, int folderSecLevelId);

        /// <summary>
        /// Lists security levels of a type for the token's user.
        /// </summary>
        int GetSecLevelList(string token, int type, out List<SecLevel> secLevel);

        /// <summary>
        /// Lists only the valid security levels of a type.
        /// </summary>
        int GetValidSecLevel(string token, int type, out List<SecLevel> secLevel);

        /// <summary>
        /// Token-free form of GetSecLevelList.
        /// </summary>
        int GetSecLevelList(int type, out List<SecLevel> secLevel);

        /// <summary>
        /// Fetches one security level by id.
        /// </summary>
        int GetSecLevelById(string token, int secLevelId, out SecLevel secLevel);

        /// <summary>
        /// Deletes a security level by id.
        /// </summary>
        int DeleteSecLevel(string token, int secLevelId);

        /// <summary>
        /// Updates a security level from the object passed in.
        /// </summary>
        int ModifySecLevel(string token, SecLevel secLevel);

        /// <summary>
        /// Creates a security level and returns its new id.
        /// </summary>
        int CreateSecLevel(string token, SecLevel secLevel, out int secLevelId);

        /// <summary>
        /// Returns the folder that holds templates.
        /// </summary>
        int GetTemplateFolder(out IEDoc2Folder folder);

        /// <summary>
        /// Returns a security level's name for its id.
        /// </summary>
        int GetSecurityLevel(int securityLevelId, out string securityName);
        #endregion

        #region 文件夹大小与缓存
        /// <summary>
        /// isoFileId defaults to 0. isProcess reports whether the returned url is for a process.
        /// </summary>
        int GetCustomOperationUrl(string token, int entityId, int entityType, out string url, out bool isProcess, int isoFileId = 0);

        /// <summary>
        /// Checks whether a file, version and folder combination exists in a region.
        /// </summary>
        int ExistsFileByRegion(int fileId, int folderId, int regionId, int fileVerId, out bool isExist);

        /// <summary>
        /// Returns all child folder ids under a folder.
        /// </summary>
        int GetAllChildFolders(int folderId, out List<int> folders);

        void RunCmd(string commond);

        /// <summary>
        /// Maps each key to a pair of values, one entry per file version.
        /// </summary>
        int SetFileVerMetaDate(string token, Dictionary<int, KeyValuePair<int, int>> dic);

        /// <summary>
        /// Copies metadata from one version to another within a folder.
        /// </summary>
        int SetFileMetaByFolderId(string token, int fromFileVerId, int folderId, int toFileVerId);

        /// <summary>
        /// Applies a size change to a conversion storage directory. changedSize is a delta, not the
        /// new total.
        /// </summary>
        bool UpdateConvStorageDirectorySize(int dirId, long changedSize);

        /// <summary>
        /// Drops the cached documents for a folder path.
        /// </summary>
        void RemoveFolderDocumentCache(string folderPath);

        /// <summary>
        /// Records who updated a folder, and when.
        /// </summary>
        int DmsFolderUpdaterInsert(int folderId, int operatorId, string operatorName, DateTime operationTime);

        /// <summary>
        /// Stores a folder's size and child counts.
        /// </summary>
        int SetFolderSize(int folderId, IFolderSizeChildCacheEntity entity);

        /// <summary>
        /// With recalculate set to false (the default), the stored entity can be returned instead
        /// of a fresh count. Pass true after changes that SetFolderSize has not recorded.
        /// </summary>
        int GetFolderSizeChildCount(int folderId, out IFolderSizeChildCacheEntity entity, bool recalculate = false);

        /// <summary>
        /// Size and child counts of deleted items for the token's user.
        /// </summary>
        int GetDeleteFolderSizeChildCount(string token, out IFolderSizeChildCacheEntity entity);

        /// <summary>
        /// Same as above, limited to one folder.
        /// </summary>
        int GetDeleteFolderSizeChildCount(string token, int folderId, out IFolderSizeChildCacheEntity entity);

        /// <summary>
        /// Deleted-item size filtered by an operation type.
        /// </summary>
        int GetDeleteFolderSizeChildCountByPath(string token, string opertype, out IFolderSizeChildCacheEntity entity);

        /// <summary>
        /// Ids of deleted child files, returned as an array.
        /// </summary>
        int GetChildDeletedFileList(string token, int folderId, out int[] fileIds);

        /// <summary>
        /// Ids of deleted child folders, returned as an array.
        /// </summary>
        int GetChildDeletedFolderList(string token, int folderId, out int[] folderIds);

        /// <summary>
        /// Child folders looked up by folder path.
        /// </summary>
        int GetChildFolderList(string token, string folderPath, out List<IEDoc2Folder> folderList);

        /// <summary>
        /// Drops the cache for one file.
        /// </summary>
        int RemoveFileCache(int fileId);

        /// <summary>
        /// Drops the cache for one folder.
        /// </summary>
        int RemoveFolderCache(int folderId);
        #endregion

        #region 离线权限
        /// <summary>
        /// Takes new, modified and deleted offline permissions in one call, in the same three-list
        /// shape as SetFolderPermissions.
        /// </summary>
        int SetOfflinePerms(string token, string objectType, List<IEDoc2OfflinePerm> newPerms, List<IEDoc2OfflinePerm> modifyPerms, List<IEDoc2OfflinePerm> deletePers);

        /// <summary>
        /// Copies offline permissions from the old object to the new one.
        /// </summary>
        int CopyFileOrFolderOffLinePerms(string token, string objectType, int oldObjectId, int newObjectId);

        /// <summary>
        /// The current user's offline permissions, with the object id passed as a string.
        /// </summary>
        int GetCurrentUserOfflinePerms(string token, string objectId, out Dictionary<string, object> offlineDicData);

        /// <summary>
        /// A user's offline permissions on a file.
        /// </summary>
        int GetUserFileOfflinePerms(int userId, int fileId, out Dictionary<string, object> offlineDicData);

        /// <summary>
        /// All offline permissions on an object.
        /// </summary>
        int GetOfflineAllPerms(string token, string objectType, int objectId, out List<IEDoc2OfflinePerm> priroRo2OfflinePerms);

        /// <summary>
        /// Whether the token's user has offline permission on a file.
        /// </summary>
        int GetFileOfflinePerm(string token, int fileId, out bool fileOfflinePerm);

        /// <summary>
        /// Adds the permission data and the start and end times, which are longs.
        /// </summary>
        int GetFileOfflinePerm(string token, int fileId, out bool fileOfflinePerm, out int permData, out long startTime, out long endTime);

        /// <summary>
        /// Sets a file's offline permission, with start and end times as longs.
        /// </summary>
        int SetOfflinePerms(string token, int fileId, int permData, long startTime, long endTime);

        /// <summary>
        /// Whether the token's user has offline permission on a folder.
        /// </summary>
        int GetFolderOfflinePerm(string token, int folderId, out bool folderOfflinePerm);

        /// <summary>
        /// Returns a bool with no status code.
        /// </summary>
        bool IsSecurityFile(string token, int fileId);

        /// <summary>
        /// Folder form of IsSecurityFile.
        /// </summary>
        bool IsSecurityFolder(string token, int folderId);
        #endregion

        #region 同步差异
        /// <summary>
        /// Changes since dateTime. diffTime returns the time to pass as dateTime on the next call.
        /// </summary>
        int GetFileDifferenceByTime_ForVdrive(string token, int folderId, DateTime dateTime, out List<int> syncInfos, out DateTime diffTime);

        /// <summary>
        /// Paged form that also returns child counts and the lists of changed files and folders.
        /// </summary>
        int GetFileDifferenceByTime_ForVdrive(string token, int folderId, DateTime dateTime, int pageIndex, int pageSize, out int count, out int folderChildFilesCount, out int folderChildFoldersCount, out DateTime diffTime, out IList<object> changeFileList, out IList<object> changeFolderList);

        /// <summary>
        /// Bounded by both dateTime and endDateTime, returning diffTime and endDiffTime.
        /// </summary>
        int GetFileDifferenceByFolderId_ForVdrive(string token, int folderId, DateTime dateTime, DateTime endDateTime, int pageIndex, int pageSize, out int count, out int folderChildFilesCount, out int folderChildFoldersCount, out DateTime diffTime, out DateTime endDiffTime, out IList<object> changeFileList, out IList<object> changeFolderList);

        /// <summary>
        /// Returns only counts and diffTime, with no lists.
        /// </summary>
        int GetFileDifferenceByTime_ForVdrive(string token, int folderId, DateTime dateTime, out int count, out int folderChildFilesCount, out int folderChildFoldersCount, out DateTime diffTime);

        /// <summary>
        /// Paged form returning SynWatchFile entries.
        /// </summary>
        int GetFileDifferenceByTime_ForVdrive(string token, int folderId, DateTime dateTime, int pageIndex, int pageSize, out int count, out DateTime diffTime, out IList<SynWatchFile> synWatchFileList);

        /// <summary>
        /// lastOperationId marks where the returned changes end.
        /// </summary>
        int GetFileDifferenceByTime_ForUnion(string token, int folderId, DateTime dateTime, int pageIndex, int pageSize, out string lastOperationId, out IList<object> changeList);
        #endregion

        #region 版本内容
        /// <summary>
        /// Returns a version's content as a string.
        /// </summary>
        int GetFileVersionContent(string token, int fileVersionId, out string fileContent);

        /// <summary>
        /// The page count for comparing two versions at a given page size. It returns the number
        /// directly.
        /// </summary>
        int GetFileVersionContentMaxPage(int oldFileVersionId, int newFileVersionId, int filePageSize);

        /// <summary>
        /// Checks whether a file type supports content comparison.
        /// </summary>
        int FileVersionContentTypeCheck(string fileType);
        #endregion

        #region 点赞
        /// <summary>
        /// Adds a like from a user on an object under a parent.
        /// </summary>
        bool AddPraise(int userId, int objId, int objType, int parentId);

        /// <summary>
        /// Despite its name, this bool call takes the same arguments as DeletePraise.
        /// </summary>
        bool IsDeletePraise(int userId, int objId, int objType);

        /// <summary>
        /// Removes a user's like on an object.
        /// </summary>
        bool DeletePraise(int userId, int objId, int objType);

        /// <summary>
        /// Counts the likes on an object.
        /// </summary>
        long GetCountPraise(int objId, int objType);

        /// <summary>
        /// Counts the likes under a parent.
        /// </summary>
        long GetCountParentIdPraise(int parentId, int objType);

        /// <summary>
        /// Removes all likes under a parent for an object.
        /// </summary>
        bool DeleteAllPraise(int parentId, int objType, int objId);

        /// <summary>
        /// Returns one page of likes, with totalCount.
        /// </summary>
        List<PraiseInfo> GetPriseArray(int objId, int objType, int sizeNum, int pageSize, out long totalCount);

        /// <summary>
        /// Returns a file's thumbnail as a string.
        /// </summary>
        string GetFileThumbnailByFileId(int fileId);
        #endregion

        #region 标注评论
        /// <summary>
        /// replyToCommentId is nullable, so null means a top-level comment rather than a reply.
        /// parentCommentId returns the parent comment.
        /// </summary>
        int AddAnnotationComment(string token, int annotationId, string content, bool anonymous, int? replyToCommentId, out int commentId, out int parentCommentId);

        /// <summary>
        /// Adds the file version id to the overload above.
        /// </summary>
        int AddAnnotationComment(string token, int fileVerId, int annotationId, string content, bool anonymous, int? replyToCommentId, out int commentId, out int parentCommentId);

        /// <summary>
        /// Adds both the file id and the version id.
        /// </summary>
        int AddAnnotationComment(string token, int fileId, int fileVerId, int annotationId, string content, bool anonymous, int? replyToCommentId, out int commentId, out int parentCommentId);

        /// <summary>
        /// Returns the first comment on an annotation.
        /// </summary>
        int GetAnnotationCommentFirstByAnnotationId(string token, int annotationId, out IEDoc2FileComment comment);

        /// <summary>
        /// Paged annotation comments for a version.
        /// </summary>
        int GetAnnotationCommentListByFileVerId(string token, int fileVerId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalPageNum);

        /// <summary>
        /// All comments on one annotation.
        /// </summary>
        int GetAnnotationCommentListByAnnotationId(string token, int annotationId, out List<IEDoc2FileComment> commentList);

        /// <summary>
        /// Paged file comments including annotations, and also returns the file.
        /// </summary>
        int GetFileCommentListContainsAnnotationByFileId(string token, int fileId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalPageNum, out IEDoc2File file);

        /// <summary>
        /// Same list, scoped by version id.
        /// </summary>
        int GetFileCommentListContainsAnnotationByFileVerId(string token, int fileVerId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalPageNum);

        /// <summary>
        /// Scoped by both file and version.
        /// </summary>
        int GetFileCommentListContainsAnnotation(string token, int fileId, int fileVerId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalPageNum);

        /// <summary>
        /// First-level comments only, with totalNum.
        /// </summary>
        int GetFileCommentFirstListContainsAnnotationByFileId(string token, int fileId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalNum);

        /// <summary>
        /// Returns the replies to a comment.
        /// </summary>
        int GetCommentReplies(string token, int commentId, out List<IEDoc2FileComment> comments);

        /// <summary>
        /// First-level comments for a file and version.
        /// </summary>
        int GetFileCommentFirstListContainsAnnotation(string token, int fileId, int fileVerId, int pageNum, int pageSize, out List<IEDoc2FileComment> commentList, out int totalNum);

        /// <summary>
        /// Deletes a comment and returns its annotation id.
        /// </summary>
        int DeleteAnnotationComment(string token, int commentId, out int annotationId);

        /// <summary>
        /// Deletes a comment, with its file, version and annotation passed in.
        /// </summary>
        int DeleteAnnotationComment(string token, int commentId, int fileId, int fileVerId, int annotationId);

        /// <summary>
        /// Edits an annotation's first comment and returns the comment's id.
        /// </summary>
        int EditAnnotationFirstComment(string token, int annotationId, string content, out int commentId);
        #endregion

        #region 用户权限与空间统计
        /// <summary>
        /// Metadata for several files, keyed by file id.
        /// </summary>
        int GetFileListMetaData(string token, List<int> fileIds, out Dictionary<int, List<IEDoc2MetaObjType>> metaObjTypeList);

        /// <summary>
        /// Each dictionary is keyed by file id. resultFileDic sits beside permFileDic as a separate
        /// per-file result.
        /// </summary>
        int GetFilePermListByUser(string token, int userId, bool isSDcContentSafe, List<int> fileIds, out Dictionary<int, int> permFileDic, out Dictionary<int, int> resultFileDic, out Dictionary<int, string> relativePathDic, out Dictionary<int, string> userNameDic);

        /// <summary>
        /// Folder form with the same dictionaries.
        /// </summary>
        int GetFolderPermListByUser(string token, int userId, List<int> folderIds, out Dictionary<int, int> permFolderDic, out Dictionary<int, int> resultFolderDic, out Dictionary<int, string> relativePathDic, out Dictionary<int, string> userNameDic);

        /// <summary>
        /// Returns the root folder for teams.
        /// </summary>
        int GetTeamRootFolder(out IEDoc2Folder folder);

        /// <summary>
        /// Per-department personal space, filtered by two percentages passed as strings.
        /// </summary>
        int GetDeptUsersPersonalSpaceList(string token, string sortField, bool sortDesc, int pageNum, int pageSize, int deptId, string firstPercent, string secondPercent, bool recursive, int state, out int totalCount, out List<IEDoc2Folder> folderCountList);

        /// <summary>
        /// Personal folders for a department.
        /// </summary>
        int GetDeptPersonalFolders(string token, string sortField, bool sortDesc, int pageNum, int pageSize, int departmentId, string firstPercent, string secondPercent, bool recursive, out int totalCount, out List<IEDoc2Folder> folderCountList);

        /// <summary>
        /// ExportEmpty is a string and the last parameter, with no default.
        /// </summary>
        int GetUserPersonalSpaceList(string token, string sortField, bool sortDesc, int pageNum, int pageSize, string userIds, string firstPercent, string secondPercent, out int totalCount, out List<IEDoc2Folder> folderCountList, string ExportEmpty);

        /// <summary>
        /// Personal folders for a set of users.
        /// </summary>
        int GetPersonalFolders(string token, string sortField, bool sortDesc, int pageNum, int pageSize, string userIds, string firstPercent, string secondPercent, out int totalCount, out List<IEDoc2Folder> folderCountList);

        /// <summary>
        /// Counts personal spaces between two usage percentages.
        /// </summary>
        int GetUserPersonalSpaceCountByUsagePercent(string token, string firstPercent, string secondPercent, out int totalCount);

        /// <summary>
        /// Counts team spaces between two usage percentages.
        /// </summary>
        int GetTeamSpaceCountByUsagePercent(string token, string firstPercent, string secondPercent, out int totalCount);

        /// <summary>
        /// Sets a team folder's maximum size.
        /// </summary>
        int UpdateTeamFolderMaxSize(string token, int teamId, long folderMaxSize, int folderId);

        /// <summary>
        /// Returns the default team folder size.
        /// </summary>
        int GetTeamFolderMaxSizeDefault(string token, out long size);

        /// <summary>
        /// Updates team folder sizes except those already set.
        /// </summary>
        int UpdateTeamFolderMaxSizeExceptSet(string token, long folderMaxSize);

        /// <summary>
        /// Updates personal folder sizes except those already set.
        /// </summary>
        int UpdatePersonFolderMaxSizeExceptSet(string token, long folderMaxSize);

        /// <summary>
        /// Paged list of team spaces.
        /// </summary>
        int GetTeamSpaceList(string token, int pageNum, int pageSize, string sortField, bool sortDesc, string teamName, int ownerId, int userId, out int totalCount, out List<IRptTeamFolderAndUserCount> listTeamFolder);

        /// <summary>
        /// Same list, excluding those that quit.
        /// </summary>
        int GetTeamSpaceListExceptQuited(string token, int pageNum, int pageSize, string sortField, bool sortDesc, string teamName, int ownerId, int userId, out int totalCount, out List<IRptTeamFolderAndUserCount> listTeamFolder);

        /// <summary>
        /// The nullable start and end times mean no time bound when null. Sizes range from
        /// startSize to endSize.
        /// </summary>
        int SearchTeamSpaceListExceptQuited(string token, int pageNum, int pageSize, string sortField, bool sortDesc, string teamName, string ownerIds, int userId, DateTime? startTime, DateTime? endTime, long startSize, long endSize, int state, out int totalCount, out List<IRptTeamFolderAndUserCount> listTeamFolder);

        /// <summary>
        /// Counts a team's users inside and outside the team.
        /// </summary>
        int GetTeamUserCount(string token, int teamId, out int inTeamUserCount, out int outTeamUserCount);

        /// <summary>
        /// Counts personal folders between two percentages.
        /// </summary>
        int GetPersonalFolderCountByUsagePercent(string token, string strPercentStart, string strPecentEnd, out int totalCount);
        #endregion

        #region 文件版本上传
        /// <summary>
        /// Builds the download arguments for external download.
        /// </summary>
        int GetArgsForExtDownload(string token, int fileId, int fileVerId, int requiredPermission, out DownloadArgs args);

        /// <summary>
        /// Sets a version's creation type.
        /// </summary>
        int UpdateFileVerFileCreateType(string token, int verId, int fileCreateType);

        /// <summary>
        /// fileUploadStrategy defaults to an empty string, so callers that omit it and callers that
        /// pass "" reach the implementation identically. CreateFileSubVersion has no such
        /// parameter.
        /// </summary>
        int CreateFileVersion(int regionId, string token, int fileId, long length, string fileName, string fileExtName, int shareId, out FileVerValueInfo fileVerValueInfo, string fileUploadStrategy = "");

        /// <summary>
        /// Like CreateFileVersion, but with no strategy parameter.
        /// </summary>
        int CreateFileSubVersion(int regionId, string token, int fileId, long length, string fileName, string fileExtName, int shareId, out FileVerValueInfo fileVerValueInfo);

        /// <summary>
        /// Completes a version, with firstVer marking the first version.
        /// </summary>
        int CompleteFilever(string token, int regionId, int fileVerId, bool firstVer, long length);

        /// <summary>
        /// Marked Obsolete with the error flag set to true, so any call to this overload fails to
        /// compile. Route completion through CompleteFileverForStrategyUpdate instead. The
        /// declaration stays so implementers still carry the member.
        /// </summary>
        [Obsolete("2021年1月5日，使用CompleteFileverForStrategyUpdate替代改函数", true)]
        int CompleteFileverForUpdate(string token, int fileVerId, bool firstVer, long length, bool isOverLay);

        /// <summary>
        /// Same rule as the overload above: the error flag makes every call a compile error. The
        /// extra optMsg has no live caller path through this member.
        /// </summary>
        [Obsolete("2021年1月5日，使用CompleteFileverForStrategyUpdate替代改函数", true)]
        int CompleteFileverForUpdate(string token, int fileVerId, bool firstVer, long length, bool isOverLay, string optMsg);

        /// <summary>
        /// Obsolete with the error flag set, so publish-code completion cannot be called here.
        /// CompleteFileverForStrategyUpdate takes the same code through its optional code
        /// parameter.
        /// </summary>
        [Obsolete("2021年1月5日，使用CompleteFileverForStrategyUpdate替代改函数", true)]
        int CompletePublishFilever(string token, int fileVerId, bool firstVer, long length, string code);

        /// <summary>
        /// Replaces the three obsolete completion members. Every parameter after
        /// priroroFileVerUpdateStrategy is optional, so existing callers keep compiling when one is
        /// added at the end. New parameters must also go at the end and stay optional, or those
        /// callers break.
        /// </summary>
        int CompleteFileverForStrategyUpdate(string token, int fileId, int fileVerId, long fileLength, PriroroFileVerUpdateStrategy priroroFileVerUpdateStrategy, string optMsg = null, string code = null, string fileRemark = null, DateTime? lastModifiedDate = null, int? sourceFileVerId = null);

        /// <summary>
        /// duplicatedUpdating marks an update of a duplicate.
        /// </summary>
        int CompleteLastFilever(string token, int fileId, int fileVerId, bool firstVer, long length, bool duplicatedUpdating);

        /// <summary>
        /// Adds the region and isOverLay to the overload above.
        /// </summary>
        int CompleteLastFileverForUpdate(string token, int regionId, int fileId, bool firstVer, long length, bool duplicatedUpdating, bool isOverLay);

        /// <summary>
        /// Publish-code form of completing the last version.
        /// </summary>
        int CompletePublishLastFilever(string token, int fileId, bool firstVer, long length, bool duplicatedUpdating, string code);

        /// <summary>
        /// Returns the file objects keyed by id, instead of paths and names.
        /// </summary>
        int GetFilePermListByUser(string token, int userId, bool isSDcContentSafe, List<int> fileIds, out Dictionary<int, int> permFileDic, out Dictionary<int, int> resultFileDic, out Dictionary<int, IEDoc2File> fileDic);

        /// <summary>
        /// Same fields as AddMessageToMessageList.
        /// </summary>
        int WriteMessage(string token, int userId, int operatorId, int optType, int msgType, int optParentId, string optParentName, int optSourceId, string optSourceName, int optDestId, string optDestName, int msgNotifyType, string msgContent);
        #endregion

        #region 标签
        /// <summary>
        /// tagType is nullable, so null means no type filter.
        /// </summary>
        int GetTags(string token, string tagName, int? tagType, string tagId, out Dictionary<object, object> objIdList);

        /// <summary>
        /// Returns the tags a creator made.
        /// </summary>
        int GetTagsByCreatorId(int creatorId, out IList<object> tags);

        /// <summary>
        /// quteryChildFiles widens the search to child files.
        /// </summary>
        int GetTags(string token, string tagName, int? tagType, string tagId, bool quteryChildFiles, out Dictionary<object, object> objIdList);

        /// <summary>
        /// Returns one page of tags by theme color.
        /// </summary>
        int GetTagsAll(string token, int PageNum, int themeColor, out List<Dictionary<string, string>> objIdList);

        /// <summary>
        /// sortDesc and sortField come after the out parameters.
        /// </summary>
        int GetObjIdsByTag(string token, string tagName, int? tagType, string tagId, string tagContent, int pageNum, int pageSize, out List<string> objIdList, out int totalCount, bool sortDesc, string sortField);

        /// <summary>
        /// Creates several user tags at once.
        /// </summary>
        int CreateUserTagBatch(string token, List<string> tagNames);

        /// <summary>
        /// Creates one user tag.
        /// </summary>
        int CreateUserTag(string token, string tagName);

        /// <summary>
        /// Finds tags by fuzzy name.
        /// </summary>
        int GetTagsByFuzzyName(string token, string tagName, out Dictionary<object, object> tagNameList);
        #endregion

        #region 后台操作日志
        /// <summary>
        /// Logs an add or delete in the background log.
        /// </summary>
        void BackgroundOperationLogAddorDelete(string token, string Modular, string logInformation, string OperationType);

        /// <summary>
        /// Generic over T, so old and new values of any one type can be compared and logged.
        /// </summary>
        void BackgroundOperationLogUpdate<T>(string token, string Modular, T regionInfoOld, T regionInfoNew, string SobjectKey = "");
        #endregion

        #region 文件查询与路径
        /// <summary>
        /// The parameter fileRemarkout ends the inputs here, unlike fileRemark in the overload
        /// below. This form returns ids only.
        /// </summary>
        int GetAllFileList(string token, int pageNum, int pageSize, string sortField, bool sortDesc, int folderId, string fileName, string fileVerVode, int fileCreator, DateTime fileCreateTimeStart, DateTime fileCreateTimeEnd, int fileModifyOperator, DateTime fileModifyTimeStart, DateTime fileModifyTimeEnd, int fileSecuityLevel, string fileCurVerNumStr, string fileExtName, string fileRemarkout, out List<int> fileIds, out int totalCount);

        /// <summary>
        /// Returns file objects instead of ids.
        /// </summary>
        int GetAllFileList(string token, int pageNum, int pageSize, string sortField, bool sortDesc, int folderId, string fileName, string fileVerVode, int fileCreator, DateTime fileCreateTimeStart, DateTime fileCreateTimeEnd, int fileModifyOperator, DateTime fileModifyTimeStart, DateTime fileModifyTimeEnd, int fileSecuityLevel, string fileCurVerNumStr, string fileExtName, string fileRemark, out List<IEDoc2File> fileList, out int totalCount);

        /// <summary>
        /// Returns the template version for a file type.
        /// </summary>
        int GetTemplateFileVer(string filetype, out IEDoc2FileVer templateFileVer);

        /// <summary>
        /// Also returns thisFolder and a userId.
        /// </summary>
        int GetFolderById(string token, int folderId, out IEDoc2Folder folder, out Dictionary<string, object> thisFolder, out int userId);

        /// <summary>
        /// Space used under a path within a time range, in a given format.
        /// </summary>
        int GetSpaceUsedList(string folderPath, string format, DateTime startTime, DateTime EndTime, out List<IEDoc2SpaceUsedEntity> fileList);

        /// <summary>
        /// Sets a file's state to normal.
        /// </summary>
        int SetFileStateNormal(string token, int fileId);

        /// <summary>
        /// Takes the folder object rather than its id.
        /// </summary>
        int NewCheckFolderPermission(int userId, IEDoc2Folder folder, int permissionType);

        /// <summary>
        /// Counts a user's file and folder permissions.
        /// </summary>
        int GetFileAndFolderPermissionCount(int userid);

        /// <summary>
        /// Returns a user's object permissions.
        /// </summary>
        int GetUserObjPermByUserId(int userid);

        /// <summary>
        /// Removes one user's permissions, with newUserId naming another user.
        /// </summary>
        void RemovePermissionsByUserId(string token, int userId, int newUserId);

        /// <summary>
        /// Returns its result through an out parameter, with a void return.
        /// </summary>
        void GetMdmOpt(int optId, out Priroro2MdmOpt mdmOptDataEntity);

        /// <summary>
        /// Path of a file.
        /// </summary>
        string GetFilePathByFileId(int fileId);

        /// <summary>
        /// Path of a folder.
        /// </summary>
        string GetFolderPathByFolderId(int folderId);

        /// <summary>
        /// Paths keyed by file id.
        /// </summary>
        Dictionary<int, string> GetFilePathsByFileIds(List<int> fileIds);

        /// <summary>
        /// Paths keyed by folder id.
        /// </summary>
        Dictionary<int, string> GetFolderPathsByFolderIds(List<int> folderIds);

        /// <summary>
        /// showReferenceFile controls whether reference files are listed.
        /// </summary>
        int GetPersonPriroRo2FolderChildren(string token, int folderId, int pageNum, int pageSize, string sortFileName, string sortFolderName, bool sortDesc, bool showReferenceFile, out int totalCount, out List<IEDoc2Folder> listFolder, out List<IEDoc2File> listFile);

        /// <summary>
        /// The required-parameter version of GetAllChildrenDocumentList. It takes both a folder id
        /// and a parent path; the other two overloads take only one of them.
        /// </summary>
        int GetAllChildrenDocumentList(int operatorId, int folderId, string parentFolderPath, bool isDelete, OperationType operationType, DateTime? opertionTime, out List<PriroRo2FolderOperation> folderList, out List<PriroRo2FileOperation> fileList);

        /// <summary>
        /// isDelete and opertionTime are optional here too. This is the only overload keyed by path
        /// alone with no operator id, so it cannot take the operator into account from its
        /// parameters.
        /// </summary>
        int GetAllChildrenDocumentList(string parentFolderPath, out List<PriroRo2FolderOperation> folderList, out List<PriroRo2FileOperation> fileList, bool isDelete = false, DateTime? opertionTime = null);

        /// <summary>
        /// The last three parameters are optional (false, null, ""), so this overload can be called
        /// with only the operator, folder, operation type and two outs. opertionTime null means no
        /// time was given.
        /// </summary>
        int GetAllChildrenDocumentList(int operatorId, int folderId, OperationType operationType, out List<PriroRo2FolderOperation> folderList, out List<PriroRo2FileOperation> fileList, bool isDelete = false, DateTime? opertionTime = null, string ip = "");

        /// <summary>
        /// Undoes a file's in-version creation.
        /// </summary>
        int UndoCreateInVerByfile(string token, int fileId);

        /// <summary>
        /// Creates a root folder with a code and a remark.
        /// </summary>
        int CreateRootFolder(string token, string folderName, string folderCode, string remark);

        /// <summary>
        /// Paged root folders filtered by name.
        /// </summary>
        int GetRootFolderList(string token, string folderName, int pageNum, int pageSize, string sortField, bool sortDesc, out int totalCount, out List<PriroRo2FolderInfo> folderList);
        #endregion


        #region 打包生成CAB文件
        /// <summary>
        /// 打包CAB文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="jsonStr"></param>
        /// <returns></returns>
       int ZipFileOrFolder(string token, string jsonStr, FexAgentInfo fexAgentInfo);




        /// <summary>
        /// 2012-08-28
        /// 配合editend 5.3.0综合协作接口
        /// 需要直接在远程端，对协作空间的文件/文件夹进行打包
        /// </summary>
        /// <param name="token"></param>
        /// <param name="jsonStr"></param>
        /// <returns></returns>
        int FexZipFileOrFolder(string token, string jsonStr);

        /// <summary>
        /// 配合editend 5.3.0综合协作接口
        /// 通知资源引擎服务去读取本地文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        int FexAgentFileSave(string path);


        #endregion
        #region 清理历史版本
        /// <summary>
        /// 根据文件ID，文件版本ID获取文件版本ID
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="fileCreateOperator">文件创建者ID</param>
        /// <param name="lowerCreateTime">文件版本创建时间下限，即创建时间小于此的文件版本将被获取</param>
        /// <param name="fileVerIds">文件版本ID数组</param>
        /// <param name="fileVerState">版本状态，默认正常版本</param>
        /// <returns>1 成功，其他失败</returns>
       int GetFileVerForClear(int fileId, int fileCreateOperator, DateTime lowerCreateTime, out List<int> fileVerIds, int fileVerState = 2);
        #endregion

        #region 清空发布文档定时任务
       /// <summary>
       /// 清空发布码过期的文件夹--设置成发布码但是发布码已经移除了或者文件作者过期了
       /// </summary>
       /// <param name="token"></param>
       /// <returns></returns>
       int ClearExpireFublishFolder(string token, int day);


       /// <summary>
       /// 清空发布码过期的文件
       /// </summary>
       /// <param name="token"></param>
       /// <returns></returns>
       int ClearExpireFublishFile(string token, int day);


        /// <summary>
        /// 配合5.9.0工作文档预览权限重做的
        /// 传入指定的父文件夹Id,只返回该文件夹目录下的子文件夹列表  
        /// </summary>
        /// <param name="parentFolderId"></param>
       ///  <param name="noPermFolderIds">没有权限的文件夹Id例如“22，33,44”这类格式.比如预览的特殊文档文件夹没有权限的话,就需要传入。</param>
        /// <param name="folderList"></param>
        /// <returns></returns>
       int GetHasPermFolderIdListByParentId(int parentFolderId, string noPermFolderIds, out List<PriroRo2FolderBasicInfo> folderList);


        /// <summary>
        /// 备份还原任务-》版本备份
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        int FuseBackupSetComplete(int fileid,int operatorId,int filefusebackup);
        /// <summary>
        /// 备份还原任务-》历史数据-》 重置状态为-1
        /// </summary>
        /// <returns></returns>
        int FuseBackupResetStatus();
        #endregion

        /// <summary>
        /// 2013-12-11.
        /// 检测当前的账号是不是安全扫描的配置账号.这个方法非公开，仅仅在内部使用
        /// </summary>
        /// <param name="currAccount">当前的登陆账号</param>
        /// <returns></returns>
        bool CheckSecurityScanAccounts(string currAccount);

        /// <summary>
        /// 2013-12-12.
        /// 检测当前Token是否为安全扫描服务账号.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        bool CheckSecurityScanAccountsByToken(string token);


        /// <summary>
        /// 2013-12-11.
        /// 用来获取安全扫描的配置是否有效.
        /// 
        /// (注意:下面的代码只读取了如下的标志，没有被重置。这就意味着，一经修改，必须重新启动DocMan的api端)
        /// </summary>
        /// <returns></returns>
        bool GetEnableSecurityScan();

        /// <summary>
        /// 安全扫描 ： 删除文件.
        /// </summary>
        /// <param name="token">验证token</param>
        /// <param name="fileid">文件ID</param>
        /// <returns></returns>
        int SecurityScanDelete(int fileid, int operatorId, string operatorName, string token, string remark);


        /// <summary>
        /// 安全扫描 ： 文件扫描完毕
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="engine">引擎</param>
        /// <returns></returns>
        int SecurityScanSetComplete(int fileid, int operatorId, int engine);

        /// <summary>
        /// 安全扫描 ： 把文件删除的协作恢复
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        int SecurityScanRestore(int operatorId, int fileid);


        #region 文档流转新加

        /// <summary>
        /// 根据主键Id获取文件列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="docViewId"></param>
        /// <param name="argsXml"></param>
        /// <param name="folderList"></param>
        /// <returns></returns>
        int GetFoldersByIds(List<int> folderIds, out List<IEDoc2Folder> folderList);
        #endregion
    }
}
