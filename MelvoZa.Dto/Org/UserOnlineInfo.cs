namespace MelvoZa.Dto.Org
{
    using System.ComponentModel.DataAnnotations;

    using Newtonsoft.Json;
    using System;
    using MessagePack;

    /// <summary>
    /// 用戶實體信息类
    /// </summary>	
    public class UserOnlineInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public virtual string Account { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// 小时
        /// </summary>
        public virtual int Hour { get; set; }

        /// <summary>
        /// 客户端类型
        /// </summary>
        public virtual AuthenticationClientType ClientType { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public virtual DateTime LoginTime { get; set; }
    }

    /// <summary>
    /// 用户登录队列
    /// </summary>
    public class UserOnlineQueue
    {
        /// <summary>
        /// Parameterless constructor so that serializers can create an empty item.
        /// </summary>
        public UserOnlineQueue() { }
        /// <summary>
        /// Pairs an online record with what should happen to it in the queue; neither value is
        /// checked.
        /// </summary>
        public UserOnlineQueue(UserOnlineInfo userOnlineInfo, OnlineQueueType onlineQueueType)
        {
            this.OnlineQueueType = onlineQueueType;
            this.UserOnlineInfo = userOnlineInfo;
        }
        /// <summary>
        /// 用户登录信息
        /// </summary>
        public UserOnlineInfo UserOnlineInfo { get; set; }

        /// <summary>
        /// OnlineQueueType
        /// </summary>
        public OnlineQueueType OnlineQueueType { get; set; }
    }
}
