namespace MelvoZa.Services;

/// <summary>
/// 业务代理接口
/// </summary>
public interface IBaseManagement
{
    /// <summary>
    /// 连接测试
    /// </summary>
    /// <returns></returns>
    bool Ping();
}
