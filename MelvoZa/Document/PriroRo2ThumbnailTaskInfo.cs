/*
 * Result form of a thumbnail task, holding task id, file and version ids, source path, conversion
 * type, status and timestamps. It is either copied from an IEDoc2ThumbnailTask or built empty and
 * filled property by property.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件缩略图状态表，记录缩略图任务处理状态
    /// 用作缩略图任务结果
    /// </summary>
    [Serializable]
    public class PriroRo2ThumbnailTaskInfo
    {
        /// <summary>
        /// Copies the eight values once, at construction. Assigning new values to the task's
        /// properties afterwards does not change this object.
        /// </summary>
        public PriroRo2ThumbnailTaskInfo(IEDoc2ThumbnailTask thumbnailTask)
        {
            TaskId = thumbnailTask.TaskId;
            FileId = thumbnailTask.FileId;
            FileVerId = thumbnailTask.FileVerId;
            SourcePath = thumbnailTask.SourcePath;
            ConvType = thumbnailTask.ConvType;
            Status = thumbnailTask.Status;
            CreateTime = thumbnailTask.CreateTime;
            UpdateTime = thumbnailTask.UpdateTime;
        }

        public PriroRo2ThumbnailTaskInfo()
        {
        }

        public int TaskId { get; set; }

        public int FileId { get; set; }

        public int FileVerId { get; set; }

        public string SourcePath { get; set; }

        public string ConvType { get; set; }

        public int Status { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
