namespace MelvoZa.Data
{
    /// <summary>
    /// securityLevel_type of dms_securitylevel (SecLevel.SecLevelType: 1 ordinary, 2 secret).
    /// </summary>
    public enum SecurityLevelType
    {
        System = 1
    }
}
