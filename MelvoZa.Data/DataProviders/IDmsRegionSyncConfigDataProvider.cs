namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsRegionSyncConfig data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsRegionSyncConfigDataProvider
    {
    }
}
