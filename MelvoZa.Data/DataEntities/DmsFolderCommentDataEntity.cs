/*
 * Maps table dms_foldercomment, one row per folder comment or message. CommentId comes from the
 * "native" generator, using sequence S_dms_foldercomment where the database uses sequences.
 * Replies form a tree through CommentParentId, whose column note gives 0 as its default, while
 * FolderId carries index ix_dms_folderComment_folder_id for per-folder lookups. CommentContent is
 * limited to 2000 characters.
 */
namespace MelvoZa.Data.DataEntities;

using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

/// <summary>
/// 文件夹批注+文件夹留言数据实体
/// </summary>
[Serializable]
[Class(Table = "dms_foldercomment")]
public class DmsFolderCommentDataEntity
{

    /// <summary>
    /// 批注ID
    /// </summary>
    [Id(0, Column = "comment_id", Name = "CommentId", TypeType = typeof(int), Length = 10)]
    [Key(1)]
    [Generator(2, Class = "native")]
    [Param(3, Name = "sequence_name", Content = "S_dms_foldercomment")]
    public virtual int CommentId { get; set; }

    /// <summary>
    /// 匿名
    /// bool	 null 0
    /// 表示是否匿名
    /// </summary>
    [Property(Column = "comment_anonymous", TypeType = typeof(System.Boolean))]
    public virtual bool CommentAnonymous { get; set; }

    /// <summary>
    /// 批注内容
    /// </summary>
    [Property(Column = "comment_content", TypeType = typeof(System.String), Length = 2000)]
    public virtual System.String CommentContent { get; set; }

    /// <summary>
    /// 父批注ID
    /// int	 null 0
    /// </summary>
    [Property(Column = "comment_parentId", TypeType = typeof(System.Int32), Length = 10)]
    public virtual System.Int32 CommentParentId { get; set; }

    /// <summary>
    /// 批注时间
    /// datetime  null
    /// </summary>
    [Property(Column = "comment_time", TypeType = typeof(System.DateTime))]
    public virtual System.DateTime CommentTime { get; set; }

    /// <summary>
    /// 文件夹ID
    /// </summary>
    [Property(Column = "folder_id", TypeType = typeof(System.Int32), Length = 10, Index = "ix_dms_folderComment_folder_id")]
    public virtual System.Int32 FolderId { get; set; }

    /// <summary>
    /// 批注人ID
    /// </summary>
    [Property(Column = "user_id", TypeType = typeof(System.Int32), Length = 10)]
    public virtual System.Int32 UserId { get; set; }

    #region Constructors

    /// <summary>
    /// Parameterless constructor for NHibernate. Unset fields keep their defaults: CommentAnonymous
    /// false, CommentParentId 0 and CommentTime DateTime.MinValue, so a comment saved without a
    /// time carries MinValue.
    /// </summary>
    public DmsFolderCommentDataEntity() { }

    #endregion
}
