/*
 * Permission record granting a member rights on a file or folder, implementing
 * IEDoc2UserPermRecord with properties over explicit private fields. The accessors only read and
 * write their field, with no validation or side effects. Because the class is marked Serializable,
 * runtime serialization stores these private fields by name, so renaming a field changes the
 * serialized form.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文档实体
    /// </summary>
    [Serializable]
    public class PriroRo2UserPermRecord : IEDoc2UserPermRecord
    {
        private int _userId;

        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Id alone is ambiguous: the same number may be a file or a folder, so it has to be read
        /// together with Type.
        /// </summary>
        private int _id;

        /// <summary>
        /// 文件或目录ID
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Type is not checked; a value outside the documented set is stored as given.
        /// </summary>
        private int _type;

        /// <summary>
        /// 记录类型，1为文件 2为目录  3为全部
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _name;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Perm and the four Perm* values below are independent fields; setting one never updates
        /// another, so they agree only if every caller assigns them consistently.
        /// </summary>
        private int _perm;

        /// <summary>
        /// 权限值
        /// </summary>
        public int Perm
        {
            get { return _perm; }
            set { _perm = value; }
        }

        /// <summary>
        /// StartTime and EndTime are non-nullable, so unset they read DateTime.MinValue, and
        /// nothing here requires StartTime to precede EndTime.
        /// </summary>
        private DateTime _startTime;

        /// <summary>
        /// 回收起始时间
        /// </summary>
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private DateTime _endTime;

        /// <summary>
        /// 回收截至时间
        /// </summary>
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        private int _permFolders;

        /// <summary>
        /// 目录权限
        /// </summary>
        public int PermFolders
        {
            get { return _permFolders; }
            set { _permFolders = value; }
        }

        private int _permFiles;

        /// <summary>
        /// 文件权限
        /// </summary>
        public int PermFiles
        {
            get { return _permFiles; }
            set { _permFiles = value; }
        }

        private int _permFileVers;

        /// <summary>
        /// 版本权限
        /// </summary>
        public int PermFileVers
        {
            get { return _permFileVers; }
            set { _permFileVers = value; }
        }

        private int _permFileAttachs;

        /// <summary>
        /// 附件权限
        /// </summary>
        public int PermFileAttachs
        {
            get { return _permFileAttachs; }
            set { _permFileAttachs = value; }
        }

        private int _parentFolderId;

        /// <summary>
        /// 父目录ID
        /// </summary>
        public int ParentFolderId
        {
            get { return _parentFolderId; }
            set { _parentFolderId = value; }
        }

        /// <summary>
        /// MemberType, MemberId and MemberName describe the grantee, apart from UserId and Name
        /// above; they are set separately and not cross-checked.
        /// </summary>
        private int _memberType;

        /// <summary>
        /// 赋权人类型，0为匿名 1为其他
        /// </summary>
        public int MemberType
        {
            get { return _memberType; }
            set { _memberType = value; }
        }

        private int _memberId;

        /// <summary>
        /// 赋权人ID
        /// </summary>
        public int MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        private string _memberName;

        /// <summary>
        /// 赋权人名称
        /// </summary>
        public string MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }
    }
}
