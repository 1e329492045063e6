/*
 * Holds one tenant registration request: account type, contact fields, company name, password,
 * validation code values and creation time. Every property is virtual and settable, and none has
 * an initializer, so all start at their defaults.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class TenantRegisterInfo
    {
        /// <summary>
        /// 程序分配ID，主键
        /// </summary>
        public virtual string ID { get; set; }

        public virtual AccountType AccountType { get; set; }

        public virtual string Mobile { get; set; }

        public virtual string Email { get; set; }

        public virtual string Name { get; set; }

        public virtual string CompanyName { get; set; }

        public virtual string Password { get; set; }

        public virtual string ValidateCode { get; set; }

        public virtual string ValidateCodeGuid { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime? CreateTime { get; set; }
    }
}
