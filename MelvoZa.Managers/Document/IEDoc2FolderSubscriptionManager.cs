/*
 * Manages folder subscriptions and the members attached to them. Each subscription belongs to an
 * operator on a folder and carries a notify type and a recursive flag. Many operations come in
 * pairs: one overload takes an ILogManagement and a token so the change can be logged, and the
 * other omits them. AddSubscription returns the new subscription id, which AddSubscriptionMember,
 * RemoveSubscriptionMember and GetSubscriptionMemberList then take as subscriptId; the first
 * overload adds a subscription and one member in a single call. Queries list subscriptions per
 * user, per user and folder, for all subscriptions, or for folder and user ids passed as strings.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Services;
using System;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// Removal works at three levels. RemoveSubscription drops a subscription together with its
    /// members. RemoveSubscriptionMember with only subscriptId works on the subscription's members
    /// as a whole, and the three-argument overload picks out a single member by memberId and
    /// memberType. UpdateFolderSubscription identifies the existing subscription by subId, and its
    /// logging overload also takes SubCreateTime.
    /// </summary>
    public interface IEDoc2FolderSubscriptionManager
    {

        /// <summary>
        /// 添加订阅及订阅成员
        /// </summary>
        int AddSubscription(ILogManagement log, string token, int operatorId, int folderId, int notifyType, bool recursive, DmsFolderSubscriptionMemberDataEntity folderSubscriptionMember);

        /// <summary>
        /// 添加订阅
        /// </summary>
        int AddSubscription(int operatorId, int folderId, int notifyType, bool recursive, out int subId);

        /// <summary>
        /// 添加订阅
        /// </summary>
        int AddSubscription(ILogManagement log, string token, int operatorId, int folderId, int notifyType, bool recursive, out int subId);

        /// <summary>
        /// 添加订阅成员
        /// </summary>
        int AddSubscriptionMember(ILogManagement log, string token, int subscriptId, DmsFolderSubscriptionMemberDataEntity folderSubscriptionMember);

        /// <summary>
        /// 添加订阅成员
        /// </summary>
        int AddSubscriptionMember(int subscriptId, DmsFolderSubscriptionMemberDataEntity folderSubscriptionMember);


        /// <summary>
        /// 删除订阅以及订阅成员
        /// </summary>
        int RemoveSubscription(ILogManagement log, string token, int subscriptId);


        /// <summary>
        /// 删除订阅以及订阅成员
        /// </summary>
        int RemoveSubscription(int subscriptId);

        /// <summary>
        /// 删除订阅成员
        /// </summary>
        int RemoveSubscriptionMember(int subscriptId);


        /// <summary>
        /// 在修改订阅成员时，删除订阅成员
        /// </summary>
        int RemoveSubscriptionMember(ILogManagement log, string token, int subscriptId);

        /// <summary>
        /// 在修改后删除订阅成员
        /// </summary>
        int RemoveSubscriptionMemberUpdate(string token,int subscriptId);
        /// <summary>
        /// 在修改后删除订阅成员
        /// </summary>
        int RemoveSubscriptionMemberUpdate(int subscriptId);

        /// <summary>
        /// 删除订阅成员
        /// </summary>
        int RemoveSubscriptionMember(int subscriptId, int memberId, int memberType);

        /// <summary>
        /// 获取订阅成员
        /// </summary>
        int GetSubscriptionMemberList(int subscriptId, out List<DmsFolderSubscriptionMemberDataEntity> folderSubscriptionMemberList);

        /// <summary>
        /// 获取订阅
        /// </summary>
        int GetSubscriptionDataEntity(int folderId, int userId, out DmsFolderSubscriptionDataEntity folderSubscriptionData);

        /// <summary>
        /// 修改文件夹的快速订阅
        /// </summary>
        int UpdateFolderSubscription(ILogManagement log, string token, int operatorId, int folderId, int notifyType, bool recursive, int subId, DateTime SubCreateTime);

        /// <summary>
        /// 修改文件夹的快速订阅
        /// </summary>
        int UpdateFolderSubscription(int operatorId, int folderId, int notifyType, bool recursive, int subId);

        /// <summary>
        /// 根据类别查看快速订阅
        /// </summary>
        List<DmsFolderSubscriptionDataEntity> GetSubscriptionByFolderIdAndOperatorUserId(int nFolderId, int nLogonerUserId, int nOperationType, int nSourceId, int nSourceType);

        /// <summary>
        /// 获得用户所有订阅表
        /// </summary>
        int GetSubscriptionByUserId(int userId, out List<DmsFolderSubscriptionDataEntity> folderSubscriptionDataList);


        /// <summary>
        /// 获取用户指定文件夹订阅列表
        /// </summary>
        int GetSubscriptionByUserId(int userId, int folderId, out List<DmsFolderSubscriptionDataEntity> folderSubscriptionDataList);

        /// <summary>
        /// 获取所有订阅列表
        /// </summary>
        int GetAllFolderSubscription(out List<DmsFolderSubscriptionDataEntity> folderSubscriptionDataList);

        /// <summary>
        /// 根据文件夹IDS和操作人ID查询
        /// </summary>
        int GetAllFolderSubscriptionByQuery(string folderIds, string userIds, out List<DmsFolderSubscriptionDataEntity> folderSubscriptionDataList);
    }
}
