namespace MelvoZa.Data
{
    /// <summary>
    /// folder_state (and file_state of the files under a folder): 0 in use, 1 deleted to the
    /// recycle bin, 2 purged from it.
    /// </summary>
    public enum FolderState
    {
        NormalFolder = 0,
        RecyclingFolder = 1,
        RecyclingPurge = 2
    }
}
