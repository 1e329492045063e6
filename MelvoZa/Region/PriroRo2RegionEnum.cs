namespace MelvoZa.Region;
/// <summary>
/// Stored as ushort. Branch takes the next value after Primary, so it is 2.
/// </summary>
public enum RegionTypes : ushort
{
    /// <summary>
    /// 本地（未指定区域，下载走本机传输服务）
    /// </summary>
    Local = 0,
    /// <summary>
    /// 主机构
    /// </summary>
    Primary = 1,
    /// <summary>
    /// 分支机构
    /// </summary>
    Branch
}

/// <summary>
/// Each member is one bit, so they combine. For example Upload | Download is 0b_0101, which is 5.
/// No member is 0, so 0 means no type.
/// </summary>
[Flags]
public enum WebsiteTypes : ushort
{
    Upload = 0b_0001,
    Update = 0b_0010,
    Download = 0b_0100,
    Preview = 0b_1000,
}
