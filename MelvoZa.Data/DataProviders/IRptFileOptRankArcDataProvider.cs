namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// RptFileOptRankArc data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IRptFileOptRankArcDataProvider
    {
    }
}
