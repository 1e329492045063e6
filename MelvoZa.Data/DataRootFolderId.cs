namespace MelvoZa.Data
{
    /// <summary>
    /// Root folder ids of the recycle bins: 1 is the file recycle bin, any other the system one.
    /// </summary>
    public enum DataRootFolderId
    {
        FileRecycleRootId = 1
    }
}
