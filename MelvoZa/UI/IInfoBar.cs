using System;

namespace MelvoZa.UI
{
    /// <summary>
    /// 快捷菜单
    /// </summary>
    [Serializable]
    public class IInfoBar
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 导航栏英文名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 导航栏中文名
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool show { get; set; }

        /// <summary>
        /// sort
        /// </summary>
        public int sort { get; set; }

        /// <summary>
        /// 是否是自定义
        /// </summary>
        public bool iscustom { get; set; }

        /// <summary>
        /// 样式集合
        /// </summary>
        public string classname { get; set; }

        /// <summary>
        /// 超链接
        /// </summary>
        public string hash { get; set; }

        /// <summary>
        /// 繁体
        /// </summary>
        public string zhtw { get; set; }

        /// <summary>
        /// 日文
        /// </summary>
        public string jp { get; set; }

        /// <summary>
        /// 英文
        /// </summary>
        public string en { get; set; }
    }
}
