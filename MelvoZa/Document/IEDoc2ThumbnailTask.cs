/*
 * Record for one conversion task against a file version: source path and conversion type, status
 * and error text, timing fields and display names of the file, folder and version. It carries no
 * behaviour; all members are plain auto-properties.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 提供对转换任务信息操作的相关属性
    /// </summary>
    public class IEDoc2ThumbnailTask
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public int TaskId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件版本ID
        /// </summary>
        public int FileVerId
        {
            get;
            set;
        }


        /// <summary>
        /// 文件源路径
        /// </summary>
        public string SourcePath
        {
            get;
            set;
        }

        /// <summary>
        /// 文件转换的类型(个可能性)
        /// </summary>
        public string ConvType
        {
            get;
            set;
        }
        /// <summary>
        /// 任务状态
        /// </summary>
        public int Status
        {
            get;
            set;
        }


        /// <summary>
        /// The DateTime fields here are non-nullable, so any time left unassigned reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateTime
        {
            get;
            set;
        }

        public DateTime UpdateTime
        {
            get;
            set;
        }

        /// <summary>
        /// RegionId is a plain int with no range check; left unset it reads 0.
        /// </summary>
        public int RegionId
        {
            get;
            set;
        }


        public string ConvError
        {
            get;
            set;
        }

        public DateTime StartTime
        {
            get;
            set;
        }

        public DateTime EndTime
        {
            get;
            set;
        }

        public bool IsReConvert
        {
            get;
            set;
        }

        public string FilePath
        {
            get;
            set;
        }

        public string FolderName
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// FileVer is text, separate from the numeric FileVerId above; this class does not keep the
        /// two in step.
        /// </summary>
        public string FileVer
        {
            get;
            set;
        }
    }
}
