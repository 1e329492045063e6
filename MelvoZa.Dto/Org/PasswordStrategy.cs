using MelvoZa.Dto.Common;
using MessagePack;
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 密码策略
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class PasswordStrategy
    {
        /// <summary>
        /// 默认密码
        /// </summary>
        public string DefaultPassword { get; set; }
        /// <summary>
        /// 是否强制修改
        /// </summary>
        public bool IsForcedModify { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// 强度 是否启用复杂度
        /// </summary>
        public bool Complicated { get; set; }
        /// <summary>
        /// 有效期 30  0：不限制；1.3.5.7.15.30.45.90；
        /// </summary>
        public int ValidDays { get; set; }
        /// <summary>
        /// 有效期失效提前提醒天数 1.3.5.7
        /// </summary>
        public int InvalidNotifyDays { get; set; }
        /// <summary>
        /// 登录尝试次数
        /// </summary>
        public int AllowTryTimes { get; set; }
        /// <summary>
        /// 锁定时间(分钟)
        /// </summary>
        public int LockMinutes { get; set; } = 5;
    }

    /// <summary>
    /// 密码策略返回对象
    /// </summary>
    [MessagePackObject(true)]
    public class PasswordStrategyReturnModel : ReturnResult
    {
        /// <summary>
        /// Strategy carried next to the ReturnResult fields and keyed by its property name. A new
        /// PasswordStrategy starts with LockMinutes at 5 and every other number at 0, which for
        /// ValidDays means no limit.
        /// </summary>
        public PasswordStrategy PasswordStrategy { get; set; }
    }
}
