namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsDftDocView data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsDftDocViewDataProvider
    {
    }
}
