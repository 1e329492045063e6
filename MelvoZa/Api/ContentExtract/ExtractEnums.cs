/*
 * Enums for the status and type of content extraction tasks.
 */
namespace MelvoZa.Api.ContentExtract
{
    /// <summary>
    /// 提取任务状态
    /// </summary>
    public enum ExtractTaskStatus
    {
        Wait = 0,
        Excuting = 1,
        Succeeded = 2,
        Error = 4
    }

    /// <summary>
    /// 提取类型
    /// </summary>
    public enum ExtractType
    {
        /// <summary>
        /// The values after None are distinct powers of two, so they can be combined bitwise; for
        /// example, Index | Ocr = 5.
        /// </summary>
        None = 0,
        Index = 1,
        Antivirus = 2,
        Ocr = 4,
        InWriter = 8
    }
}
