namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsDocViewMode data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsDocViewModeDataProvider
    {
    }
}
