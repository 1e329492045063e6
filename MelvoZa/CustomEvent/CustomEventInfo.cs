using System;

namespace MelvoZa.CustomEvent
{
    /// <summary>
    /// 自定义事件
    /// </summary>
    [Serializable]
    public class CustomEventInfo
    {

        /// <summary>
        /// 自定义编码
        /// </summary>

        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// 文件夹ID
        /// </summary>
        public int FolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int SortOrder
        {
            get;
            set;
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            // An event rule attached to a folder; Settings holds the conditions and action as
            // serialized text.
            get;
            set;
        }
        /// <summary>
        /// 应用到下级目录
        /// </summary>
        public bool ApplyChild
        {
            get;
            set;
        }
        /// <summary>
        /// 例外目录
        /// </summary>
        public string Exceptions
        {
            get;
            set;
        }
        /// <summary>
        /// 设置
        /// </summary>
        public string Settings
        {
            get;
            set;
        }
    }
}
