/*
 * Shared fields for annotations and file comments: creator ID and name, creation time, whether the
 * current user may edit or delete the entry, and optional links to a version, sub-version, file
 * and file version, which stay null when unset. FileComment and PdfAnnotation derive from it.
 */
using System;
namespace MelvoZa.Api.Document.Annotations
{
    public class AnnotationBase
    {
        //批注ID，自动生成
        public int Id { get; set; }

        //0-批注，1-评论（attach评论，附件信息修改时的备注，发文登记分发对象备注）
        public int Type { get; set; }

        //创建人ID
        public int CreatorId { get; set; }

        //创建人姓名
        public string Creator { get; set; }

        //创建时间
        public DateTime Creation { get; set; }

        //是否为可编辑状态（用户对批注有没有修改、删除的权限）
        public bool Editable { get; set; }

        //该批注对应的版本
        public Nullable<int> VerNum { get; set; }

        //该批注对应的子版本 //目前子版本是起草、出签的序号，起草为1，第一次出签为2，第二次出签为3 
        public Nullable<int> SubVerNum { get; set; }

        //该批注对应的文件ID
        public Nullable<int> FileId { get; set; }

        //文件版本ID
        public Nullable<int> FileVerId { get; set; }
    }
}
