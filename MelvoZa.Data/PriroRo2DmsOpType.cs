namespace MelvoZa.Data
{
    /// <summary>
    /// Operation that queued a content extraction task (file_opttype of dms_filecontentextraction).
    /// </summary>
    public enum PriroRo2DmsOpType
    {
        control,
        InHistory,
        UploadVersion,
        Recover,
        DelToRemove,
        SignIn
    }
}
