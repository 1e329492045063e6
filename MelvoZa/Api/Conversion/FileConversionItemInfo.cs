using System;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// One per-page result of a conversion, keyed by TaskItemKey and tied to its file version
    /// through FileVerId and PageIndex. Its ConvState list stops at 5. The timeout (6) and
    /// interrupted (9) codes of FileConversionInfo are not listed here.
    /// </summary>
    [Serializable]
    public class FileConversionItemInfo
    {
        /// <summary>
        /// 任务唯一标识，区分任务
        /// </summary>
        public string TaskItemKey { get; set; }
        /// <summary>
        /// 文件版本Id
        /// </summary>
        public int FileVerId { get; set; }
        /// <summary>
        /// 图像转换索引
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// OSS转换过来的文档，ConvState为1的时候，存储OSS后返回的转换文件Key
        /// </summary>
        public string ConversionFileKey { get; set; }
        /// <summary>
        /// OSS转换过来的文档，ConvState为1的时候，存储OSS后返回的转换文件大小
        /// </summary>
        public long ConversionFileLength { get; set; }
        /// <summary>
        /// OSS转换过来的文档，ConvState为1的时候，存储OSS后返回的转换文件名称
        /// </summary>
        public string ConversionFileName { get; set; }
        /// <summary>
        /// OSS转换过来的Pdf文件，ConvState为1的时候，存储OSS后返回的Pdf文件Key
        /// </summary>
        public string PdfFileKey { get; set; }
        /// <summary>
        /// OSS转换过来的Pdf文件，ConvState为1的时候，存储OSS后返回的Pdf文件大小
        /// </summary>
        public long PdfFileLength { get; set; }
        /// <summary>
        /// OSS转换过来的Pdf文件，ConvState为1的时候，存储OSS后返回的Pdf文件名称
        /// </summary>
        public string PdfFileName { get; set; }
        /// <summary>
        /// OSS转换过来的缩略图，ConvState为1的时候，存储OSS后返回的缩略图Key
        /// </summary>
        public string ThumbnailFileKey { get; set; }
        /// <summary>
        /// OSS转换过来的水印图，ConvState为1的时候，存储OSS后返回的水印图大小
        /// </summary>
        public long ThumbnailFileLength { get; set; }
        /// <summary>
        /// OSS转换过来的缩略图，ConvState为1的时候，存储OSS后返回的缩略图名称
        /// </summary>
        public string ThumbnailFileName { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 转换状态 0:待转换,1:转换中,2:转换成功,3:转换错误,4:重试,5:暂停
        /// </summary>
        public int ConvState { get; set; }
    }
}
