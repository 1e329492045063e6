using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// Contract for file subscriptions and their members.
    /// </summary>
    public interface IEDoc2FileSubscriptionManager
    {
        /// <summary>
        /// 用户订阅文件
        /// </summary>
        /// <param name="operatorId">订阅用户Id</param>
        /// <param name="fileId">被订阅文件Id</param>
        /// <param name="notifyType">提醒方式</param>
        /// <param name="fileSubscriptionMember">订阅者</param>
        /// <returns>成功返回0,失败返回错误码</returns>
        int AddSubscription(int operatorId, int fileId, int notifyType,bool recursive, DmsFileSubscriptionMemberDataEntity fileSubscriptionMember);

        /// <summary>
        /// 添加文件订阅成员
        /// </summary>
        /// <param name="subscriptId">订阅Id</param>
        /// <param name="fileSubscriptionMember">订阅成员</param>
        /// <returns>成功返回0,失败返回错误码</returns>
        int AddSubscriptionMember(int subscriptId, DmsFileSubscriptionMemberDataEntity fileSubscriptionMember);

        /// <summary>
        /// 退订文件
        /// </summary>
        /// <param name="subscriptId">订阅Id</param>
        /// <returns>成功返回0,失败返回错误码</returns>
        int RemoveSubscription(int subscriptId);

        /// <summary>
        /// 移除文件订阅成员
        /// </summary>
        /// <param name="subscriptId">订阅Id</param>
        /// <param name="memberId">成员Id</param>
        /// <param name="memberType">成员类型</param>
        /// <returns>成功返回0,失败返回错误码</returns>
        int RemoveSubscriptionMember(int subscriptId, int memberId, int memberType);

        /// <summary>
        /// 获取文件订阅成员列表
        /// </summary>
        /// <param name="subscriptId">订阅Id</param>
        /// <param name="fileSubscriptionMemberList">文件订阅者列表</param>
        /// <returns>成功:获取的数据条数 失败:返回错误码</returns>
        int GetSubscriptionMemberList(int subscriptId, out List<DmsFileSubscriptionMemberDataEntity> fileSubscriptionMemberList);

        /// <summary>
        /// Finds the subscription by file and user together.
        /// </summary>
        int GetSubscriptionDataEntity(int fileId, int userId, out DmsFileSubscriptionDataEntity fileSubscriptionData);
    }
}
