namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 字符串库提供程序的接口
    /// </summary>
	public interface IStringResouceProvider
	{
        /// <summary>
        /// 获取本地化资源
        /// </summary>
        /// <param name="name">资源名称</param>
        /// <returns>System.String.</returns>
        string GetString(string name);
	}
}
