namespace MelvoZa.Dto.Org
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MessagePack;
    using Newtonsoft.Json;

    /// <summary>
    /// 用戶實體創建類
    /// </summary>	
    [MessagePackObject(true), Serializable]
    public class UserCreateInfo
    {
        /// <summary>
        /// Backing field so that every assignment to Code is trimmed.
        /// </summary>
        private string _code;
        /// <summary>
        /// 用户编号
        /// </summary>
        public virtual string Code {
            get { return this._code; }
            set {
                if(value != null)
                    value = value.Trim();
            
                this._code = value;
            }
        }
        
        /// <summary>
        /// 外部系统Id
        /// </summary>
        public virtual string ThirdPartId { get; set; }
                
        /// <summary>
        /// Backing field so that every assignment to Account is normalized.
        /// </summary>
        private string _account;
        /// <summary>
        /// 账号
        /// </summary>
        public virtual string Account {
            get { return this._account; }
            // Lower-cases and then trims, so " Alice " is stored as "alice". This keeps account
            // lookups case-insensitive from this side; null is kept as null.
            set {
                if(value != null)
                    value = value.ToLower().Trim();
            
                this._account = value;
            }
        }
        
        /// <summary>
        /// 密码
        /// </summary>
        public virtual string Password { get; set; }

        /// <summary>
        /// 电子邮件
        /// </summary>
        public virtual string Email { get; set; }

        /// <summary>
        /// 当前语言
        /// </summary>
        public virtual string Lang { get; set; }

        private string _name;
        /// <summary>
        /// 用户名称
        /// </summary>
        public virtual string Name {
            get { return this._name; }
            // Trims the display name; null passes through unchanged.
            set {
                if(value != null)
                    value = value.Trim();
            
                this._name = value;
            }
        }
        
        /// <summary>
        /// 职务Id
        /// </summary>
        public virtual string MainPositionId { get; set; }
        
        /// <summary>
        /// 主部门Id
        /// </summary>
        public virtual string MainDid { get; set; }
        
        /// <summary>
        /// 性别
        /// </summary>
        public virtual Gender Gender { get; set; }
        
        /// <summary>
        /// 角色
        /// </summary>
        public virtual UserRole Role { get; set; }
        
        /// <summary>
        /// 生日
        /// </summary>
        public virtual DateTime? Birthday { get; set; }
        
        /// <summary>
        /// 办公电话
        /// </summary>
        public virtual string Telephone { get; set; }
        
        /// <summary>
        /// 手机
        /// </summary>
        public virtual string Mobile { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public virtual UserStatus Status { get; set; }
        
        /// <summary>
        /// 传真
        /// </summary>
        public virtual string Fax { get; set; }
        
        /// <summary>
        /// 过期时间
        /// </summary>
        public virtual DateTime? ExpirationDate { get; set; }
                       
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
       
        /// <summary>
        /// 排序
        /// </summary>
        public virtual int Sort { get; set; }

        /// <summary>
        /// 生效时间
        /// </summary>
        public virtual DateTime? EnableTime { get; set; }

        /// <summary>
        /// 开启个人文件柜
        /// </summary>
        public bool EnablePersonFolder { get; set; }

        /// <summary>
        /// 个人文件柜最大文件夹大小
        /// </summary>
        public long MaxFolderSzie { get; set; }

        /// <summary>
        /// 用户来源
        /// </summary>
        public Origin Origin { get; set; }
        /// <summary>
        /// Unlike most members of this class, this one is not virtual.
        /// </summary>
        public int SecLevel { get; set; }

        /// <summary>
        /// 兼职职位
        /// </summary>
        public virtual List<string> UserPositions { get; set; } = new List<string>();

        /// <summary>
        /// 用户组
        /// </summary>
        public virtual List<string> UserGroups { get; set; } = new List<string>();
    }
}
