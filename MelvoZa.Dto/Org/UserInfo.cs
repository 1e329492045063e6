/*
 * Full user entity on top of UserBasicInfo, serialized by MessagePack with property names as keys.
 * It adds profile and contact fields, password and change tracking, creator data, and the main
 * department and position. Those two appear as string ids, integer identities and names.
 * UserInfoExt, UserInfoStrategy and UserInfoMobile extend it, and UserInfoReturnModel wraps one in
 * a return result.
 */
namespace MelvoZa.Dto.Org
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using MessagePack;
    using Newtonsoft.Json;

    /// <summary>
    /// 用戶實體信息类
    /// </summary>	
    [MessagePackObject(true), Serializable]
    public class UserInfo : UserBasicInfo
    {
        /// <summary>
        /// 当前语言
        /// </summary>
        public string Lang { get; set; }
        /// <summary>
        /// String ids of the main position and department. The matching names and integer
        /// identities are kept separately further down.
        /// </summary>
        public string MainPositionId { get; set; }

        public string MainDepartmentId { get; set; }

        public bool EnablePersonFolder { get; set; }

        public long MaxFolderSzie { get; set; }

        public int FavoriteId { get; set; }

        public virtual string ThirdPartId { get; set; }
        public virtual string Password { get; set; }
        public virtual Gender Gender { get; set; }
        public virtual DateTime? Birthday { get; set; }
        public virtual string Telephone { get; set; }
        public virtual string Mobile { get; set; }
        public virtual string Fax { get; set; }
        public virtual DateTime? EnableTime { get; set; }
        public virtual DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, while LastChangeTime can be
        /// null. CreateTime behaves the same way.
        /// </summary>
        public virtual DateTime PasswordLastChangeTime { get; set; }
        public virtual DateTime? LastChangeTime { get; set; }
        public virtual string CreatorId { get; set; }
        public virtual DateTime CreateTime { get; set; }
        /// <summary>
        /// UserSignInChangeInfo copies this count through its constructor.
        /// </summary>
        public virtual int PasswordWrongCount { get; set; }
        public virtual string Remark { get; set; }
        public virtual int Sort { get; set; }

        public string MainPositionName { get; set; }
        public string MainDepartmentName { get; set; }
        public int MainDepartmentIdentityId { get; set; }
        public int MainPositionIdentityId { get; set; }

        public virtual string SecretKey { get; set; }
        public virtual bool GAStatus { get; set; }
        public virtual bool IsAuthority { get; set; }

        /// <summary>
        /// UserInfoExt declares its own SecLevelName, which hides this one when accessed through a
        /// UserInfoExt reference.
        /// </summary>
        public string SecLevelName { get; set; }

        public int SeclevelDegree { get; set; }

    }

    /// <summary>
    /// 用戶實體扩展属性类
    /// </summary>	  
    public class UserInfoExt : UserInfo
    {
        // 密级
        public string SecLevelName { get; set; }
    }

    /// <summary>
    /// Adds two integer strategy values to a user: a share setting and an outgoing setting.
    /// </summary>
    public class UserInfoStrategy : UserInfo
    {
        /// <summary>
        /// 允许分享
        /// </summary>
        public virtual int Share { get; set; }
        /// <summary>
        /// 允许主送会签外发
        /// </summary>
        public virtual int outgoing { get; set; }
    }
    /// <summary>
    /// 返回对象
    /// </summary>
    [MessagePackObject(true)]
    public class UserInfoReturnModel: MelvoZa.Dto.Common.ReturnResult
    {
        /// <summary>
        /// A public field, not a property, holding the user returned with the result.
        /// </summary>
        public UserInfo UserInfo;
    }

    /// <summary>
    /// 用戶實體手机端信息类
    /// </summary>	
    public class UserInfoMobile : UserInfo
    {
        /// <summary>
        /// 用户头像
        /// </summary>
        public string UserIcon { get; set; }

        /// <summary>
        /// 用户姓名首字母
        /// </summary>
        public string PinYin { get; set; }
    }
}
