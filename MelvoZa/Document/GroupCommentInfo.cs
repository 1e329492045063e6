/*
 * Collects the comments on one file or folder, together with the acting user, the object's id,
 * type and name, and the latest comment time. The count is derived from the list rather than
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MelvoZa.Document
{
    /// <summary>
    /// 批注列表
    /// </summary>
    [Serializable]
    [DataContract]
    public class GroupCommentInfo
    {
        /// <summary>
        /// 执行操作的用户id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 文件或文件夹Id
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// 批注对象类型（0：文件夹，1：文件）
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// 批注对象的名称
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// 批注总数
        /// </summary>
        public int Total
        {
            get
            {
                // Total is read from CommentList on every access, so a list of three comments
                // gives 3. Any value assigned through the empty setter is dropped.
                return CommentList.Count;
            }
            set { }
        }

        /// <summary>
        /// 文件最后批注时间
        /// </summary>
        public DateTime LastCommentTime { get; set; }

        /// <summary>
        /// 批注列表
        /// </summary>
        public List<CommentInfo> CommentList
        {
            // If the field has been set to null, each get returns a new empty list that is not
            // stored. Total then reads 0, and items added to that returned list are lost.
            get { return _commentList ?? (new List<CommentInfo>()); }
            set { _commentList = value; }
        }
        private List<CommentInfo> _commentList = new List<CommentInfo>();
    }
}
