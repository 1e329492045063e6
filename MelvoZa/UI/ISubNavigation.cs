using System;
using System.ComponentModel;

namespace MelvoZa.UI
{
    /// <summary>
    /// 以前的IMainNavigate
    /// </summary>
    [Serializable]
    public class ISubNavigation
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 导航栏路由，用于前台导航栏
        /// </summary>
        [Description("路由")]
        public string route { get; set; }

        /// <summary>
        /// 导航展开位置模块Id
        /// </summary>
        [Description("模块")]
        public string moduleId { get; set; }

        /// <summary>
        /// 导航栏名称
        /// </summary>
        [Description("标题")]
        public string title { get; set; }

        /// <summary>
        /// 导航栏钩子值
        /// </summary>
        [Description("hash地址")]
        public string hash { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [Description("是否显示")]
        public bool nav { get; set; }


        /// <summary>
        /// 导航栏图标名称
        /// </summary>
        [Description("导航名称")]
        public string className { get; set; }

        /// <summary>
        /// 是否激活
        /// </summary>
        [Description("是否激活")]
        public bool activity { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [Description("是否排序")]
        public int sort { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Description("是否加载")]
        public bool loadTree { get; set; }

        /// <summary>
        /// 简体
        /// </summary>
        [Description("中文")]
        public string zhcn { get; set; }
        /// <summary>
        /// 繁体
        /// </summary>
        [Description("繁体")]
        public string zhtw { get; set; }
        /// <summary>
        /// 英文
        /// </summary>
        [Description("英文")]
        public string en { get; set; }
        /// <summary>
        /// 日文
        /// </summary>
        [Description("日文")]
        public string ja { get; set; }
        /// <summary>
        /// 导航栏类型
        /// </summary>
        public int navType { get; set; }
        /// <summary>
        /// 统一导航链接
        /// </summary>
        public string navWcmLink { get; set; }
        /// <summary>
        /// 图标名称
        /// </summary>
        [Description("图标名称")]
        public string iconName { get; set; }
        /// <summary>
        /// 文件信息
        /// </summary>
        [Description("文件信息")]
        public byte[] image { get; set; }
        /// <summary>
        /// 文件信息
        /// </summary>
        [Description("文件信息")]
        public string baseImage { get; set; }

    }
}
