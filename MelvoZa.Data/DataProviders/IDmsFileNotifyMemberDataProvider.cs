namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsFileNotifyMember data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsFileNotifyMemberDataProvider
    {
    }
}
