namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// WfFiletransferlog data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IWfFiletransferlogDataProvider
    {
    }
}
