/*
 * Serializable record of one thumbnail task. It holds the file and version it targets, the source
 * path, conversion type, numeric status, region, create and update times, start and end times,
 * error text, a flag to regenerate, and a retry count. It carries data only.
 */
using System;

namespace MelvoZa.Api.Conversion
{
    [Serializable]
    public class ThumbnailTask
    {
        public int Task_Id { get; set; }

        public int File_Id { get; set; }

        public int File_VerId { get; set; }

        public string Source_Path { get; set; }

        public string Conv_Type { get; set; }

        public int Status { get; set; }

        public DateTime Create_Time { get; set; }

        public DateTime Update_Time { get; set; }

        public int RegionId { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ConvError { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 是否重新生成缩略图
        /// </summary>
        public bool IsReConvert { get; set; }
        /// <summary>
        /// 任务重试
        /// </summary>
        public int RetryCount { get; set; }
    }
}
