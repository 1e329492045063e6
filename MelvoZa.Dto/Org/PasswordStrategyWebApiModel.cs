/*
 * Serializable API model of a password policy that uses lower-case property names. The
 * parameterless constructor leaves every property at its type default. The PasswordStrategy
 * constructor copies the seven policy values one to one into the matching properties.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class PasswordStrategyWebApiModel
    {
        public PasswordStrategyWebApiModel()
        {

        }
        /// <summary>
        /// Chains to the parameterless constructor first and then copies each value. A null
        /// strategy throws NullReferenceException at the first property read.
        /// </summary>
        public PasswordStrategyWebApiModel(PasswordStrategy strategy):this()
        {
            allowTryTimes = strategy.AllowTryTimes;
            complicated = strategy.Complicated;
            defaultPassword = strategy.DefaultPassword;
            invalidNotifyDays = strategy.InvalidNotifyDays;
            isForcedModify = strategy.IsForcedModify;
            length = strategy.Length;
            validDays = strategy.ValidDays;
        }
        /// <summary>
        /// 默认密码
        /// </summary>
        public string defaultPassword { get; set; }
        /// <summary>
        /// 是否强制修改密码
        /// </summary>
        public bool isForcedModify { get; set; }

        /// <summary>
        ///  限定密码长度
        /// </summary>
        public int length { get; set; }
        /// <summary>
        /// 是否强制复杂密码
        /// </summary>
        public bool complicated { get; set; }
        /// <summary>
        /// 口令有效期
        /// </summary>
        public int validDays { get; set; }
        /// <summary>
        /// 过期提交通知
        /// </summary>
        public int invalidNotifyDays { get; set; }
        /// <summary>
        /// 错误次数锁定帐号
        /// </summary>
        public int allowTryTimes { get; set; }

    }
}
