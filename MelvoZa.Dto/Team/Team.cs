/*
 * Data carriers for team document permissions, teams and team members, all using int ids and
 * serialized with MessagePack by member name. TeamUserInfo nests one IDocPermissionEntry as
 * PermEntry, so a member's permission travels inside the member record. TeamExtInfo inherits every
 * TeamInfo property and adds counts and sizes. Several ReturnResult subclasses expose public
 * fields instead of properties, and those fields are serialized under their names as written,
 * including the lowercase ones.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Dto.Common;
using MessagePack;

namespace MelvoZa.Dto.Team
{
    /// <summary>
    /// 团队文档权限
    /// </summary>
    [MessagePackObject(true)]
    public class IDocPermissionEntry
    {
        /// <summary>
        /// All ids are int here, unlike the string ids in MelvoZa.PermCtrl.
        /// </summary>
        public int EntryId { get; set; }
        /// <summary>
        /// Permission, PermFolders, PermFiles, PermFileVers, PermCateId, StartTime, ExpiredTime and
        /// PermFileAttachs each have a matching Original-prefixed member further down. A new
        /// permission value added to this class has no such counterpart unless one is declared with
        /// it.
        /// </summary>
        public int PermType { get; set; }
        public int MemberType { get; set; }
        public int MemberId { get; set; }
        public string MemberName { get; set; }
        public int Permission { get; set; }
        public int PermFolders { get; set; }
        public int PermFiles { get; set; }
        public int PermFileVers { get; set; }
        /// <summary>
        /// StartTime, ExpiredTime and the other dates here are non-nullable DateTime. An unset date
        /// therefore reads as DateTime.MinValue, not null, unlike the nullable begin and end dates
        /// in the PermCtrl entries.
        /// </summary>
        public DateTime StartTime { get; set; }
        public int PermCateId { get; set; }
        public DateTime ExpiredTime { get; set; }
        public int AuthorId { get; set; }
        public DateTime AssignTime { get; set; }
        public int LastModifier { get; set; }
        public DateTime LastModifyTime { get; set; }
        public int OriginalPermission { get; set; }
        public int OriginalPermFolders { get; set; }
        public int OriginalPermFiles { get; set; }
        public int OriginalPermFileVers { get; set; }
        public int OriginalPermCateId { get; set; }
        public DateTime OriginalStartTime { get; set; }
        public DateTime OriginalExpiredTime { get; set; }
        /// <summary>
        /// This is the only member typed with DocPermissionState; every other permission member is
        /// a plain int.
        /// </summary>
        public DocPermissionState State { get; set; }
        public int PermFileAttachs { get; set; }
        public int OriginalPermFileAttachs { get; set; }
    }
    [MessagePackObject(true)]
    public class IDocPermissionEntryReturnModel : ReturnResult
    {
        /// <summary>
        /// This is a public field rather than a property, and it is serialized under the key
        /// DocPermissionEntry.
        /// </summary>
        public IDocPermissionEntry DocPermissionEntry;

    }
    [MessagePackObject(true)]
    public class IDocPermissionEntryReturnModelList : ReturnResult
    {
        /// <summary>
        /// Both lists are separate fields with lowercase names used as-is for keys. Either one is
        /// null unless it is assigned.
        /// </summary>
        public List<IDocPermissionEntry> permissions;
        public List<IDocPermissionEntry> hiddenPermissions;
    }
    /// <summary>
    /// 团队
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class TeamInfo
    {
        public int TeamId { get; set; }
        public int FolderId { get; set; }
        /// <summary>
        /// The icon is carried as raw bytes inside the team record, so every serialized TeamInfo
        /// includes its full size.
        /// </summary>
        public byte[] TeamIcon { get; set; }
        public string TeamName { get; set; }
        public int TeamStatus { get; set; }
        public int TeamOwner { get; set; }
        public string TeamOwnerName { get; set; }
        public int TeamCreateOPerator { get; set; }
        public string TeamCreateOPeratorName { get; set; }
        public DateTime TeamCreateTime { get; set; }
        public int TeamModifyOperator { get; set; }
        public string TeamModifyOperatorName { get; set; }
        public DateTime TeamModifyTime { get; set; }
        /// <summary>
        /// This is the only nullable date in TeamInfo, so a team without an icon change can leave
        /// it null.
        /// </summary>
        public DateTime? TeamIconModifyTime { get; set; }
        public string TeamRemark { get; set; }
        /// <summary>
        /// 团在我主页中是否置顶
        /// </summary>
        public bool isStick { get; set; }
        /// <summary>
        /// 置顶创建的时间
        /// </summary>
        public DateTime StickCreateTime { get; set; }
        /// <summary>
        ///  等于当前用户在团队中的权限值
        /// </summary>
        public int Permission { get; set; }
    }
    [MessagePackObject(true)]
    public class TeamInfoReturnModel : ReturnResult
    {
        /// <summary>
        /// The field has the same name as its type.
        /// </summary>
        public TeamInfo TeamInfo;
    }
    [Serializable]
    public class TeamExtInfo : TeamInfo
    {
        /// <summary>
        /// Size and UsedSize are long while the count fields are int.
        /// </summary>
        public int TeamUserCount { get; set; }
        public int CurrentUserType { get; set; }
        public long Size { get; set; }
        public long UsedSize { get; set; }
    }
    [Serializable]
    [MessagePackObject(true)]
    public class TeamUserInfo
    {
        public int TeamId { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int UserType { get; set; }
        public DateTime UserAddTime { get; set; }
        public int UserStatus { get; set; }
        /// <summary>
        /// The nested permission entry is serialized inline with the member and may be null.
        /// </summary>
        public IDocPermissionEntry PermEntry { get; set; }
        public int UserRole { get; set; }
        public string Department { get; set; }
        public string UserLoginName { get; set; }

    }
    [MessagePackObject(true)]
    public class TeamUserInfoReturnModel : ReturnResult
    {
        /// <summary>
        /// This is a property with a lowercase name, so its key is teamUserInfo.
        /// </summary>
        public TeamUserInfo teamUserInfo { set; get; }
    }
}
