namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// DmsFileMailAttachment data provider; its class adds no members to those of AccessBase.
    /// </summary>
    public interface IDmsFileMailAttachmentDataProvider
    {
    }
}
