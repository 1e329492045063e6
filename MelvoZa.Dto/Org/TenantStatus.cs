namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Unlike OrganizationStatus, these values are sequential rather than bit values.
    /// </summary>
    [System.Serializable]
    public enum TenantStatus
    {
        Inactive = 0,//未激活 

        Actived = 1,//已激活
        Locked = 2,//锁定
        Expired = 3//过期
    }
}
