/*
 * Declares a settable record that ties a user to one document, that document's permission value
 * and the permission-set member it relates to, plus a time range and permission values split by
 * object kind.
 */
using System;

namespace MelvoZa.Document
{
    public interface IEDoc2UserPermRecord
    {
        int UserId { get; set; }

        /// <summary>
        /// 文档ID,SearchTreeLinkedObj.SearchTreeLinkedObjId
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// 文档类型SearchTreeLinkedObj.SearchTreeLinkedType
        /// </summary>
        int Type { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        int Perm { get; set; }

        /// <summary>
        /// StartTime and EndTime form the record's time range; this interface does not require
        /// StartTime to come before EndTime.
        /// </summary>
        DateTime StartTime { get; set; }

        DateTime EndTime { get; set; }

        /// <summary>
        /// PermFolders through PermFileAttachs hold permissions by object kind, next to the overall
        /// Perm value.
        /// </summary>
        int PermFolders { get; set; }

        int PermFiles { get; set; }

        int PermFileVers { get; set; }

        int PermFileAttachs { get; set; }

        int ParentFolderId { get; set; }

        /// <summary>
        ///  成员类型SearchTreePermSetMember.EntityType
        /// </summary>
        int MemberType { get; set; }

        /// <summary>
        /// 成员ID，SearchTreePermSetMember.EntityId
        /// </summary>
        int MemberId { get; set; }

        /// <summary>
        /// 成员名称
        /// </summary>
        string MemberName { get; set; }
       
    }
}
