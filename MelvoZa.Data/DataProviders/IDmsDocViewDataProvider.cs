namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsDocView data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsDocViewDataProvider
    {
    }
}
