using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 接收转换信息
    /// </summary>
    public class IEDoc2FileConversion
    {
        /// <summary>
        /// 文件版本ID
        /// </summary>
        public int FileVerId { get; set; }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string FileExtName { get; set; }
        /// <summary>
        /// 执行状态(0：一切正常；1：失败)
        /// </summary>
        public int ConversionState { get; set; }
        /// <summary>
        /// 执行类型
        /// </summary>
        public string ConversionType { get; set; }
        /// <summary>
        /// 预览文件地址
        /// </summary>
        public string PreviewPath { get; set; }
        /// <summary>
        /// 图标文件地址
        /// </summary>
        public string ThumbnailPath { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string ConversionError { get; set; }
        /// <summary>
        /// 执行时间
        /// </summary>
        public DateTime? ConversionTime { get; set; }
        /// <summary>
        /// 文件存储路径
        /// </summary>
        public int ConversionDirId { get; set; }
        /// <summary>
        /// 实例ID
        /// </summary>
        public int InstanceId { get; set; }
        /// <summary>
        /// 转换文件大小
        /// </summary>
        public long ConvFileLength { get; set; }
        /// <summary>
        /// 所属文件路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 所属文件版本号
        /// </summary>
        public string FileVerNum { get; set; }
        /// <summary>
        /// StartTime, EndTime and ConversionTime are nullable, so a conversion that has not run
        /// reads null rather than DateTime.MinValue. Region and file id are stored as given and not
        /// checked against the version.
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 文件Id
        /// </summary>
        public int FileId { get; set; }
        /// <summary>
        /// This is an int flag; nothing here limits it to 0 or 1.
        /// </summary>
        public int IsUseStorage { get; set; }

        /// <summary>
        /// 该版本是所属父文件的几版
        /// </summary>
        public int HaveChild { set; get; }
        /// <summary>
        /// 是否已经分页处理，0：未处理，1：已处理
        /// </summary>
        public int IsPaging { set; get; }

        /// <summary>
        /// 转换后文件的总页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 转换文件Key
        /// </summary>
        public string ConversionFileKey { get; set; }
        /// <summary>
        /// 转换文件大小
        /// </summary>
        public long ConversionFileLength { get; set; }
        /// <summary>
        /// 转换文件名
        /// </summary>
        public string ConversionFileName { get; set; }
        /// <summary>
        /// PDF转换Key
        /// </summary>
        public string PdfFileKey { get; set; }
        /// <summary>
        /// PDF文件大小
        /// </summary>
        public long PdfFileLength { get; set; }
        /// <summary>
        /// PDF文件名
        /// </summary>
        public string PdfFileName { get; set; }
        /// <summary>
        /// 缩略图Key
        /// </summary>
        public string ThumbnailFileKey { get; set; }
        /// <summary>
        /// 缩略图大小
        /// </summary>
        public long ThumbnailFileLength { get; set; }
        /// <summary>
        /// 缩略图名
        /// </summary>
        public string ThumbnailFileName { get; set; }
        
        /// <summary>
        /// ImageSize and MiddleImageSize are plain strings, so no size format is enforced. Each
        /// output length (preview, PDF, thumbnail, middle image) is a long byte count.
        /// ConvFileLength and ConversionFileLength are separate fields, and nothing here keeps them
        /// equal.
        /// </summary>
        public string ImageSize { get; set; }
        /// <summary>
        /// 中等缩略图Key
        /// </summary>
        public string MiddleImageFileKey { get; set; }
        /// <summary>
        /// 中等缩略图大小
        /// </summary>
        public long MiddleImageFileLength { get; set; }
        /// <summary>
        /// 中等缩略图名
        /// </summary>
        public string MiddleImageFileName { get; set; }
        /// <summary>
        /// 中等缩略图大小
        /// </summary>
        public string MiddleImageSize { get; set; }
        
        /// <summary>
        /// 机器码
        /// </summary>
        public string MachineKey { get; set; }
        /// <summary>
        /// 系统类型（0MAC,1Lunix,2Windows）
        /// </summary>
        public int SystemType { get; set; }

        /// <summary>
        /// 转换/删除资源文件的时间
        /// </summary>
        public DateTime? StartTime { get; set; } = null;

        /// <summary>
        /// 转换/删除资源文件完成时间
        /// </summary>
        public DateTime? EndTime { get; set; } = null;

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件版本
        /// </summary>
        public string FileVer { get; set; }
    }
}
