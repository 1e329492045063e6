/*
 * Plain record of one conversion task for a file version, with its status, timestamps and region,
 * plus a shallow Clone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ThumbnailTask
    /// </summary>
    [Serializable]
    public class ThumbnailTaskDataEntity : System.ICloneable
    {
        //主键，任务Id
        public int TaskId { get; set; }
        //文件编号
        public int FileId { get; set; }
        //文件版本编号
        public int FileVerId { get; set; }
        //转换文件的路径
        public string SourcePath { get; set; }
        //转换的类型： pdf 、swf
        public string ConvType { get; set; }
        //状态： 1：初始化、2：完成、0：失败
        public int Status { get; set; }
        //任务创建时间
        public DateTime CreateTime { get; set; }
        //任务状态更新时间
        public DateTime UpdateTime { get; set; }
        public int RegionId { get; set; }
        /// <summary>
        /// MemberwiseClone copies each property, so the clone shares the SourcePath and ConvType
        /// strings; it returns object, which callers must cast.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
