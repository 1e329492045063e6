namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// LogManagerOptDesc data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface ILogManagerOptDescDataProvider
    {
    }
}
