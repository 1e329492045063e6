namespace MelvoZa.Data
{
    /// <summary>
    /// task_type of a folder extraction task; the file tasks in the same column use the
    /// MelvoZa.Api.ContentExtract.ExtractType values 1, 2, 4 and 8.
    /// </summary>
    public enum Enm_DmsFileContentExtractType
    {
        folder = 16
    }
}
