using System;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// One conversion task for a file version. ConvState runs from 0 (waiting) to 6 (timeout), then
    /// 9 (interrupted), and 7 and 8 are unused. As their comments say, the OSS result fields are
    /// filled when ConvState is 1. Read them according to the state, not by checking for null.
    /// SystemType holds 32 or 64.
    /// </summary>
    [Serializable]
    public class FileConversionInfo
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public int InstanceId { get; set; }
        /// <summary>
        /// This is the version being converted. FileId names the file, so tasks for different
        /// versions share a FileId.
        /// </summary>
        public int FileVerId { get; set; }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string FileExtName { get; set; }
        public int ConvDirId { get; set; }
        /// <summary>
        /// 转换状态 0:待转换,1:转换中,2:转换成功,3:转换错误,4:重试,5:暂停,6:超时,9：中断
        /// </summary>
        public int ConvState { get; set; }
        public string ConvType { get; set; }
        /// <summary>
        /// This holds conversion error text. Message below also holds error text.
        /// </summary>
        public string ConvError { get; set; }
        /// <summary>
        /// 预览目录
        /// </summary>
        public string ConvPreview { get; set; }
        /// <summary>
        /// 缩略图目录
        /// </summary>
        public string ConvThumbnail { get; set; }
        /// <summary>
        /// 状态成功，超时转换成功
        /// </summary>
        public DateTime ConvTime { get; set; }
        /// <summary>
        /// 区域ID
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// 是否支持多核，0为不支持，1支持
        /// </summary>
        public int MutilCore { get; set; }
        /// <summary>
        /// 文件物理路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 任务唯一标识，区分任务
        /// </summary>
        public string TaskKey { get; set; }
        /// <summary>
        /// 文件Id
        /// </summary>
        public int FileId { get; set; }
        /// <summary>
        /// 是否使用StorageCenter存储,1是，0否
        /// </summary>
        public int IsUseStorage { get; set; }
        /// <summary>
        /// Stored as int, like the other yes/no fields here, such as MutilCore (0 or 1) and
        /// IsUseStorage (1 or 0).
        /// </summary>
        public int HaveChild { get; set; }
        /// <summary>
        /// Per-page results are kept in FileConversionItemInfo, one record per PageIndex under the
        /// same FileVerId.
        /// </summary>
        public int IsPaging { get; set; }
        public int PageCount { get; set; }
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
        ///  OSS转换过来的缩略图，ConvState为1的时候，存储OSS后返回的缩略图名称
        /// </summary>
        public string ThumbnailFileName { get; set; }
        /// <summary>
        /// OSS转换过来的水印图，ConvState为1的时候，存储OSS后返回的水印图大小
        /// </summary>
        public long ThumbnailFileLength { get; set; }
        /// <summary>
        /// OSS转换过来的图像文件，ConvState为1的时候，存储OSS后返回的图像大小
        /// </summary>
        public string ImageSize { get; set; }
        /// <summary>
        /// OSS转换过来的中图，ConvState为1的时候，存储OSS后返回的中图Key
        /// </summary>
        public string MiddleImageFileKey { get; set; }
        /// <summary>
        /// OSS转换过来的中图，ConvState为1的时候，存储OSS后返回的中图名称
        /// </summary>
        public string MiddleImageFileName { get; set; }
        /// <summary>
        /// OSS转换过来的中图图，ConvState为1的时候，存储OSS后返回的中图图大小
        /// </summary>
        public long MiddleImageFileLength { get; set; }
        /// <summary>
        /// OSS转换过来的中图图像大小，ConvState为1的时候，存储OSS后返回的中图图像大小
        /// </summary>
        public string MiddleImageSize { get; set; }
        /// <summary>
        /// 机器的唯一号，存储机器唯一号
        /// </summary>
        public string MachineKey { get; set; }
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
        /// 请求的机器类型，32(melvoza),64(potal）
        /// </summary>
        public int SystemType { get; set; }
        /// <summary>
        /// OSS转换过来的转换机器，ConvState为1的时候，存储OSS后返回的转换机器
        /// </summary>
        public string conv_IP { get; set; }
        /// <summary>
        /// 任务版本锁
        /// </summary>
        public string VersionLock { get; set; }
        /// <summary>
        /// 任务重试
        /// </summary>
        public int RetryCount{get;set;}
    }
}
