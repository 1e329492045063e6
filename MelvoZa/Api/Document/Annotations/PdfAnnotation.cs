using MelvoZa.Api.Document.Annotations;

namespace MelvoZa.Api.Document.Annotations
{
    /// <summary>
    /// PDF annotation, tied to the page and text it marks.
    /// </summary>
    public class PdfAnnotation : AnnotationBase
    {
        /// <summary>
        /// 批注的颜色
        /// </summary>
        public string AnnotationColor { get; set; }

        /// <summary>
        /// 被批注的文本
        /// </summary>
        public string SelectedText { get; set; }

        /// <summary>
        /// 批注所属页数
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// 批注内容
        /// </summary>
        public string AnnotationDesc { get; set; }
    }
}
