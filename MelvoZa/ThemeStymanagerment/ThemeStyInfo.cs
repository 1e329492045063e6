using System;

namespace MelvoZa.ThemeStymanagerment
{
    /// <summary>
    /// Theme settings for the display. The property names and their comments differ, so go by how
    /// callers use each value.
    /// </summary>
    [Serializable]
    public class ThemeStyInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int ThemeId { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        public int Creator { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public int Modifier { get; set; }
        /// <summary>
        /// 背景色
        /// </summary>
        public string BgUrl { get; set; }
        /// <summary>
        /// IndexUrl
        /// </summary>
        public string IndexUrl { get; set; }
        /// <summary>
        /// 样式
        /// </summary>
        public string BgType { get; set; }
        /// <summary>
        /// Logo尺寸
        /// </summary>
        public string FitType { get; set; }
        /// <summary>
        /// 夜间开关
        /// </summary>
        public string ThemeStyle { get; set; }
    }
}
