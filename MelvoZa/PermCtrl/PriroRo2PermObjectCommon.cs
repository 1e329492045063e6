using System;
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data;
using System.Data;
using MelvoZa.PermCtrl.FuncPerm;
using MelvoZa.PermCtrl.DocPerm;

namespace MelvoZa.PermCtrl {
    /// <summary> 功能角色宏定义类型 </summary>
    public class ObjectTypes {
        /// <summary> 页面 </summary>
        public const string PAGE = "page";
        /// <summary> 功能 </summary>
        public const string FUNCTION = "function";
    }

    /// <summary>
    /// 文档权限信息类
    /// </summary>
    public class DocPermValueInfo {
        /// <summary>
        /// 权限信息当前对象
        /// </summary>
        public int Permission { get; set; }
        /// <summary>
        /// 权限信息文件夹文档
        /// </summary>
        public int SubFolderPermission { get; set; }
        /// <summary>
        /// 权限信息文件文档
        /// </summary>
        public int SubFilePermission { get; set; }
    }

    /// <summary>
    /// 权限集合信息实体类
    /// </summary>
    [Serializable]
    public partial class DocPermissionEntry : Entity, MelvoZa.PermCtrl.DocPerm.IDocPermissionEntry {
        /// <summary> 文件夹或档案标识 </summary>
        public int EntryId { get; set; }
        /// <summary> 应用对象类型 </summary>
        public int MemberType { get; set; }
        /// <summary> 应用对象标识 </summary>
        public int MemberId { get; set; }
        /// <summary> 应用对象名称 </summary>
        public string MemberName { get; set; }
        /// <summary> 权限组合数据 </summary>
        public int Permission { get; set; }
        /// <summary> 对子文件夹的权限 </summary>
        public int PermFolders { get; set; }
        /// <summary> 对档案的权限 </summary>
        public int PermFiles { get; set; }
        /// <summary> 对档案版本的权限 </summary>
        public int PermFileVers { get; set; }
        /// <summary> 控制机密度 </summary>
        public int PermCateId { get; set; }
        /// <summary> 开始时间 </summary>
        public DateTime StartTime { get; set; }
        /// <summary> 失效时间 </summary>
        public DateTime ExpiredTime { get; set; }
        /// <summary> 指派者标识 </summary>
        public int AuthorId { get; set; }
        /// <summary> 指派时间 </summary>
        public DateTime AssignTime { get; set; }
        /// <summary> 最后修改人 </summary>
        public int LastModifier { get; set; }
        /// <summary> 最后修改时间 </summary>
        public DateTime LastModifyTime { get; set; }
        /// <summary> 保存数据库的初始权限数据值 </summary>
        public int OriginalPermission { get; set; }
        /// <summary> 保存数据库的初始文件夹权限数据值 </summary>
        public int OriginalPermFolders { get; set; }
        /// <summary> 保存数据库的初始文件权限数据值 </summary>
        public int OriginalPermFiles { get; set; }
        /// <summary> 保存数据库的初始文件版本权限数据值 </summary>
        public int OriginalPermFileVers { get; set; }
        /// <summary> 保存数据库的初始分类级别 </summary>
        public int OriginalPermCateId { get; set; }
        /// <summary> 保存数据库的初始开始时间 </summary>
        public DateTime OriginalStartTime { get; set; }
        /// <summary> 保存数据库的初始截至时间 </summary>
        public DateTime OriginalExpiredTime { get; set; }
        /// <summary> 权限模板数据的状态 </summary>
        public DocPermissionState State { get; set; }

        /// <summary> 当前权限数据项的附件权限 </summary>
        public int PermFileAttachs { get; set; }
        /// <summary> 存储在源数据中的附件权限 </summary>
        public int OriginalPermFileAttachs { get; set; }

        /// <summary>
        /// PermType has no default here, unlike PermEntryInfo.PermType, which starts at 10.
        /// </summary>
        public int PermType { get; set; }

        /// <summary>
        /// 对从数据库读取的权限进行特殊处理
        /// </summary>
        /// <param name="reader"></param>
        public override void SetPropertyValues(System.Data.IDataReader reader)
        {
            // The row may come from either a folder query or a file query; reading folder_id
            // throws when that column is absent, so the catch falls back to file_id. If neither
            // column exists, the fallback throws too.
            try
            {
                EntryId = int.Parse(((System.Data.IDataRecord)(reader))["folder_id"].ToString());
            }
            catch
            {
                EntryId = int.Parse(((System.Data.IDataRecord)(reader))["file_id"].ToString());
            }        

            // These columns must be present and non-null, because int.Parse on DBNull's empty
            // string throws a FormatException.
            MemberType = int.Parse(((System.Data.IDataRecord)(reader))["perm_memberType"].ToString());
            MemberId = int.Parse(((System.Data.IDataRecord)(reader))["perm_memberId"].ToString());
            Permission = int.Parse(((System.Data.IDataRecord)(reader))["perm_permission"].ToString());

            // A null date column leaves the property at its default, DateTime.MinValue, which
            // RemoveExpiredPermissionEntry treats as unbounded for the expiry date.
            if (((System.Data.IDataRecord)(reader))["perm_startTime"] != System.DBNull.Value)
            {
                StartTime = Convert.ToDateTime(((System.Data.IDataRecord)(reader))["perm_startTime"]);
            }

            if (((System.Data.IDataRecord)(reader))["perm_expiredTime"] != System.DBNull.Value)
            {
                ExpiredTime = Convert.ToDateTime(((System.Data.IDataRecord)(reader))["perm_expiredTime"]);
            }

            // perm_permFolders and perm_permFiles may be missing or null for some queries; any
            // failure to read or parse sets the value to 0 (no rights) instead of aborting the
            // row.
            try
            {
                PermFolders = int.Parse(((System.Data.IDataRecord)(reader))["perm_permFolders"].ToString());
            }
            catch
            {
                PermFolders = 0;
            }

            try
            {
                PermFiles = int.Parse(((System.Data.IDataRecord)(reader))["perm_permFiles"].ToString());
            }
            catch
            {
                PermFiles = 0;
            }

            // Unlike the two columns above, these four have no fallback, so a missing or null
            // value makes the whole read throw.
            AuthorId = int.Parse(((System.Data.IDataRecord)(reader))["perm_authorId"].ToString());
            PermFileVers = int.Parse(((System.Data.IDataRecord)(reader))["perm_permFileVers"].ToString());
            PermCateId = int.Parse(((System.Data.IDataRecord)(reader))["perm_cateId"].ToString());
            PermFileAttachs = int.Parse(((System.Data.IDataRecord)(reader))["perm_permFileAttachs"].ToString());

            // Audit columns are optional; a null value keeps the property's default (MinValue or
            // 0).
            if (((System.Data.IDataRecord)(reader))["perm_assignTime"] != System.DBNull.Value)
            {
                AssignTime = Convert.ToDateTime(((System.Data.IDataRecord)(reader))["perm_assignTime"]);
            }
            if (((System.Data.IDataRecord)(reader))["perm_lastModifier"] != System.DBNull.Value)
            {
                LastModifier = int.Parse(((System.Data.IDataRecord)(reader))["perm_lastModifier"].ToString());
            }
            if (((System.Data.IDataRecord)(reader))["perm_lastModifyTime"] != System.DBNull.Value)
            {
                LastModifyTime = Convert.ToDateTime(((System.Data.IDataRecord)(reader))["perm_lastModifyTime"]);
            }
        }

        /// <summary> 查找权限列表中与指定属性相匹配的权限数据项 </summary>
        /// <param name="permissionEntries">权限数据项列表</param>
        /// <param name="memberType">应用对象类型</param>
        /// <param name="memberId">应用对象标识</param>
        /// <returns></returns>
        public static MelvoZa.PermCtrl.DocPerm.IDocPermissionEntry FindPermissionEntry(List<MelvoZa.PermCtrl.DocPerm.IDocPermissionEntry> permissionEntries, int memberType, int memberId) {
            // A linear scan that returns the first entry matching both MemberId and MemberType;
            // with duplicate entries, later ones are never returned. It returns null when nothing
            // matches. A null list throws.
            foreach (MelvoZa.PermCtrl.DocPerm.IDocPermissionEntry entry in permissionEntries) {
                if ((entry.MemberId == memberId) && (entry.MemberType == memberType))
                    return entry;
            }
            return null;
        }

        /// <summary>
        /// Removes, in place, every entry that is not active today. Comparison is by calendar date
        /// only, so an entry expiring today is still kept.
        /// </summary>
        public static void RemoveExpiredPermissionEntry(List<MelvoZa.PermCtrl.DocPerm.IDocPermissionEntry> permissionEntries) {
            MelvoZa.PermCtrl.DocPerm.IDocPermissionEntry entry;
            DateTime startTime = DateTime.Today;
            // Iterates backwards so that removing an element does not shift the indexes still to
            // be visited.
            for (int i = permissionEntries.Count - 1; i >= 0; i--) {
                entry = permissionEntries[i];
                // Kept when it started on or before today and either has no expiry (MinValue) or
                // expires today or later. Example: today is the 10th, start on the 10th and expiry
                // on the 10th is kept; expiry on the 9th is removed.
                if (entry.StartTime.Date <= startTime && ( entry.ExpiredTime == DateTime.MinValue.Date || entry.ExpiredTime.Date >= startTime )) {
                    continue;
                }
                // Remove(entry) deletes the first equal element, not necessarily index i, when the
                // list holds equal entries.
                permissionEntries.Remove(entry);
            }
        }

        /// <summary> 创建对象的副本 </summary>
        /// <returns>副本</returns>
        public object Clone()
        {
            // The copy carries the constructor fields plus the version, category, attachment,
            // original values and State fields; the audit fields are not copied.
            return new DocPermissionEntry(
                   EntryId,
                   MemberType,
                   MemberId,
                   MemberName,
                   Permission,
                   PermFolders,
                   PermFiles,
                   StartTime,
                   ExpiredTime
                   )
            {
                PermFileVers = PermFileVers,
                PermCateId = PermCateId,
                PermFileAttachs = PermFileAttachs,
                OriginalPermission = OriginalPermission,
                OriginalPermFolders = OriginalPermFolders,
                OriginalPermFiles = OriginalPermFiles,
                OriginalPermFileVers = OriginalPermFileVers,
                OriginalPermCateId = OriginalPermCateId,
                OriginalPermFileAttachs = OriginalPermFileAttachs,
                OriginalStartTime = OriginalStartTime,
                OriginalExpiredTime = OriginalExpiredTime,
                State = State
            };
        }
    }

    /// <summary> 权限模板名称信息的实现类 </summary>
    [Serializable]
    public class PermissionTemplate : MelvoZa.PermCtrl.DocPerm.IPermissionTemplate
    {
        /// <summary>
        /// Plain backing fields for the template's identity and owner; no validation is performed.
        /// </summary>
        private int _templateId;
        /// <summary>
        /// 获取或设置权限模板标识
        /// </summary>
        public int TemplateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }

        private string _templateName;
        /// <summary>
        /// 获取或设置权限模板名称
        /// </summary>
        public string TemplateName
        {
            get { return _templateName; }
            set { _templateName = value; }
        }

        private int _OwnerType;
        /// <summary>
        /// 获取或设置权限模板创建者类型
        /// </summary>
        public int OwnerType
        {
            get { return _OwnerType; }
            set { _OwnerType = value; }
        }

        private int _OwnerId;

        /// <summary>
        /// 获取或设置权限模板创建者标识
        /// </summary>
        public int OwnerId
        {
            get { return _OwnerId; }
            set { _OwnerId = value; }
        }
    }

    /// <summary> 权限模板信息的实现类 </summary>
    [Serializable]
    public class PermissionTemplatePerm : MelvoZa.PermCtrl.DocPerm.IPermissionTemplatePerm
    {
        /// <summary> 权限模板标识 </summary>
        public int templateId
        {
            // Properties map one-to-one onto the private fields in the region below; names differ,
            // for example permission maps to _permissions and permPermFolders to _premPermFolders.
            get { return _templateId; }
            set { _templateId = value; }
        }

        /// <summary> 被授权的应用对象类型 </summary>
        public int memberType
        {
            get { return _memberType; }
            set { _memberType = value; }
        }

        /// <summary> 被授权的应用对象标识 </summary>
        public int memberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        /// <summary> 权限组合值 </summary>
        public int permission
        {
            get { return _permissions; }
            set { _permissions = value; }
        }

        /// <summary> 权限生效时间 </summary>
        public DateTime startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary> 权限失效时间 </summary>
        public DateTime expiredTime
        {
            get { return _expiredTime; }
            set { _expiredTime = value; }
        }
        /// <summary> 对档案的权限 </summary>
        public int permPermFiles
        {
            get { return _permPermFiles; }
            set { _permPermFiles = value; }
        }
        /// <summary> 对子文件夹的权限 </summary>
        public int permPermFolders
        {
            get { return _premPermFolders; }
            set { _premPermFolders = value; }
        }
        /// <summary> 对档案版本的权限 </summary>
        public int permPermFileVers
        {
            get { return _permPermFileVers; }
            set { _permPermFileVers = value; }
        }
        /// <summary> 控制机密度 </summary>
        public int permCateId{
            get { return _permCateId; }
            set { _permCateId = value; }
        }

        /// <summary> 权限数据项的附件权限 </summary>
        public int permPermFileAttachs {
            get { return _permPermFileAttachs; }
            set { _permPermFileAttachs = value; }
        }
        #region 定义属性变量

        private int _templateId;
        private int _memberType;
        private int _memberId;
        private int _permissions;
        private DateTime _startTime;
        private DateTime _expiredTime;
        private int _permPermFiles;
        private int _premPermFolders;
        private int _permPermFileVers;
        private int _permCateId;
        private int _permPermFileAttachs;
        #endregion
    }

    /// <summary> 保密权限类型辅助信息类 </summary>
    [Serializable]
    public class SecCate
    {
        /// <summary> 保密权限类型标识 </summary>
        public int CateId;
        /// <summary> 保密权限类型名称 </summary>
        public string CateName;
    }

    /// <summary> 与保密权限类型相关的辅助信息类 </summary>
    [Serializable]
    public class SecEntry
    {
        /// <summary> 应用对象或保密对象类型 </summary>
        public int EntryType;
        /// <summary> 应用对象标识 </summary>
        public int EntryId;
        /// <summary> 保密权限类型标识 </summary>
        public int CateId;
        /// <summary> 保密权限级别 </summary>
        public int EntryLevel;
        /// <summary> 保密权限类型名称 </summary>
        public string CateName;
    }

    /// <summary> 与保密权限类型相关的成员的辅助信息类 </summary>
    [Serializable]
    public class SecMember
    {
        /// <summary> 保密权限类型标识 </summary>
        public int CateId;
        /// <summary> 应用对象类型 </summary>
        public int MemberType;
        /// <summary> 应用对象标识 </summary>
        public int MemberId;
        /// <summary> 保密权限级别 </summary>
        public int MemberLevel;
        /// <summary> 成员名称 </summary>
        public string MemberName;
    }

    /// <summary> 成员访问文件的保密权限及权限数据的辅助信息类 </summary>
    [Serializable]
    public class SecPerm
    {
        /// <summary> 对象访问文件的保密权限类型标识 </summary>
        public int CateId;
        /// <summary> 对象访问文件的保密权限级别 </summary>
        public int PermLevel;
        /// <summary> 对象直接访问文件的权限数据 </summary>
        public int PermFolder;
        /// <summary> 对象访问文件夹的权限数据 </summary>
        public int PermFolders;
        /// <summary> 对象访问文件的权限数据 </summary>
        public int PermFiles;
        /// <summary> 对象访问文件版本的权限数据 </summary>
        public int PermFileVers;
        /// <summary> 对象访问文件的保密权限类型标识 </summary>
        public int PermCateId;
        /// <summary> 权限数据项的附件权限 </summary>
        public int PermFileAttachs;
    }

}
