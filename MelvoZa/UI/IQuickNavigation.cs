using System;

namespace MelvoZa.UI
{
    /// <summary>
    /// 快捷菜单
    /// </summary>
    [Serializable]
    public class IQuickNavigation
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 导航栏路由，用于前台导航栏
        /// </summary>
        public string route { get; set; }

        /// <summary>
        /// 导航展开位置模块Id
        /// </summary>
        public string moduleId { get; set; }

        /// <summary>
        /// 导航栏名称
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 导航栏钩子值
        /// </summary>
        public string hash { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool nav { get; set; }

        /// <summary>
        /// 是否激活
        /// </summary>
        public bool activity { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int sort { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public string zhcn { get; set; }
        /// <summary>
        /// 扩展
        /// </summary>
        public string zhtw { get; set; }
        /// <summary>
        /// 扩展
        /// </summary>
        public string en { get; set; }
        /// <summary>
        /// 扩展
        /// </summary>
        public string ja { get; set; }
    }
}
