/*
 * Declares how document views are managed per entry: creating and deleting views, changing or
 * resetting an entry's view and default view, and reading the view lists that apply to folders,
 * favorites and searches. Each method returns an int. Data other than that int comes back through
 * out parameters.
 */
using System.Collections.Generic;
using MelvoZa.Dto.Org;
using MelvoZa.Document;
using MelvoZa.PermCtrl;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document.DocView;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2DocViewManager
    {
        int GetFolderViewModeList(int instanceId, out List<IFolderViewMode> folderViewModeList);

        int CreateDocView(DocViewInfo docViewInfo, out int docViewId);

        //文档修改视图
        int ChangeEntryDocView(string configString,int entryId, string viewMode);

        //文档删除视图
        int DeleteDocView(int entryId, int entryType);

        int GetEntryDefaultDocViewList( out List<DocViewInfo> defaultDocViewInfoList, out List<DocViewInfo> systemDefaultDocViewList);

        int IsMetaDocView(string whereStr, out bool isAvailable, out List<DocViewInfo> defaultDocViewInfoList);

        int ChangeEntryDefaultDocView(string configString,int entryId, string viewMode);

        /// <summary>
        /// Folder ids arrive as strings, not ints, and the answer comes back through isAvailable
        /// rather than through the returned int.
        /// </summary>
        int IsDocViewAvailableToFolder(int docViewId, string[] folderIds, out bool isAvailable);

        int ResetEntryDefaultDocView(int entryId);

        int ResetEntryDocView(int entryId);

        int GetFolderDefaultView(int folderId, string folderPath, out int viewId);

        /// <summary>
        /// 获得Entry的视图列表，会从Entry视图表、继承视图表、必选视图表中获取数据
        /// </summary>
        /// <param name="entryId">目录Id</param>
        /// <param name="docViewList">视图列表</param>
        /// <returns>错误码</returns>
        int GetEntryDocViewList(int entryId, out List<DocViewInfo> docViewList);

        int GetEntryDocViewList(IEDoc2Folder folder, out List<DocViewInfo> docViewList);

        int GetFavoriteDocViewList(int entryType, int entryId, out List<DocViewInfo> docViewInfoList);

        int GetSearchDocViewList(int entryType, int entryId, out List<DocViewInfo> docViewInfoList);

        /// <summary>
        /// Batch form of DeleteDocView: every entry in the list shares the one entryType.
        /// </summary>
        int DeleteDocView(List<int> entryIds, int entryType);
    }
}
