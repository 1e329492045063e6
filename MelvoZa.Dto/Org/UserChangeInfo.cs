/*
 * Holds the editable fields of a user. With MessagePackObject(true), MessagePack uses property
 * names as keys. The UserInfo constructor copies the stored user's values, but it leaves
 * UserPositions empty, UserGroups null and Lang null for the caller to fill.
 */
namespace MelvoZa.Dto.Org
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MessagePack;
    using Newtonsoft.Json;

    /// <summary>
    /// 用戶實體編輯類
    /// </summary>	
    [MessagePackObject(true), Serializable]
    public class UserChangeInfo
    {
        /// <summary>
        /// Leaves every field at its default; UserPositions still starts as an empty list.
        /// </summary>
        public UserChangeInfo()
        {
        }

        /// <summary>
        /// The userInfo must not be null. Most values copy one to one, but the main department
        /// comes from MainDepartmentId.
        /// </summary>
        public UserChangeInfo(UserInfo userInfo)
        {
            this.ID = userInfo.ID;
                        
            this.Birthday = userInfo.Birthday;
                        
            // The check keeps Trim from being called on null. An empty code is skipped, so Code
            // stays null rather than "". For example, "  U01 " is stored as "U01"; the setter
            // trims again with no further change.
            if(!string.IsNullOrEmpty(userInfo.Code)) {            
                this.Code = userInfo.Code.Trim();
            }
            
            this.Email = userInfo.Email;
                        
            this.ExpirationDate = userInfo.ExpirationDate;
                        
            this.EnableTime = userInfo.EnableTime;
                        
            this.Fax = userInfo.Fax;
                        
            this.Gender = userInfo.Gender;
                        
            this.Mobile = userInfo.Mobile;
                        
            this.Name = userInfo.Name;
                        
            this.Remark = userInfo.Remark;
                        
            this.Telephone = userInfo.Telephone;
                        
            this.ThirdPartId = userInfo.ThirdPartId;
            this.EnablePersonFolder = userInfo.EnablePersonFolder;
            // UserInfo names this MainDepartmentId; in this model it is MainDid.
            this.MainDid = userInfo.MainDepartmentId;
            this.MainPositionId = userInfo.MainPositionId;
            this.MaxFolderSzie = userInfo.MaxFolderSzie;
            this.SecLevel = userInfo.SecLevel;
            this.Sort = userInfo.Sort;
        }
        
        /// <summary>
        /// 编号
        /// </summary>
        public virtual string ID { get; set; }
                
        /// <summary>
        /// Backing field for Code, so every write passes through the trimming setter.
        /// </summary>
        private string _code;
        /// <summary>
        /// 用户编号
        /// </summary>
        public virtual string Code {
            get { return this._code; }
            // Any non-null value is trimmed before storing, and a whitespace-only value becomes
            // "". Null is stored as is.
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
        /// 电子邮件
        /// </summary>
        public virtual string Email { get; set; }
        
        /// <summary>
        /// 用户名称
        /// </summary>
        public virtual string Name { get; set; }
        
        /// <summary>
        /// 性别
        /// </summary>
        public virtual Gender Gender { get; set; }
        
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
        /// 传真
        /// </summary>
        public virtual string Fax { get; set; }
        
        /// <summary>
        /// 过期时间
        /// </summary>
        public virtual DateTime? ExpirationDate { get; set; }
        
        /// <summary>
        /// 生效时间
        /// </summary>
        public virtual DateTime? EnableTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public virtual int Sort { get; set; }

        /// <summary>
        /// 职位编号
        /// </summary>
        public virtual List<UserPositionDto> UserPositions { get; set; } = new List<UserPositionDto>();

        /// <summary>
        /// 用户组
        /// </summary>
        public virtual List<string> UserGroups { get; set; }
        /// <summary>
        /// The constructor copies this from the user's SecLevel.
        /// </summary>
        public virtual int SecLevel { get; set; }

        /// <summary>
        /// 主职位
        /// </summary>
        public virtual string MainPositionId { get; set; }

        /// <summary>
        /// 主部门
        /// </summary>
        public virtual string MainDid { get; set; }

        /// <summary>
        /// 开启个人文件柜
        /// </summary>
        public bool EnablePersonFolder { get; set; }

        /// <summary>
        /// 个人文件柜最大文件夹大小
        /// </summary>
        public long MaxFolderSzie { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays null unless assigned.
        /// </summary>
        public string Lang { get; set; }
    }
}
