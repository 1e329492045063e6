using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件转换文件部分信息
    /// </summary>
    public class IEDoc2FileConversionItem
    {
        /// <summary>
        /// 文件页Key
        /// </summary>
        public string TaskItemKey { get; set; }
        /// <summary>
        /// 文件版本编号
        /// </summary>
        public int FileVerId { get; set; }
        /// <summary>
        /// 文件页数
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 文件预览图片Key
        /// </summary>
        public string ConversionFileKey { get; set; }
        /// <summary>
        /// 文件预览图片名称
        /// </summary>
        public string ConversionFileName { get; set; }
        /// <summary>
        /// 文件预览图片大小
        /// </summary>
        public long ConversionFileLength { get; set; }
        /// <summary>
        /// pdf文件Key
        /// </summary>
        public string PdfFileKey { get; set; }
        /// <summary>
        /// pdf文件名
        /// </summary>
        public string PdfFileName { get; set; }
        /// <summary>
        /// pdf文件大小
        /// </summary>
        public long PdfFileLength { get; set; }
        /// <summary>
        /// 缩略图Key
        /// </summary>
        public string ThumbnailFileKey { get; set; }
        /// <summary>
        /// 缩略图名称
        /// </summary>
        public string ThumbnailFileName { get; set; }
        /// <summary>
        /// 缩略图大小
        /// </summary>
        public long ThumbnailFileLength { get; set; }
        /// <summary>
        /// 转换/删除文件的时间
        /// </summary>
        public DateTime? StartTime { get; set; } = null;

        /// <summary>
        /// 转换/删除文件完成时间
        /// </summary>
        public DateTime? EndTime { get; set; } = null;
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 是否转换完成0：转换中  1：转换完成    2 ：转换失败 3: 已处理
        /// </summary>
        public int ConvState { get; set; }
    }
}
