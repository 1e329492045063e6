using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 目录父类
    /// </summary>
    [Serializable]
    public class FolderInfo
    {

        /// <summary>
        /// 目录Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 目录父类
        /// </summary>
        public FolderInfo()
        { }

        /// <summary>
        /// 目录父类构造函数
        /// </summary>
        /// <param name="id">目录Id</param>
        /// <param name="name">目录名称</param>
        public FolderInfo(int id, string name)
        {
            // Both values are stored unchecked; an id of 0 and a null name are accepted.
            this.Id = id;
            this.Name = name;
        }
    }
}
