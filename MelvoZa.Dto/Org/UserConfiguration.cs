namespace MelvoZa.Dto.Org
{

    /// <summary>
    /// 用户个性配置对象
    /// </summary>
    [System.Serializable]
    public class UserConfiguration
    {
        /// <summary>
        /// 用户界面语言
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// 默认打开的界面入口地址
        /// </summary>
        public string DefaultPageUrl { get; set; }
    }
}
