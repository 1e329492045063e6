/*
 * Comment on a file, adding its text and an anonymity flag to the common fields of AnnotationBase.
 */
using MelvoZa.Api.Document.Annotations;

namespace MelvoZa.Api.Document.Annotations
{
    public class FileComment : AnnotationBase
    {
        /// <summary>
        /// 评论内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool Anonymous { get; set; }
    }
}
