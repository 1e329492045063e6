namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// RptFileOperationCount data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IRptFileOperationCountDataProvider
    {
    }
}
