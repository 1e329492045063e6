/*
 * Serializable record for one file version's thumbnail. It holds the instance, file and version
 * ids, the extension, a numeric state, the image path and a timestamp, with no logic or
 * validation.
 */
using System;

namespace MelvoZa.Api.Conversion
{
    [Serializable]
    public class FileThumbnailInfo
    {
        public int InstanceId { get; set; }
        public int FileId { get; set; }
        public int FileVerId { get; set; }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string FileExtName { get; set; }

        /// <summary>
        ///转换状态 0:待转换,1:转换中,2:转换成功,3:转换错误,4:重试,5:暂停,6:超时,9：中断
        /// </summary>
        public int ThumbnailState { get; set; }
        /// <summary>
        /// 缩略图路径
        /// </summary>
        
        public string ThumbnailImage { get; set; }
        /// <summary>
        /// 状态成功，超时转换成功
        /// </summary>
        public DateTime ThumbnailTime { get; set; }
    }
}
