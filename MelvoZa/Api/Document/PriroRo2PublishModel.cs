namespace MelvoZa.Api.Document
{
    /// <summary>
    /// Publish target: DocType chooses the kind of library and DocId the library itself.
    /// </summary>
    public class PriroRo2PublishModel
    {
        /// <summary>
        /// 发布到（企业图书馆、部门图书馆、组图书馆等）
        /// </summary>
        public int DocType { get; set; }
        /// <summary>
        /// 要发布到的具体图书馆（Id 对应企业图书馆、部门图书馆、组图书馆的Id）
        /// </summary>
        public int DocId { get; set; }
    }
}
