/*
 * Maps one comment row of dms_filecomment for NHibernate: a generated id, an anonymity flag, text
 * of up to 2000 characters, a parent comment id, a timestamp, the file the comment belongs to and
 * the user who wrote it. A reply is tied to its parent through CommentParentId as a plain int, not
 * through an association. Building a comment tree is therefore left to the code that reads these
 * rows. All properties are virtual so NHibernate can proxy the class.
 */
using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_filecomment
	/// </summary>
	[Serializable()]
	[Class(Table = "dms_filecomment")]
	public class DmsFileCommentDataEntity
    {			
		    #region Private Variables
		    /// <summary>
		    /// Assigned on insert by the native generator, which draws from S_dms_filecomment on
		    /// sequence-based databases.
		    /// </summary>
		    private int _commentId;
		    private bool _commentAnonymous;
		    private string _commentContent;
		    private int _commentParentId;
		    /// <summary>
		    /// A non-nullable DateTime. If it is never set it stays DateTime.MinValue, and that
		    /// value is what goes to the database.
		    /// </summary>
		    private DateTime _commentTime;
		    /// <summary>
		    /// The Index setting makes schema generation create ix_dms_fileComment_file_id on
		    /// file_id, which supports looking up all comments for a file.
		    /// </summary>
		    private int _fileId;
		    private int _userId;
            #endregion

			/// <summary>
			/// 映射的字段：comment_id
			/// </summary>
			[Id(0, Name="CommentId", Column = "comment_id" , TypeType=typeof(int), Length = 10)]
			[Key(1)]
            [Generator(2, Class="native")]
            [Param(3, Name = "sequence_name", Content = "S_dms_filecomment")]
			public virtual int CommentId
			{
			get { return _commentId; }
			set { _commentId = value; }
			}

			/// <summary>
			/// 映射的字段：comment_anonymous
			/// </summary>
			[Property(Column = "comment_anonymous", TypeType=typeof(bool))]				
			public virtual bool CommentAnonymous
			{
			get { return _commentAnonymous; }
			set { _commentAnonymous = value; }
			}

			/// <summary>
			/// 映射的字段：comment_content
			/// </summary>
			[Property(Column = "comment_content", TypeType=typeof(string), Length = 2000)]				
			public virtual string CommentContent
			{
			get { return _commentContent; }
			set { _commentContent = value; }
			}

			/// <summary>
			/// 映射的字段：comment_parentId
			/// </summary>
			[Property(Column = "comment_parentId", TypeType=typeof(int), Length = 10)]				
			public virtual int CommentParentId
			{
			get { return _commentParentId; }
			set { _commentParentId = value; }
			}

			/// <summary>
			/// 映射的字段：comment_time
			/// </summary>
			[Property(Column = "comment_time", TypeType=typeof(DateTime))]				
			public virtual DateTime CommentTime
			{
			get { return _commentTime; }
			set { _commentTime = value; }
			}
			/// <summary>
			/// 映射的字段：file_id
			/// </summary>
			[Property(Column = "file_id", TypeType=typeof(int), Length = 10,Index="ix_dms_fileComment_file_id")]				
			public virtual int FileId
			{
			get { return _fileId; }
			set { _fileId = value; }
			}
			/// <summary>
			/// 映射的字段：user_id
			/// </summary>
			[Property(Column = "user_id", TypeType=typeof(int), Length = 10)]				
			public virtual int UserId
			{
			get { return _userId; }
			set { _userId = value; }
			}
		}
}
