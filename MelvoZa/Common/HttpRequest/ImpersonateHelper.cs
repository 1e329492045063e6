namespace MelvoZa.Common.HttpRequest
{
    /// <summary>
    /// 调用文档服务器 WebCore 所带的访问令牌，取自设置 AccessToken。
    /// </summary>
    public static class ImpersonateHelper
    {
        public static string GetAccessToken()
        {
            return PageHelper.GetSetting("AccessToken");
        }
    }
}
