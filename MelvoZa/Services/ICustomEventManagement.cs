/*
 * Declares the service for custom events bound to folders: adding, changing, deleting, listing and
 * reordering them, plus file and folder actions (move, copy, rename, create) that record an
 * operator. Most members return an int and hand their data back through out parameters. Add,
 * Change and Delete each come in two forms, one taking a token string first and one without it.
 * The newest action overloads take a CustomEventSettingActionSModel and an optional ip string
 * instead of a loose option list.
 */
using MelvoZa.CustomEvent;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    public interface ICustomEventManagement : IBaseManagement
    {
        /// <summary>
        /// eventId carries back the identifier of the event just added; the overload below takes
        /// the same info plus a token.
        /// </summary>
        int AddCustomEvent(CustomEventInfo customEventInfo,out int eventId);
        int AddCustomEvent(string token, CustomEventInfo customEventInfo ,out int eventId);
        int ChangeCustomEvent(CustomEventInfo customEventInfo);
        int ChangeCustomEvent(string token, CustomEventInfo customEventInfo);
        int DeleteCustomEvent(int eventId);
        int DeleteCustomEvent(string token,int eventId);
        /// <summary>
        /// 根据id获取custom Event
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="customEvent"></param>
        /// <returns></returns>
        int GetCustomEventById(int eventId, out CustomEventInfo customEvent);
        /// <summary>
        /// The shorter form has no active filter. The overload that takes active documents folderId
        /// -1 as meaning all folders.
        /// </summary>
        int GetCustomEventList(int folderId, bool includeInherit, out List<CustomEventInfo> customEventList);
        /// <summary>
        /// 根据 folderId ,active 获取 CustomEventInfo List
        /// </summary>
        /// <param name="folderId">文件夹ID，当为 -1 时说明为全部文件夹</param>
        /// <param name="active">根据状态查询0表示本条 ，1表示大于等于本条 ,2 表示小于等于本条 3 表示全部 未审批前状态只可能是1和3 审批后1，2，3都有可能</param>
        /// <param name="includeInherit"></param>
        /// <param name="customEventList"></param>
        /// <returns></returns>
        int GetCustomEventList(int folderId, int active, bool includeInherit, out List<CustomEventInfo> customEventList);
        /// <summary>
        /// 获取所有的CustomEventInfo
        /// </summary>
        /// <param name="includeInherit"></param>
        /// <param name="customEventList"></param>
        /// <returns></returns>
        int GetCustomEventList(bool includeInherit, out List<CustomEventInfo> customEventList);
        /// <summary>
        /// 获取所有的CustomEventInfo
        /// </summary>
        /// <param name="folderId">文件夹ID，当为 -1 时说明为全部文件夹</param>
        /// <param name="active">根据状态查询0表示本条 ，1表示大于等于本条 ,2 表示小于等于本条 3 表示全部 未审批前状态只可能是1和3 审批后1，2，3都有可能</param>
        /// <param name="moment">为空则查询全部，如果有则查询小于该时间的数据</param>
        /// <param name="includeInherit"></param>
        /// <param name="customEventList"></param>
        /// <returns></returns>
        int GetCustomEventListBefore(int folderId, int active, string moment, bool includeInherit, out List<CustomEventInfo> customEventList);
        /// <summary>
        /// 2个自定义事件交换排序号
        /// </summary>        
        /// <param name="eventId1"></param>
        /// <param name="eventId2"></param>
        /// <returns></returns>
        int CustomEventSwapSortOrder(int eventId1, int eventId2);
        /// <summary>
        /// Only one event id is given here, whereas CustomEventSwapSortOrder above needs both
        /// events to reorder.
        /// </summary>
        int MoveDown(int eventId);
        /// <summary>
        /// The MoveFile overloads widen step by step: no sub name, one sub name, an array of sub
        /// names, an array plus an option string, and finally an option with a settings node and
        /// optional ip.
        /// </summary>
        int MoveFile(int fileId, int folderId, int operatorId, string operatorName);
        int MoveFile(int fileId, int folderId, int operatorId, string operatorName, string subName);
        int MoveFile(int fileId, int folderId, int operatorId, string operatorName, string[] subNames);
        /// <summary>
        /// The two MoveFolder forms differ the same way: either sub names plus option, or option
        /// plus a settings node and optional ip.
        /// </summary>
        int MoveFolder(int folderId, int destoryFolderId, int operatorId, string operatorName, string[] subNames, string option);
        int MoveFolder(int folderId, int destoryFolderId, int operatorId, string operatorName, string option, CustomEventSettingActionSModel settingsNode,string ip="");
        int MoveFile(int fileId, int folderId, int operatorId, string operatorName, string[] subNames, string option);
        int MoveFile(int fileId, int folderId, int operatorId, string operatorName, string option, CustomEventSettingActionSModel settingsNode,string ip="");
        /// <summary>
        /// CopyFile and CopyFolder follow the same pattern, ending in a settings-node overload
        /// whose ip argument may be omitted.
        /// </summary>
        int CopyFile(int fileId, int folderId, int operatorId, string operatorName);
        int CopyFile(int fileId, int folderId, int operatorId, string operatorName, string subName, string option);
        int CopyFile(int fileId, int folderId, int operatorId, string operatorName, string option, CustomEventSettingActionSModel settingsNode,string ip="");
        int CopyFolder(int folderId, int destoryFolderId, int operatorId, string operatorName, string subName);
        int CopyFolder(int folderId, int destoryFolderId, int operatorId, string operatorName, string option, CustomEventSettingActionSModel settingsNode,string ip="");
        /// <summary>
        /// Renaming takes either a token and config string, or an operator id with a settings node;
        /// RenameFolder and the create calls only offer the token-and-config form.
        /// </summary>
        int RenameFile(string token, string config, int fileId, int folderId, string fileExtName);
        int RenameFile(int fileId, int folderId, string fileExtName, int operatorId,CustomEventSettingActionSModel settingsNode,string ip="");
        int RenameFolder(string token, string config, int folderID, string folderExtName);
        int CreateFolder(string token, string config, int fileId, int folderId,  int parentFolderId);
        int CreateFolderToFolder(string token,string config, int folderId, int folderParentFolderId, int parentFolderId);
        /// <summary>
        /// 把之前的角本转换为json 格式存储
        /// </summary>
        void CustomEventConvertToJson();
        /// <summary>
        /// Returns a string instead of an int, so there is no separate result code to check for
        /// this call.
        /// </summary>
        string ConvertCron(string settings);
    }
}
