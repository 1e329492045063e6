namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsFileAttachType data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsFileAttachTypeDataProvider
    {
    }
}
