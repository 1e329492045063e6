namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 全局值：文档服务器地址取自设置 PriroRo2URL（去掉末尾的斜杠）。
    /// </summary>
    public class GlobalValue
    {
        public static GlobalValue Instance { get; } = new GlobalValue();

        public string ServerUrl
        {
            get { return PriroRo2Utility.PriroRo2URL.TrimEnd('/'); }
        }
    }
}
