/*
 * Flat annotation record tied to a file and a file version, holding its payload as an
 * AnnotationContentExts object and its creator only as a user ID.
 */
using System;

namespace MelvoZa.Api.Document.Annotations
{
    public class AnnotationExts
    {
        //批注ID，自动生成
        public int Id { get; set; }
        //批注对应的附件版本ID
        public int FileVerId { get; set; }
        //批注对应的附件ID
        public int FileId { get; set; }
        //批注类型（0-批注，1-attach评论，附件信息修改时的备注，发文登记分发对象备注）
        public int Type { get; set; }
        //对于批注该属性内容为可变json，对于评论内容为  {"reason":"评论内容"}
        public AnnotationContentExts Contents { get; set; }
        //创建人ID
        public int UserId { get; set; }
        //创建时间
        public DateTime Creation { get; set; }
    }
}
