namespace MelvoZa.Region;
/// <summary>
/// Stored as ushort. Branch takes the next value after Primary, so it is 2.
/// </summary>
public enum RegionTypes : ushort
{
    /// <summary>
    /// 主机构
    /// </summary>
    Primary = 1,
    /// <summary>
    /// 分支机构
    /// </summary>
    Branch,
    /// <summary>
    /// 本地 (the primary region)
    /// </summary>
    Local = Primary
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
