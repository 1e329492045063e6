/*
 * Declares the index bookkeeping contract. It covers folder, file and file-content index entries
 * with insert, update and delete by id, and per-file, per-version and per-folder index states with
 * failed and waiting lists and parameterless change-all calls. It also covers index sites and
 * their cores. Most members return an int and pass data back through out parameters, while the
 * Get...Count members return the count itself. Several overloads share a name and differ by the
 * element type of their out list, so the caller's declared variable picks the overload.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Services;

namespace MelvoZa.Managers.Search
{
    public interface IEDoc2SearchManager
    {
        /// <summary>
        /// The folder, file and file-content families share one shape: a list read by topN and
        /// indexstate, plus insert, update and delete keyed by a single id.
        /// </summary>
        int GetIndexFolderList(int topN, int indexstate, out List<DmsIndexfolderDataEntity> indexFolderList);
        /// <summary>
        /// Insert and Update take identical parameters: the same six values describe one folder's
        /// index state, time, site, store name and count.
        /// </summary>
        int InsertIndexFolder(int folderId, int indexState, System.DateTime indexTime, int indexSite, string indexStoreName, int indexCount);
        int UpdateIndexFolder(int folderId, int indexState, System.DateTime indexTime, int indexSite, string indexStoreName, int indexCount);
        int DeleteIndexFolder(int folderId);
        int GetIndexFileList(int topN, int indexstate, out List<DmsIndexfileDataEntity> indexFileList);
        int InsertIndexFile(int fileId, int indexState, System.DateTime indexTime, int indexSite, string indexStoreName, int indexCount);
        int UpdateIndexFile(int fileId, int indexState, System.DateTime indexTime, int indexSite, string indexStoreName, int indexCount);
        int DeleteIndexFile(int fileId);
        int GetIndexFileContentList(int topN, int indexstate, out List<DmsIndexfilecontentDataEntity> indexFileContentList);
        /// <summary>
        /// The insert, update and delete names here read IndexContentFile, while the list reader
        /// reads IndexFileContent; all four belong to the file-content family keyed by fileId.
        /// </summary>
        int InsertIndexContentFile(int fileId, int indexState, System.DateTime indexTime, int indexSite, string indexStoreName, int indexCount);
        int UpdateIndexContentFile(int fileId, int indexState, System.DateTime indexTime, int indexSite, string indexStoreName, int indexCount);
        int DeleteIndexContentFile(int fileId);
        int GetCurIndexFile(int fileId, out DmsCurFileIndexDataEntity entity);
        /// <summary>
        /// This overload fills DmsCurFileIndexDataEntity rows; a same-named overload further down
        /// fills DmsIndexfileDataEntity rows instead.
        /// </summary>
        int GetCurIndexFailedFileList(out List<DmsCurFileIndexDataEntity> dmsCurFileEntityList);
        int GetCurIndexWaitingFileList(out List<DmsCurFileIndexDataEntity> dmsCurFileEntityList);
        int ChangeCurIndexFile(DmsCurFileIndexDataEntity entity);
        /// <summary>
        /// This is the parameterless counterpart of ChangeCurIndexFile. The single-get, failed,
        /// waiting, change and change-all set repeats for version index states
        /// (DmsFileIndexDataEntity) and folder index states (DmsFolderIndexDataEntity).
        /// </summary>
        int ChangeCurIndexAllFile();
        /// <summary>
        /// Looked up by file version id, whereas GetCurIndexFile takes a file id.
        /// </summary>
        int GetVerFileIndex(int fileVerId, out DmsFileIndexDataEntity entity);
        int GetVerIndexFailedFileList(out List<DmsFileIndexDataEntity> dmsFileIndexEntityList);
        int GetVerIndexWaitingFileList(out List<DmsFileIndexDataEntity> dmsFileIndexEntityList);
        int ChangeIndexFile(DmsFileIndexDataEntity entity);
        int ChangeIndexFileAll();
        int GetIndexFolder(int folderId, out DmsFolderIndexDataEntity entity);
        int GetIndexFailedFolderList(out List<DmsFolderIndexDataEntity> dmsFolderIndexEntityList);
        int GetIndexWaitingFolderList(out List<DmsFolderIndexDataEntity> dmsFolderIndexEntityList);
        int ChangeIndexFolder(DmsFolderIndexDataEntity entity);
        int ChangeIndexFolderAll();
        int GetIndexSiteList(out List<DmsIndexsiteDataEntity> entityList);
        /// <summary>
        /// This is the only site or core member taking a log sink and a token; SaveIndexSite writes
        /// a site without them.
        /// </summary>
        int ChangeIndexSite(ILogManagement log, string token, DmsIndexsiteDataEntity entity);
        int DeleteIndexSite(int siteId);
        /// <summary>
        /// Cores are listed and deleted by siteId as well as by their own coreId, which ties each
        /// core to one site.
        /// </summary>
        int GetIndexCoreListBySiteId(int siteId, out List<DmsIndexcoreDataEntity> entityList);
        int ChangeIndexCore(DmsIndexcoreDataEntity entity);
        int DeleteIndexCoreByCoreId(int coreId);
        int DeleteIndexCoreBySiteId(int siteId);
        int SaveIndexSite(DmsIndexsiteDataEntity entity);
        int SaveIndexCore(DmsIndexcoreDataEntity entity);
        int GetIndexSiteById(int siteId, out DmsIndexsiteDataEntity entity);
        int GetIndexCoreByCoreId(int coreId, out DmsIndexcoreDataEntity entity);
        /// <summary>
        /// This shares its name with the DmsCurFileIndexDataEntity overload above and is chosen by
        /// the out list's element type. Changing a caller's variable type therefore switches which
        /// overload runs.
        /// </summary>
        int GetCurIndexWaitingFileList(out List<DmsIndexfileDataEntity> dmsIndexfileList);
        int GetCurIndexFailedFileList(out List<DmsIndexfileDataEntity> dmsIndexfileList);
        int ChangeDmsIndexAllFile();
        int ChangeDmsIndexFile(DmsIndexfileDataEntity entity);
        int GetDmsIndexFile(int fileId, out DmsIndexfileDataEntity entity);

        /// <summary>
        /// 获取索引文档失败数量
        /// </summary>
        int GetFailedFileCount();

        /// <summary>
        /// 获取索引文档等待数量
        /// </summary>
        int GetWaitingFileCount();

        /// <summary>
        /// 获取已索引文档数量
        /// </summary>
        int GetIndexNormalCount();


        /// <summary>
        /// 获取索引失败文档列表
        /// </summary>
        int GetCurIndexFailedFileList(int pageNum, int pageSize, out List<DmsIndexfileDataEntity> dmsIndexfileList);
        /// <summary>
        /// 获取索引等待文档列表
        /// </summary>
        int GetCurIndexWaitingFileList(int pageNum, int pageSize, out List<DmsIndexfileDataEntity> dmsIndexfileList);
        /// <summary>
        /// These paged overloads pass pageNum and pageSize through. As with the unpaged pair, the
        /// out element type selects between these and the DmsIndexfileDataEntity versions above.
        /// </summary>
        int GetCurIndexFailedFileList(int pageNum, int pageSize, out List<DmsCurFileIndexDataEntity> dmsCurFileEntityList);
        int GetCurIndexWaitingFileList(int pageNum, int pageSize, out List<DmsCurFileIndexDataEntity> dmsCurFileEntityList);
        /// <summary>
        /// Like the other Get...Count members, these return the count directly, with no out
        /// parameter.
        /// </summary>
        int GetTrsFailedFileCount();
        int GetTrsWaitingFileCount();

        /// <summary>
        /// 获取Trs索引文件夹失败列表
        /// </summary>
        int GetIndexFailedFolderList(int pageNum, int pageSize, out List<DmsIndexfolderDataEntity> dmsIndexFolderEntityList);

        /// <summary>
        /// 获取Trs索引文件夹等待列表
        /// </summary>
        int GetIndexWaitingFolderList(int pageNum, int pageSize, out List<DmsIndexfolderDataEntity> dmsIndexFolderEntityList);


        /// <summary>
        /// 获取Trs索引文件内容失败列表
        /// </summary>
        int GetIndexFailedFileContentList(int pageNum, int pageSize, out List<DmsIndexfilecontentDataEntity> dmsIndexFileContentEntityList);

        /// <summary>
        /// 获取Trs索引文件内容等待列表
        /// </summary>
        int GetIndexWaitingFileContentList(int pageNum, int pageSize, out List<DmsIndexfilecontentDataEntity> dmsIndexFileContentEntityList);


        /// <summary>
        /// 获取已索引文件夹数量
        /// </summary>
        int GetIndexNormalFolderCount();


        /// <summary>
        /// 获取等待文件夹数量
        /// </summary>
        int GetWaitingFolderCount();


        /// <summary>
        /// 获取失败文件夹数量
        /// </summary>
        int GetFailedFolderCount();


        /// <summary>
        /// 获取失败文件内容数量
        /// </summary>
        int GetFailedFileContentCount();


        /// <summary>
        /// 获取等待文件内容数量
        /// </summary>
        int GetWaitingFileContentCount();


        /// <summary>
        /// 获取已索引文件内容数量
        /// </summary>
        int GetIndexNormalFileContentCount();


        /// <summary>
        /// 获取trs文件夹索引对象
        /// </summary>
        int GetDmsIndexFolder(int folderId, out DmsIndexfolderDataEntity entity);

        /// <summary>
        /// 批量将trs文件夹索引置为等待
        /// </summary>
        int ChangeDmsIndexAllFolder();


        /// <summary>
        /// 修改trs文件夹索引置为等待
        /// </summary>
        int ChangeDmsIndexFolder(DmsIndexfolderDataEntity entity);

        /// <summary>
        /// 获取Trs文件内容索引
        /// </summary>
        int GetDmsIndexFileContent(int fileId, out DmsIndexfilecontentDataEntity entity);

        /// <summary>
        /// 批量将TRS文件内容索引置为等待
        /// </summary>
        int ChangeDmsIndexAllFileContent();

        /// <summary>
        /// 修改TRS文件内容索引为等待
        /// </summary>
        int ChangeDmsIndexFileContent(DmsIndexfilecontentDataEntity entity);

        /// <summary>
        /// 根据文件夹ID删除Dms_IndexFolder中相应文件夹
        /// </summary>
        int DeleteDmsIndexFolderByFolderId(int folderId);
        /// <summary>
        /// These delete file-content and file index rows by fileId, matching
        /// DeleteDmsIndexFolderByFolderId for folders.
        /// </summary>
        int DeleteDmsIndexFileContentByFileId(int fileId);
        int DeleteDmsIndexFileByFileId(int fileId);
    }
}
