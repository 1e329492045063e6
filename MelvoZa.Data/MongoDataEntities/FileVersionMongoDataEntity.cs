/*
 * Serializable record linking an old and a new file version id with compared content and the page
 * number and page size of that content. Clone makes a shallow copy.
 */
using System;

namespace MelvoZa.Data.MongoDataEntities
{
    [Serializable()]
    public class FileVersionMongoDataEntity : ICloneable
    {
        public string Id { get; set; }

        public int OldFileVersionId { get; set; }

        public int NewFileVersionId { get; set; }

        /// <summary>
        /// 比较文档内容
        /// </summary>
        public string FileContent { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public int FilePage { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        public int FilePageSize { get; set; }

        /// <summary>
        /// All members are value types or immutable strings, so the shallow copy is fully
        /// independent.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
