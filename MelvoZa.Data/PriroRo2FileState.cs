namespace MelvoZa.Data
{
    /// <summary>
    /// file_state of a deleted file; the same values as FolderState.RecyclingFolder and
    /// FolderState.RecyclingPurge, which the folder deletion writes to the files under the folder.
    /// </summary>
    public enum PriroRo2FileState
    {
        SoftDelete = 1,
        Purge = 2
    }
}
