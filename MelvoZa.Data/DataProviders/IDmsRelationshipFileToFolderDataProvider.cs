namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsRelationshipFileToFolder data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsRelationshipFileToFolderDataProvider
    {
    }
}
