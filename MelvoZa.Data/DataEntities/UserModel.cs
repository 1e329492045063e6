/*
 * Maps a user account to the org_user table through NHibernate mapping attributes. One constructor
 * builds a new record from a UserCreateInfo: it normalizes the account and code, copies the other
 * fields, stamps the creation, change and password-change times with the current time, and
 * generates a fresh secret key. The parameterless constructor leaves the fields at their defaults
 * apart from SecretKey, which its initializer always fills. Every property is virtual, as
 * NHibernate needs for proxying.
 */
using System;

using NHibernate;
using NHibernate.Mapping.Attributes;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Enums such as Gender, UserStatus and Origin are mapped with an Int32 type, so they are
    /// stored as their numeric values.
    /// </summary>
    [Class(Table = "org_user")]
    [Serializable]
    public class UserModel
    {
        /// <summary>
        /// NHibernate creates instances with this constructor and then sets the properties from the
        /// row, so the SecretKey generated by the initializer is replaced by the stored one.
        /// </summary>
        public UserModel()
        {
        }
        /// <summary>
        /// Builds a new, unsaved user. IdentityId stays 0 until the generator assigns it, and ID,
        /// Creator, PersonalFolderId and PasswordWrongCount stay at their defaults.
        /// </summary>
        public UserModel(UserCreateInfo userInfo)
        {
            // Lowercases first, then trims, using the current culture for the case change; "
            // Alice " becomes "alice". A null Account throws here, before any other field is set.
            Account = userInfo.Account.ToLower().Trim();
            Birthday = userInfo.Birthday;
            // Only a non-empty code is trimmed and stored, so an empty or null code leaves Code
            // null rather than an empty string in the unique user_code column. A code made only of
            // spaces passes this check and becomes an empty string.
            if (!string.IsNullOrEmpty(userInfo.Code))
            {
                Code = userInfo.Code.Trim();
            }
            // As with Code, an empty email is stored as null, not as an empty string.
            if (!string.IsNullOrEmpty(userInfo.Email))
            {
                Email = userInfo.Email;
            }
            ExpirationTime = userInfo.ExpirationDate;
            Fax = userInfo.Fax;
            SecLevel = userInfo.SecLevel;
            Gender = userInfo.Gender;
            // The Role column is an int, so the DTO's role value is cast down to its number.
            Role = (int)(userInfo.Role);
            Mobile = userInfo.Mobile;
            Name = userInfo.Name;
            Password = userInfo.Password;
            Remark = userInfo.Remark;
            Lang = userInfo.Lang;
            EnablePersonFolder = userInfo.EnablePersonFolder;
            MaxFolderSzie = userInfo.MaxFolderSzie;
            Origin = userInfo.Origin;
            MainDid = userInfo.MainDid;
            // The DTO's MainPositionId is stored in the MainPid column.
            MainPid = userInfo.MainPositionId;
            Status = userInfo.Status;
            Telephone = userInfo.Telephone;
            ThirdPartId = userInfo.ThirdPartId;
            EnableTime = userInfo.EnableTime;
            Sort = userInfo.Sort;
            // DateTime.Now is read three times, so these three stamps can differ by a few ticks.
            CreateTime = DateTime.Now;
            ChangeTime = DateTime.Now;
            PasswordChangeTime = DateTime.Now;
            // The authenticator check starts off for every newly created user.
            GAStatus = false;
            // Replaces the key the property initializer already generated. Format "N" gives 32 hex
            // digits without hyphens, uppercased, which fits the 64-character column.
            SecretKey = Guid.NewGuid().ToString("N").ToUpper();

        }

        /// <summary>
        /// 用户标识ID
        /// 主键ID，由native生成器生成，sequence_name为序列名，initial_value为起始值
        /// </summary>
        [Id(0, Name = "IdentityId", Column = "user_identityID", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_user_sequence")]
        [Param(4, Name = "initial_value", Content = "20")]
        public virtual int IdentityId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        [Property(Name = "ID", Column = "user_id", TypeType = typeof(string), Length = 100, Index = "idx_org_user_userid")]
        public virtual string ID { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        [Property(Name = "Account", Column = "user_account", TypeType = typeof(string), Length = 100, NotNull = true, Unique = true)]
        public virtual string Account { get; set; }

        /// <summary>
        /// 用户密码
        /// </summary>
        [Property(Name = "Password", Column = "user_password", TypeType = typeof(string), Length = 100, NotNull = true)]
        public virtual string Password { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        [Property(Name = "Code", Column = "user_code", TypeType = typeof(string), Length = 100, Unique = true)]
        public virtual string Code { get; set; }

        /// <summary>
        /// 最大文件夹大小
        /// </summary>
        [Property(Name = "MaxFolderSzie", Column = "user_maxfolderszie", TypeType = typeof(long))]
        public virtual long MaxFolderSzie { get; set; }

        /// <summary>
        /// 用户邮箱
        /// </summary>
        [Property(Name = "Email", Column = "user_email", TypeType = typeof(string), Length = 100, NotNull = false, Index = "idx_org_user_email")]
        public virtual string Email { get; set; }

        /// <summary>
        /// 用户语言
        /// </summary>
        [Property(Name = "Lang", Column = "user_lang", TypeType = typeof(string), Length = 100)]
        public virtual string Lang { get; set; }

        /// <summary>
        /// 用户个人文件夹Id
        /// </summary>
        [Property(Name = "PersonalFolderId", Column = "user_personalfolderid", TypeType = typeof(Int32))]
        public virtual int PersonalFolderId { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        [Property(Name = "Name", Column = "user_name", TypeType = typeof(string), Length = 200, NotNull = true, Index = "idx_org_user_name")]
        public virtual string Name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        [Property(Name = "Gender", Column = "user_gender", TypeType = typeof(int))]
        public virtual Gender Gender { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        [Property(Name = "Role", Column = "user_role", TypeType = typeof(int))]
        public virtual int Role { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [Property(Name = "Birthday", Column = "user_birthday", TypeType = typeof(DateTime))]
        public virtual Nullable<DateTime> Birthday { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Property(Name = "Telephone", Column = "user_telephone", TypeType = typeof(string), Length = 50)]
        public virtual string Telephone { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        [Property(Name = "Mobile", Column = "user_mobile", TypeType = typeof(string), Length = 50, NotNull = false, Index = "idx_org_user_mobile")]
        public virtual string Mobile { get; set; }

        /// <summary>
        /// 是否可以创建个人文件夹
        /// </summary>
        [Property(Name = "EnablePersonFolder", Column = "user_enablepersonfolder", TypeType = typeof(bool))]
        public virtual bool EnablePersonFolder { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Property(Name = "Status", Column = "user_status", TypeType = typeof(Int32))]
        public virtual UserStatus Status { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        [Property(Name = "Fax", Column = "user_fax", TypeType = typeof(string), Length = 50)]
        public virtual string Fax { get; set; }

        /// <summary>
        /// 有效时间
        /// </summary>
        [Property(Name = "ExpirationTime", Column = "user_expirationTime", TypeType = typeof(DateTime))]
        public virtual Nullable<DateTime> ExpirationTime { get; set; }

        /// <summary>
        /// 创建者
        /// </summary>
        [Property(Name = "Creator", Column = "user_creatorId", TypeType = typeof(string), Length = 50)]
        public virtual string Creator { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Property(Name = "CreateTime", Column = "user_createTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Property(Name = "ChangeTime", Column = "user_changeTime", TypeType = typeof(DateTime))]
        public virtual Nullable<DateTime> ChangeTime { get; set; }

        /// <summary>
        /// 账号启用时间
        /// </summary>
        [Property(Name = "EnableTime", Column = "user_enableTime", TypeType = typeof(DateTime))]
        public virtual Nullable<DateTime> EnableTime { get; set; }

        /// <summary>
        /// 用户主岗位ID
        /// </summary>
        [Property(Name = "MainPid", Column = "user_mainpid", TypeType = typeof(string), Length = 100, Index = "idx_orguser_mainpid")]
        public virtual string MainPid { get; set; }

        /// <summary>
        /// 用户主部门ID
        /// </summary>
        [Property(Name = "MainDid", Column = "user_maindid", TypeType = typeof(string), Length = 100, Index = "idx_orguser_maindid")]
        public virtual string MainDid { get; set; }

        /// <summary>
        /// 密码修改时间
        /// </summary>
        [Property(Name = "PasswordChangeTime", Column = "user_passwordChangeTime", TypeType = typeof(DateTime))]
        public virtual DateTime PasswordChangeTime { get; set; }

        ///<summary>
        /// 用户创建来源（新创建、同步创建、接口创建）
        /// </summary>
        [Property(Name = "Origin", Column = "user_origin", TypeType = typeof(Int32))]
        public virtual Origin Origin { get; set; }

        /// <summary>
        /// 是否签名
        /// </summary>
        [Property(Name = "Signed", Column = "user_signed", TypeType = typeof(bool))]
        public virtual bool Signed { get; set; }

        /// <summary>
        /// 密码输入错误次数
        /// </summary>
        [Property(Name = "PasswordWrongCount", Column = "user_passwordWrongCount", TypeType = typeof(Int32))]
        public virtual int PasswordWrongCount { get; set; }

        /// <summary>
        /// 第三方ID
        /// </summary>
        [Property(Name = "ThirdPartId", Column = "user_thirdPartId", TypeType = typeof(string), Length = 500)]
        public virtual string ThirdPartId { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        [Property(Name = "Remark", Column = "user_remark", TypeType = typeof(string), Length = 500)]
        public virtual string Remark { get; set; }

        /// <summary>
        /// 用户列表排序
        /// </summary>
        [Property(Name = "Sort", Column = "user_sort", TypeType = typeof(Int32))]
        public virtual int Sort { get; set; }

        /// <summary>
        /// 用户密级
        /// </summary>
        [Property(Name = "SecLevel", Column = "user_seclevel", TypeType = typeof(Int32))]
        public virtual int SecLevel { get; set; }

        /// <summary>
        /// 用户头像修改时间
        /// </summary>
        [Property(Name = "AvatarChangeTime", Column = "user_avatartime", TypeType = typeof(string), Length = 20)]
        public virtual string AvatarChangeTime { get; set; }

        /// <summary>
        /// 用户是否启用谷歌号验证
        /// </summary>
        [Property(Name = "GAStatus", Column = "user_gastatus", TypeType = typeof(bool))]
        public virtual bool GAStatus { get; set; }

        /// <summary>
        /// 用户google身份验证器使用的秘钥
        /// </summary>
        [Property(Name = "SecretKey", Column = "user_secretkey", TypeType = typeof(string), Length = 64)]
        public virtual string SecretKey { get; set; } = Guid.NewGuid().ToString("N").ToUpper();
    }
}
